// Stand-in for the PDF viewer over the e-seal (电子签章) COM component (Windows only), as the settings centre calls it.
// Plain: no component is installed here, so SetupESeal fails the way it does where the component is missing.
using System.Runtime.InteropServices;

namespace ETRIMP_InterfaceClassLibraryLogic
{
    public class PDFViewer
    {
        /// <summary>
        /// 配置电子签章印章，0为成功
        /// </summary>
        public int SetupESeal()
        {
            throw new COMException("电子签章组件未安装");
        }
    }
}
