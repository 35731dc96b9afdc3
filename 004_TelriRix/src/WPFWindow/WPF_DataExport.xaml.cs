/*
 * Code-behind of the data export window; the constructor only loads its XAML.
 */
using MahApps.Metro.Controls;

namespace TelriRix.WPFWindow
{
    /// <summary>
    /// 数据导出（DataExportVM）
    /// </summary>
    public partial class WPF_DataExport : MetroWindow
    {
        public WPF_DataExport()
        {
            InitializeComponent();
        }
    }
}
