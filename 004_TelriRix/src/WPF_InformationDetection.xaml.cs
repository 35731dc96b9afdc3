/*
 * Information-detection window that only loads its XAML and can be moved by dragging its
 * StackPanel with the left mouse button.
 */
using MahApps.Metro.Controls;
using System.Windows.Input;

namespace TelriRix
{
    /// <summary>
    /// WPF_InformationDetection.xaml 的交互逻辑
    /// </summary>
    public partial class WPF_InformationDetection : MetroWindow
    {

        public WPF_InformationDetection()
        {
            InitializeComponent();
        }
        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
    }
}
