/*
 * Loads the XAML of the settings window; its behaviour comes from the bound view model.
 */
using MahApps.Metro.Controls;

namespace ElraDor.WPFWindow
{
    /// <summary>
    /// 设置中心窗口（OptionViewModel），保存命令以本窗口为参数
    /// </summary>
    public partial class WPF_Option : MetroWindow
    {
        public WPF_Option()
        {
            InitializeComponent();
        }
    }
}
