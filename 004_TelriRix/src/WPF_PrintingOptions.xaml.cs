/*
 * Code-behind of the export declaration print window; the constructor only loads its XAML.
 */
using MahApps.Metro.Controls;

namespace TelriRix
{
    /// <summary>
    /// WPF_PrintingOptions.xaml 的交互逻辑（出口报关单打印，PrintingOptionsVM）
    /// </summary>
    public partial class WPF_PrintingOptions : MetroWindow
    {
        public WPF_PrintingOptions()
        {
            InitializeComponent();
        }
    }
}
