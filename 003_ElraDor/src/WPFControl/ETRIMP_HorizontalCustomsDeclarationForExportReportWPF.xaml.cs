using ElraDor.ViewModel;
using ETRIMP_DataAccess.SQLQueries.ParameterClass;
using System.Windows;
using System.Windows.Controls;

namespace ElraDor.WPFControl
{
    /// <summary>
    /// Interaction logic for ETRIMP_HorizontalCustomsDeclarationForExportReportWPF.xaml
    /// </summary>
    public partial class ETRIMP_HorizontalCustomsDeclarationForExportReportWPF : UserControl
    {
        public ETRIMP_HorizontalCustomsDeclarationForExportReportWPF()
        {
            // InitializeComponent creates the view model DataContext and the grid; fields like gri
            // stay null until it runs.
            InitializeComponent();
        }
    }
}
