/*
 * Code-behind of the declaration view window; the constructor only loads its XAML.
 */
using MahApps.Metro.Controls;

namespace TelriRix.WPFWindow
{
    /// <summary>
    /// 报关单查看
    /// </summary>
    public partial class WPF_CustomsDeclarationShow : MetroWindow
    {
        public WPF_CustomsDeclarationShow()
        {
            InitializeComponent();
        }
    }
}
