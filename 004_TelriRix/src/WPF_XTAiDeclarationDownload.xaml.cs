using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using BELMETRA_ControlLibrary;
using ElraDor;
using BELMETRA_BusinessLogic;
using Entities;
using SolroLixAppBizLogic;
using BELMETRA_InterfaceClassLibraryLogic;
using CustomsDeclarationWPF;
using System.Windows.Threading;
using GalleVio;
using SolroLix.ViewModel;
using Microsoft.Win32;



namespace TelriRix
{
    /// <summary>
    /// XTAiDeclarationDownload.xaml 的交互逻辑
    /// </summary>
    public partial class XTAiDeclarationDownload : MetroWindow
    {
        public XTAiDeclarationDownload()
        {
            // Named controls such as the date boxes, radio buttons and progress ring stay null
            // until this loads the XAML, so use them only afterwards.
            InitializeComponent();
        }
       
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
