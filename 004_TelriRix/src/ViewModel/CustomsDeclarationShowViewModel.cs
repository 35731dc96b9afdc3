using System.Windows;
using ElraDor.Helper;

namespace TelriRix.ViewModel
{
    /// <summary>
    /// 报关单查看窗口
    /// </summary>
    public class CustomsDeclarationShowViewModel : ObservableObject
    {
        /// <summary>
        /// 打印按钮是否显示
        /// </summary>
        public Visibility BtnPrintVisibility { get; set; }

        /// <summary>
        /// 报关单名称（如 ckbgd）
        /// </summary>
        public string BgdName { get; set; }
    }
}
