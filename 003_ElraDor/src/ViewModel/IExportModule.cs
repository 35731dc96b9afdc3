/*
 * Contracts for the export features: one for running an export and reading template columns, and a
 * fluent builder for export settings.
 */
using System.Collections.Generic;
using System.Data;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// 导出逻辑实现接口
    /// </summary>
    public interface IExportModule
    {
        /// <summary>
        /// 导出视图模型（ExportViewModelBase）中的数据
        /// </summary>
        bool StartExportData(object obj);

        /// <summary>
        /// 获取数据模板文档中的列：字段名 -> 中文名
        /// </summary>
        Dictionary<string, string> GetImpDataColunms(string tabName);

        /// <summary>
        /// Opens the Excel file at the given path.
        /// </summary>
        void OpenExcelFile(string path);
    }

    /// <summary>
    /// 导出设置的链式构建接口
    /// </summary>
    public interface IExportBuilder
    {
        /// <summary>
        /// Each builder method returns a builder, so calls chain, as in
        /// InitData(dt).SetMusts(cols).SetIgnore(name).
        /// </summary>
        IExportBuilder SetOptional(string propertyName);

        IExportBuilder SetIgnore(string propertyName);

        IExportBuilder InitData(DataTable dtSource);

        IExportBuilder SetMusts(IEnumerable<string> propertyNames);

        IExportBuilder SetOptionals(IEnumerable<string> propertyNames);
    }
}
