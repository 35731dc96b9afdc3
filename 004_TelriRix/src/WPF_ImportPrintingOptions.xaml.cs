/*
 * Code-behind for a Metro window. The constructor loads the window's XAML layout, a button closes
 * the window, and dragging a stack panel moves it.
 */
using MahApps.Metro.Controls;
using System.Windows;
using System.Windows.Input;

namespace TelriRix
{
    /// <summary>
    /// WPF_ImportPrintingOptions.xaml 的交互逻辑
    /// </summary>
    public partial class WPF_ImportPrintingOptions : MetroWindow
    {
        public WPF_ImportPrintingOptions()
        {
            InitializeComponent();
        }

        //窗体关闭
        private void Button_Click_Close(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        //窗体拖拽
        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button to be held down, which this event ensures.
            this.DragMove();
        }
    }
}
