using ElraDor.Model;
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

        /// <summary>
        /// Selecting an item row shows that item's declaration.
        /// </summary>
        private void Gri_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var gridModel = gri.SelectedItem as CustomsDeclarationGridModel;
            if (gridModel != null)
                ThisViewModel.ConvertModel(gridModel);
        }
    }
}
