using MahApps.Metro.Controls;
using System.Windows;
using System.Windows.Input;

namespace TelriRix
{
    /// <summary>
    /// NoneFilingInformation.xaml 的交互逻辑
    /// </summary>
    public partial class NoneFilingInformation : MetroWindow
    {
        public NoneFilingInformation()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Dragging from anywhere on the root grid moves the window, because the handler is
        /// attached there.
        /// </summary>
        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
        }

        private void MetroWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Puts the caret in the input box as soon as the window loads.
            Keyboard.Focus(firstKey);
        }
    }
}
