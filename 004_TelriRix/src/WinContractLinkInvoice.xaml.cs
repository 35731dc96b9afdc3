/*
 * Code-behind for a Metro window. The constructor loads the window's XAML layout, a stack panel
 * lets the user drag the window, and a button closes it.
 */
using MahApps.Metro.Controls;
using System.Windows;
using System.Windows.Input;


namespace TelriRix
{
    /// <summary>
    /// WinContractLinkInvoice.xaml 的交互逻辑
    /// </summary>
    public partial class WinContractLinkInvoice : MetroWindow
    {
        public WinContractLinkInvoice()
        {
            InitializeComponent();
        }

        //窗体拖拽
        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // This is called from the left-button-down event, because DragMove requires that
            // button to be held.
            this.DragMove();
        }

        //关闭窗体
        private void Button_Click_Close(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
