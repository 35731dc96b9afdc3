/*
 * Writes DataTables to .xlsx files through ExcelHelper, giving each workbook an explicit sheet
 * name. The overloads that take no sheet name derive one from the file name. StartExportData walks
 * every sheet of an ExportViewModelBase and sends each one to the five-argument overload, where
 * the sheet name also serves as the file name.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using ETRIMP_ExcelHelper;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// 导出下载类
    /// </summary>
    public class DownloadTempalteModule :IExportModule
    {
        /// <summary>
        /// 根据传入的路径，生成excel文件
        /// </summary>
        /// <param name="path">导出地址文件名</param>
        /// <param name="sheetName">sheetName</param>
        /// <param name="dt">数据</param>
        /// <param name="entityXml">中文字典集合</param>
        /// <returns></returns>
        public string ExportFile(string path,string sheetName,DataTable dt, Dictionary<string, Dictionary<string, string>> entityXml)
        {
            return new ExcelHelper().NPOIXSLXExportAllExcel(path,sheetName,dt, entityXml);
        }

        public string ExportFile(string path, string sheetName, DataTable dt, Dictionary<string, Dictionary<string, string>> entityXml,ExportSettings settings)
        {
            return new ExcelHelper().NPOIXSLXExportAllExcel(path, sheetName, dt, entityXml, settings);
        }

        public string ExportFile(string path,DataTable dt, Dictionary<string, Dictionary<string, string>> entityXml, ExportSettings settings)
        {
            // The sheet name is the file name without its extension; for example,
            // C:\out\Orders.xlsx gives the sheet Orders.
            return new ExcelHelper().NPOIXSLXExportAllExcel(path, System.IO.Path.GetFileNameWithoutExtension(path), dt, entityXml, settings);
        }

        public string ExportFile(string path, DataTable dt, Dictionary<string, Dictionary<string, string>> entityXml)
        {
            return new ExcelHelper().NPOIXSLXExportAllExcel(path, System.IO.Path.GetFileNameWithoutExtension(path), dt, entityXml);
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
        /// 将视图模型中各工作表导出为模板，文件名与工作表名相同
        /// </summary>
        /// <param name="obj">ExportViewModelBase</param>
        public bool StartExportData(object obj)
        {
            // obj must be an ExportViewModelBase; any other type makes this cast throw before any
            // file is written.
            ExportViewModelBase viewModel = (ExportViewModelBase)obj;
            foreach (SheetAndDataTable item in viewModel.SheetAndDataTable)
            {
                // Column names are looked up by the DataTable's TableName, but settings are looked
                // up by sheet name, so both keys must match what the view model holds.
                ExportFile(Path.Combine(viewModel.ExportDriectoryText, item.sheelName + ".xlsx"), item.sheelName, item.dataTable,
                    viewModel.GetEntityXml(item.dataTable.TableName), viewModel.GetExportSettings(item.sheelName));
            }
            // The strings returned by ExportFile are discarded, so true comes back whenever the
            // loop finishes.
            return true;
        }

        public Dictionary<string, string> GetImpDataColunms(string tabName)
        {
            // The column lookup reuses ExportModule's mapping of entity fields to Chinese names.
            return new ExportModule().GetImpDataColunms(tabName);
        }
    }
}
