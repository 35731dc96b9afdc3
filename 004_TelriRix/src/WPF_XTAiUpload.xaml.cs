/*
 * Code-behind for a MahApps Metro window the user moves by dragging a stack panel.
 */
using System.Windows.Input;
using MahApps.Metro.Controls;

namespace TelriRix
{
    /// <summary>
    /// WPF_XTAiUpload.xaml 的交互逻辑
    /// </summary>
    public partial class WPF_XTAiUpload : MetroWindow
    {
        public WPF_XTAiUpload()
        {
            InitializeComponent();
        }
        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button held down, which this event ensures.
            this.DragMove();
        }
    }
}
