/*
 * Code-behind for the customs-declaration report control; fillDataSource appends one row to the
 * gri grid, so the report is built one call per row.
 */
using System.Windows.Controls;
using CustomsDeclaration;
using GalleVio;

namespace ElraDor.WPFControl
{
    /// <summary>
    /// 报关单报表页
    /// </summary>
    public partial class ETRIMP_CustomsDeclarationForExportReportWPF : UserControl
    {
        public ETRIMP_CustomsDeclarationForExportReportWPF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 报表数据加一行（各申报系统同样显示）
        /// </summary>
        public void fillDataSource(CustomsDeclarationForImport row, CommonEnum.DeclareSystemType sbType)
        {
            // Rows go straight into the grid's Items collection, not through ItemsSource.
            gri.Items.Add(row);
        }
    }
}
