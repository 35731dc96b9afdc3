/*
 * Confirmation window for the export authorization proof; it only loads its XAML and closes itself
 * when the close button is clicked.
 */
using System.Windows;

namespace TelriRix
{
    /// <summary>
    /// 出口授权书证明确认窗口
    /// </summary>
    public partial class ExportAgentProveConfirm : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// 出口授权书证明确认窗口构造
        /// </summary>
        public ExportAgentProveConfirm()
        {
            InitializeComponent();
        }

        private void Close_Click(object sender, RoutedEventArgs e)  //关闭窗口
        {
            this.Close();
        }
    }
}
