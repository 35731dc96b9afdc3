/*
 * Prepares the export dialog for overdue declarations. It sets overdue mode, keeps the selected
 * rows and shows their count. It then builds an ExcelHelper that holds the column table, the
 * selected rows and the target directory.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using CustomsDeclaration;
using ETRIMP_ExcelHelper;
using GalleVio;

namespace TelriRix.ViewModel
{
    public partial class DataExportVM
    {
        /// <summary>
        /// 报关单逾期页面导出已选中的报关单，entityDictionary 的列（列名、标题）即导出的列
        /// </summary>
        public void OverdueExport(ObservableCollection<CustomsDeclarationForExport> selectForExports, DataTable entityDictionary)
        {
            IsOverdue = true;
            SelectedCustomsDeclarationsCollection = selectForExports;
            NumDoubtfulPoint = string.Format("共选择了{0}条数据!", selectForExports.Count);

            // 导出目录：导出报表默认路径，未设置则为桌面
            string exportDirectory = new CommonXmlManager().GetExportPath();
            // An empty or null configured path falls back to the current user's desktop.
            if (string.IsNullOrEmpty(exportDirectory))
            {
                exportDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
            ExcelHelper = new ExcelHelper
            {
                Columns = entityDictionary,
                Declarations = selectForExports,
                ExportDirectory = exportDirectory
            };
        }
    }
}
