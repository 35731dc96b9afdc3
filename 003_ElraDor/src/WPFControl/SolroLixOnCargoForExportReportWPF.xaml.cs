/*
 * Loads the XAML of the declaration cargo view; its data and behaviour come only through its
 * DataContext.
 */
using System.Windows.Controls;

namespace ElraDor.WPFControl
{
    /// <summary>
    /// 报关单-货物视图，DataContext 为 CustomsDeclarationOnCargoViewModel
    /// </summary>
    public partial class SolroLixOnCargoForExportReportWPF : UserControl
    {
        public SolroLixOnCargoForExportReportWPF()
        {
            InitializeComponent();
        }
    }
}
