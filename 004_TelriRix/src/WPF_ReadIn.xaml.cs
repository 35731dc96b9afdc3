/*
 * Code-behind for a Metro window. The constructor builds the window's XAML content, and dragging a
 * stack panel moves the window.
 */
using MahApps.Metro.Controls;
using System.Windows.Input;

namespace TelriRix
{
    /// <summary>
    /// WPF_ReadIn.xaml 的交互逻辑
    /// </summary>
    public partial class WPF_ReadIn : MetroWindow
    {
        public WPF_ReadIn()
        {
            InitializeComponent();
        }

        //窗体拖拽
        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        
    }
}
