using System.Windows;

namespace TelriRix
{
    /// <summary>
    /// WPF_BatchModifying.xaml 的交互逻辑
    /// </summary>
    public partial class WPF_BatchModifying : MahApps.Metro.Controls.MetroWindow
    {
        public WPF_BatchModifying()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DragMove needs the left button held down. It runs only from the title row's
        /// MouseLeftButtonDown, and that row's Transparent background makes the whole row catch the
        /// click.
        /// </summary>
        private void StackPanel_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void Button_Click_Close(object sender, RoutedEventArgs e)
        {
            // Close sets no DialogResult, so ShowDialog returns false here.
            this.Close();
        }
    }
}
