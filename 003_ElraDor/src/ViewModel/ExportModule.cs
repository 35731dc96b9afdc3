/*
 * Writes DataTables to .xlsx files through ExcelHelper without passing a sheet name, and maps an
 * entity table's fields to their Chinese names. StartExportData drives the export from an
 * ExportViewModelBase, writing one file per sheet into the export directory and naming each file
 * after its sheet. GetImpDataColunms reads the entity definitions found under
 * ExportViewModelBase.EntityXmlDirectory.
 */
using System.Collections.Generic;
using ETRIMP_ExcelHelper;
using System.Data;
using System.IO;
using System.Linq;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// 导出类
    /// </summary>
    public class ExportModule : IExportModule
    {
        /// <summary>
        /// 根据传入的路径，生成excel文件
        /// </summary>
        /// <param name="path">地址文件名</param>
        /// <param name="dt"></param>
        /// <param name="entityXml"></param>
        /// <returns></returns>
        public string ExportFile(string path,DataTable dt, Dictionary<string, Dictionary<string, string>> entityXml, ExportSettings settings)
        {
            return new ExcelHelper().NPOIXSLXExportAllExcel(path, dt, entityXml, settings);
        }

        public string ExportFile(string path, DataTable dt, Dictionary<string, Dictionary<string, string>> entityXml)
        {
            return new ExcelHelper().NPOIXSLXExportAllExcel(path, dt, entityXml);
        }

        /// <summary>
        /// 打开excel文件
        /// </summary>
        /// <param name="path"></param>
        public void OpenExcelFile(string path)
        {
            new ExcelHelper().OpenExcelFiles(path);
        }

        /// <summary>
        /// 将视图模型中各工作表的数据导出到导出目录，文件名为工作表名
        /// </summary>
        /// <param name="obj">ExportViewModelBase</param>
        public bool StartExportData(object obj)
        {
            // An argument that is not an ExportViewModelBase makes this cast throw.
            ExportViewModelBase viewModel = (ExportViewModelBase)obj;
            foreach (SheetAndDataTable item in viewModel.SheetAndDataTable)
            {
                // Unlike DownloadTempalteModule, this uses the sheet name only to build the file
                // name, so sheet Orders becomes Orders.xlsx in ExportDriectoryText, and the sheet
                // inside is left to ExcelHelper.
                ExportFile(Path.Combine(viewModel.ExportDriectoryText, item.sheelName + ".xlsx"), item.dataTable,
                    viewModel.GetEntityXml(item.dataTable.TableName), viewModel.GetExportSettings(item.sheelName));
            }
            return true;
        }

        /// <summary>
        /// 当前申报系统实体定义中该表的字段及中文名
        /// </summary>
        public Dictionary<string, string> GetImpDataColunms(string tabName)
        {
            // tabName must name a table in the entity definitions, and every field of that table
            // needs a ChineseName entry; the result maps each field key to that name.
            return ExportViewModelBase.XmlManager.GetEntityProperty(ExportViewModelBase.EntityXmlDirectory)[tabName]
                .ToDictionary(i => i.Key, i => i.Value["ChineseName"]);
        }

    }
}
