/*
 * Code-behind for a MahApps Metro window that loads its XAML markup and closes itself from the
 * Close_Click handler.
 */
using System.Windows;
using MahApps.Metro.Controls;



namespace TelriRix
{
    /// <summary>
    /// XTAiDeclarationDownload.xaml 的交互逻辑
    /// </summary>
    public partial class XTAiDeclarationDownload : MetroWindow
    {
        public XTAiDeclarationDownload()
        {
            // Builds the XAML-declared controls.
            InitializeComponent();
        }
       
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
