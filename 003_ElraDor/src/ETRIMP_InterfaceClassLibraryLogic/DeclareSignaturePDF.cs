/*
 * Installs a PDFViewer into the shared GlobalSystemParam.PDFViewerFunction only when none is set
 * yet, so the first viewer assigned stays in place and later calls change nothing.
 */
using GalleVio;

namespace ETRIMP_InterfaceClassLibraryLogic
{
    /// <summary>
    /// 报关单签章PDF
    /// </summary>
    public class DeclareSignaturePDF
    {
        /// <summary>
        /// 把签章用的PDF查看器放入 GlobalSystemParam.PDFViewerFunction
        /// </summary>
        public void SetGlobalSystemParam()
        {
            if (GlobalSystemParam.PDFViewerFunction == null)
            {
                GlobalSystemParam.PDFViewerFunction = new PDFViewer();
            }
        }
    }
}
