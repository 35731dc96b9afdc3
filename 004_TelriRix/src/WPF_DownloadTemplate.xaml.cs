/*
 * Template-download window with no close handler of its own; pressing the left mouse button on its
 * StackPanel lets the user drag the window.
 */
using System.Windows.Input;

namespace TelriRix
{
    /// <summary>
    /// WPF_DownloadTemplate.xaml 的交互逻辑
    /// </summary>
    public partial class WPF_DownloadTemplate : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public WPF_DownloadTemplate()
        {
            InitializeComponent();
        }
        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove requires the left button to be held, which this event guarantees.
            this.DragMove();
        }
    }
}
