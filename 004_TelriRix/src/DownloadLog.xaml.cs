/*
 * Code-behind for a borderless Metro window: a button closes it, and pressing the left mouse
 * button on a StackPanel drags it.
 */
using MahApps.Metro.Controls;
using System.Windows;
using System.Windows.Input;

namespace TelriRix
{
    /// <summary>
    /// DownloadLog.xaml 的交互逻辑
    /// </summary>
    public partial class DownloadLog : MetroWindow
    {
        public DownloadLog()
        {
            InitializeComponent();
        }

        private void Button_Click_Close(object sender, RoutedEventArgs e)
        {
            this.Close();//关闭窗口
        }

        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove works only while the left button is held down, which is why it is called
            // from the MouseLeftButtonDown handler.
            this.DragMove();//鼠标拖拽窗体
        }
    }
}
