/*
 * Download window for the export authorization proof; like the confirmation window, it loads its
 * XAML and closes itself on the close button.
 */
using System.Windows;

namespace TelriRix
{
    /// <summary>
    /// 出口授权书证明下载窗口
    /// </summary>
    public partial class ExportAgentProveDownload : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ExportAgentProveDownload()
        {
            InitializeComponent();
        }

        private void Close_Click(object sender, RoutedEventArgs e)  //关闭窗口
        {
            this.Close();
        }
    }
}
