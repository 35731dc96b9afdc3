using System.Collections.Generic;
using ETRIMP_ExcelHelper;
using System.Data;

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
            // No sheet name is passed here. The helper receives the settings together with the
            // table and the header dictionaries.
            return new ExcelHelper().NPOIXSLXExportAllExcel(path, dt, entityXml, settings);
        }

        /// <summary>
        /// This overload is for callers without settings, and the helper is called without them.
        /// </summary>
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

    }
}
