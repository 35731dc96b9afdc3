using ElraDor.Notices.view;
using ETRIMP_DataAccessHelper.Helper;
using ETRIMP_ExcelHelper;
using ETRIMP_WPFControlClassLibraryLogic;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// Fluent helper that writes directly into the lists of the ExportViewModelBase it was given.
    /// Each call returns this so settings chain.
    /// </summary>
    public class ExportBuilder : IExportBuilder
    {
        ExportViewModelBase exportViewModelBase;
        string sheetName;

        public ExportBuilder(ExportViewModelBase exportViewModelBase, string sheetName)
        {
            this.exportViewModelBase = exportViewModelBase;
            this.sheetName = sheetName;
        }
        /// <summary>
        /// New optional columns start unselected. Adding a name twice gives two entries.
        /// </summary>
        public IExportBuilder SetOptional(string propertyName)
        {
            exportViewModelBase.OptionalProperties.Add(new TextColumn { ColumnName = propertyName, IsSelected = false });
            return this;
        }

        public IExportBuilder SetIgnore(string propertyName)
        {
            exportViewModelBase.IgnoreProperties.Add(new TextColumn { ColumnName = propertyName, IsSelected = false });
            return this;
        }

        /// <summary>
        /// Each call adds another sheet under the same sheetName.
        /// </summary>
        public IExportBuilder InitData(System.Data.DataTable dtSource)
        {
            exportViewModelBase.SheetAndDataTable.Add(new SheetAndDataTable { sheelName = sheetName, dataTable = dtSource });
            return this;
        }

        /// <summary>
        /// A null sequence throws on enumeration. Names are appended in order, with no duplicate
        /// check.
        /// </summary>
        public IExportBuilder SetMusts(IEnumerable<string> propertyNames)
        {
            foreach (var item in propertyNames)
            {
                exportViewModelBase.ExportDefaultNames.Add(item);
            }
            return this;
        }

        public IExportBuilder SetOptionals(IEnumerable<string> propertyNames)
        {
            foreach (var item in propertyNames)
            {
                exportViewModelBase.OptionalProperties.Add(new TextColumn { ColumnName = item, IsSelected = false });
            }
            return this;
        }

    }
}
