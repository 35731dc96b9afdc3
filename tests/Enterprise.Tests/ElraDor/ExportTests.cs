/*
 * Writes the two-row table from Lines, with the field map from EntityXml, through ExportModule and
 * DownloadTempalteModule. It then reopens each .xlsx with NPOI and compares header text, cell
 * values, cell types, header font colour and cell comments. Headers take a column's ChineseName
 * where the map has one and the column name otherwise, and ExportSettings can drop, rename, mark
 * or annotate columns. The constructor creates a separate temp folder for each test instance, and
 * Dispose deletes it with everything in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ElraDor.ViewModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Enterprise.Tests.ElraDor
{
    // Export to Excel: a DataTable and its entity definition written to .xlsx through the export modules, read back with NPOI.
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format (no hyphens) gives each test instance its own folder name.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));

        public ExportTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// yb_amt is typed decimal so the export can write it as a numeric cell. The second row's
        /// note is null to show how an empty value is written.
        /// </summary>
        private static DataTable Lines()
        {
            var dt = new DataTable("t_ckbgd_info");
            dt.Columns.Add("bgd_no");
            dt.Columns.Add("cmname");
            dt.Columns.Add("yb_amt", typeof(decimal));
            dt.Columns.Add("note");
            dt.Rows.Add("530120240001", "螺丝", 1234.5m, "样品");
            dt.Rows.Add("530120240002", "螺母", 10m, null);
            return dt;
        }

        // The entity definition of t_ckbgd_info as XmlManager.GetEntityProperty gives it: field -> attributes.
        private static Dictionary<string, Dictionary<string, string>> EntityXml()
        {
            return new Dictionary<string, Dictionary<string, string>>
            {
                { "bgd_no", new Dictionary<string, string> { { "name", "bgd_no" }, { "ChineseName", "本地报关单号" } } },
                { "cmname", new Dictionary<string, string> { { "name", "cmname" }, { "ChineseName", "品名" } } },
                { "yb_amt", new Dictionary<string, string> { { "name", "yb_amt" } } }
            };
        }

        /// <summary>
        /// The stream is disposed before the caller reads the sheet. The tests read it afterwards,
        /// so the workbook is already fully loaded when the constructor returns.
        /// </summary>
        private static ISheet Read(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return new XSSFWorkbook(stream).GetSheetAt(0);
            }
        }

        private static string[] Row(ISheet sheet, int index)
        {
            var row = sheet.GetRow(index);
            // LastCellNum is one past the last cell index, so it serves as the count. Every cell
            // up to it must exist, because GetCell gives null for a missing cell and ToString on
            // that would throw.
            var cells = new string[row.LastCellNum];
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i] = row.GetCell(i).ToString();
            }
            return cells;
        }

        [Fact]
        public void ExportFile_writes_the_table_under_its_chinese_names()
        {
            string path = Path.Combine(_dir, "出口报关单.xlsx");

            // ExportFile returns the path it wrote to.
            Assert.Equal(path, new ExportModule().ExportFile(path, Lines(), EntityXml()));

            ISheet sheet = Read(path);
            Assert.Equal("t_ckbgd_info", sheet.SheetName);
            // yb_amt has a map entry but no ChineseName, and note has no entry at all, so both
            // keep their column names.
            Assert.Equal(new[] { "本地报关单号", "品名", "yb_amt", "note" }, Row(sheet, 0));
            Assert.Equal(new[] { "530120240001", "螺丝", "1234.5", "样品" }, Row(sheet, 1));
            // The decimal column stays numeric in the second data row as well.
            Assert.Equal(CellType.Numeric, sheet.GetRow(2).GetCell(2).CellType);
            // The null note is written as a cell holding an empty string. If the cell were left
            // out, GetCell would return null here.
            Assert.Equal("", sheet.GetRow(2).GetCell(3).StringCellValue);
            // LastRowNum is zero-based: a header plus two data rows gives 2.
            Assert.Equal(2, sheet.LastRowNum);
        }

        [Fact]
        public void Settings_drop_ignored_columns_rename_mark_musts_and_comment_headers()
        {
            // Each setting acts on one column. note is dropped, and cmname's header is replaced
            // even though the map gives it a ChineseName. bgd_no's header font turns red, and
            // yb_amt's header gets a cell comment.
            var settings = new ExportSettings();
            settings.IgnoreProperties.Add("note");
            settings.AttachProperties.Add("cmname", "商品名称");
            settings.MustProperties.Add("bgd_no");
            settings.Comments.Add("yb_amt", "原币");
            string path = Path.Combine(_dir, "a.xlsx");

            new ExportModule().ExportFile(path, Lines(), EntityXml(), settings);

            ISheet sheet = Read(path);
            Assert.Equal(new[] { "本地报关单号", "商品名称", "yb_amt" }, Row(sheet, 0));
            Assert.Equal(IndexedColors.Red.Index, sheet.GetRow(0).GetCell(0).CellStyle.GetFont(sheet.Workbook).Color);
            Assert.NotEqual(IndexedColors.Red.Index, sheet.GetRow(0).GetCell(1).CellStyle.GetFont(sheet.Workbook).Color);
            Assert.Equal("原币", sheet.GetRow(0).GetCell(2).CellComment.String.String);
            // A header with no Comments entry gets no cell comment at all.
            Assert.Null(sheet.GetRow(0).GetCell(1).CellComment);
        }

        [Fact]
        public void Template_sheet_is_named_after_the_file_and_keeps_its_settings()
        {
            var settings = new ExportSettings();
            settings.IgnoreProperties.Add("note");
            string path = Path.Combine(_dir, "Goods.xlsx");

            // Without a sheet name, the sheet is named after the file name without its extension,
            // so Goods.xlsx gives Goods. The second overload takes the name explicitly and gets a
            // null map, so it falls back to raw column names.
            new DownloadTempalteModule().ExportFile(path, Lines(), EntityXml(), settings);
            new DownloadTempalteModule().ExportFile(Path.Combine(_dir, "b.xlsx"), "报关单", Lines(), null, settings);

            ISheet sheet = Read(path);
            Assert.Equal("Goods", sheet.SheetName);
            // note is absent here too, so the template module also applies IgnoreProperties.
            Assert.Equal(new[] { "本地报关单号", "品名", "yb_amt" }, Row(sheet, 0));
            sheet = Read(Path.Combine(_dir, "b.xlsx"));
            Assert.Equal("报关单", sheet.SheetName);
            Assert.Equal(new[] { "bgd_no", "cmname", "yb_amt" }, Row(sheet, 0));
        }
    }
}
