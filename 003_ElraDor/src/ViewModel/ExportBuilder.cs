/*
 * Records per-sheet export settings into a shared ExportViewModelBase, keyed by the sheet name
 * given at construction. Each setter appends names to this sheet's list in the must, optional or
 * ignore dictionary, and InitData appends the sheet's table to the view model's list. Every call
 * returns the builder, so calls chain. Nothing is de-duplicated or validated.
 */
using ETRIMP_ExcelHelper;
using System.Collections.Generic;

namespace ElraDor.ViewModel
{
    public class ExportBuilder : IExportBuilder
    {
        /// <summary>
        /// The shared target that every call writes into, so settings from several builders collect
        /// in one place.
        /// </summary>
        ExportViewModelBase exportViewModelBase;
        string sheetName;

        public ExportBuilder(ExportViewModelBase exportViewModelBase, string sheetName)
        {
            this.exportViewModelBase = exportViewModelBase;
            this.sheetName = sheetName;
        }
        /// <summary>
        /// This sheet's field list in one of the view model's settings, created when missing.
        /// </summary>
        private List<string> SheetList(Dictionary<string, List<string>> properties)
        {
            if (!properties.ContainsKey(sheetName))
            {
                properties.Add(sheetName, new List<string>());
            }
            return properties[sheetName];
        }

        /// <summary>
        /// Adding a name twice gives two entries.
        /// </summary>
        public IExportBuilder SetOptional(string propertyName)
        {
            SheetList(exportViewModelBase.OptionalProperties).Add(propertyName);
            return this;
        }

        public IExportBuilder SetIgnore(string propertyName)
        {
            SheetList(exportViewModelBase.IgnoreProperties).Add(propertyName);
            return this;
        }

        public IExportBuilder InitData(System.Data.DataTable dtSource)
        {
            // There is no check for an existing entry, so calling this twice adds two table
            // entries for the same sheet.
            exportViewModelBase.SheetAndDataTable.Add(new SheetAndDataTable { sheelName = sheetName, dataTable = dtSource });
            return this;
        }

        public IExportBuilder SetMusts(IEnumerable<string> propertyNames)
        {
            // After the first item the sheet key exists, so later lookups only fetch the list and
            // never add a key.
            foreach (var item in propertyNames)
            {
                SheetList(exportViewModelBase.MustProperties).Add(item);
            }
            return this;
        }

        public IExportBuilder SetOptionals(IEnumerable<string> propertyNames)
        {
            foreach (var item in propertyNames)
            {
                SheetList(exportViewModelBase.OptionalProperties).Add(item);
            }
            return this;
        }

    }
}
