/*
 * Window code-behind that loads its XAML-defined layout and lets the user drag the window by
 * pressing on a stack panel.
 */
using MahApps.Metro.Controls;

namespace TelriRix
{
    /// <summary>
    /// WPF_DataImport.xaml 的交互逻辑
    /// </summary>
    public partial class WPF_DataImport : MetroWindow
    {
        public WPF_DataImport()
        {
            InitializeComponent();
        }

        private void StackPanel_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // DragMove requires the left button to be held, which this left-button-down handler
            // ensures.
            this.DragMove();
        }
    }
}
