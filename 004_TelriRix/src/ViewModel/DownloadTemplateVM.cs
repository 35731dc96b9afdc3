/*
 * View model for downloading an empty import template. The constructor builds one table named
 * t_ckbgd_info whose columns are the fields of that entity definition, and registers it as a sheet
 * for the base class to export. After the export, OnExportedFile opens the result panel only when
 * ExportResult is true. OpenFileCommand opens the file at the export directory plus the sheet
 * name.
 */
using System.Data;
using System.IO;
using System.Threading.Tasks;
using ElraDor.Helper;
using ElraDor.ViewModel;
using ETRIMP_ExcelHelper;

namespace TelriRix.ViewModel
{
    /// <summary>
    /// 下载模板：读入/数据导入（JkReadInViewModel）所读报关单表的空 Excel 模板，表头为实体定义的中文名
    /// </summary>
    public class DownloadTemplateVM : ExportViewModelBase
    {
        private bool _flyPanelIsOpen;

        public DownloadTemplateVM()
        {
            ExportModule = new DownloadTempalteModule();
            DataTable dt = new DataTable("t_ckbgd_info");
            // Columns follow the order in which the definition's keys enumerate.
            foreach (string field in GetEntityXml(dt.TableName).Keys)
            {
                dt.Columns.Add(field);
            }
            SheetAndDataTable.Add(new SheetAndDataTable { sheelName = "报关单导入模板", dataTable = dt });
        }

        /// <summary>
        /// 导出完成后显示结果面板
        /// </summary>
        public bool FlyPanelIsOpen
        {
            get { return _flyPanelIsOpen; }
            set { _flyPanelIsOpen = value; OnPropertyChanged("FlyPanelIsOpen"); }
        }

        /// <summary>
        /// 生成的模板文件
        /// </summary>
        public string TemplateFile
        {
            get { return Path.Combine(ExportDriectoryText, SheetAndDataTable[0].sheelName + ".xlsx"); }
        }

        /// <summary>
        /// 打开生成的模板文件
        /// </summary>
        public RelayCommand OpenFileCommand
        {
            get { return new RelayCommand(() => ExportModule.OpenExcelFile(TemplateFile)); }
        }

        protected override void OnExportedFile(Task<bool> task)
        {
            FlyPanelIsOpen = ExportResult;
        }
    }
}
