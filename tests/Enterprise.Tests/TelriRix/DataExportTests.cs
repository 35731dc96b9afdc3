/*
 * Builds an ExcelHelper with the cargo-mode export columns and three declarations, calls
 * CreateExcel, then reads the workbook back with NPOI to check the header captions and cell
 * values. Each test works in its own temp folder, which the constructor creates and Dispose
 * deletes.
 */
using System;
using System.Data;
using System.IO;
using CustomsDeclaration;
using ETRIMP_BusinessLogic;
using ETRIMP_ExcelHelper;
using NPOI.XSSF.UserModel;
using TelriRix.Model;
using Xunit;

namespace Enterprise.Tests.TelriRix
{
    // Overdue page export: the selected declarations written with the page's cargo columns, read back with NPOI.
    public class DataExportTests : IDisposable
    {
        /// <summary>
        /// A per-instance folder, so parallel or repeated runs do not share export files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dataexport-" + Guid.NewGuid().ToString("N"));

        public DataExportTests()
        {
            Directory.CreateDirectory(_dir);
        }

        /// <summary>
        /// xUnit calls Dispose after each test, which removes the exported workbook with its
        /// folder.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void CreateExcel_writes_each_selected_declaration_under_the_page_columns_and_names_the_count()
        {
            // The columns as BtnExport_OnClick builds them from CargoColumns: name -> caption.
            var columns = new DataTable();
            // Key is the column name and Value its caption, which becomes the header cell.
            foreach (var item in ExportColumns.Instance.Select_CargoOrProductColumns(Inquire.Cargo))
            {
                columns.Columns.Add(new DataColumn { ColumnName = item.Key, Caption = item.Value });
            }
            var helper = new ExcelHelper
            {
                Columns = columns,
                Declarations = new[]
                {
                    new CustomsDeclarationForExport { bgd_no = "530120240001", spxh = "1", inv_no = "INV1", overdueState = "即将超期" },
                    new CustomsDeclarationForExport { bgd_no = "530120240001", spxh = "2", inv_no = "INV1" },
                    new CustomsDeclarationForExport { bgd_no = "530120240002", spxh = "1", sbzt = "已申报" }
                },
                ExportDirectory = _dir
            };

            // The count 2 matches the two distinct declaration numbers among the three rows and
            // appears in the file name.
            string path = helper.CreateExcel(2);

            Assert.Equal(_dir, Path.GetDirectoryName(path));
            Assert.Contains("(2份)", Path.GetFileName(path));
            XSSFWorkbook book;
            using (var stream = File.OpenRead(path))
            {
                book = new XSSFWorkbook(stream);
            }
            var sheet = book.GetSheetAt(0);
            // LastRowNum is zero-based, so 3 means the header plus three data rows, one per item.
            Assert.Equal(3, sheet.LastRowNum);
            // The DataTable's column positions serve as cell indexes, since cells are written in
            // column order.
            int bgdNo = columns.Columns.IndexOf("bgd_no"), state = columns.Columns.IndexOf("overdueState"), sbzt = columns.Columns.IndexOf("sbzt");
            Assert.Equal("报关单号", sheet.GetRow(0).GetCell(bgdNo).StringCellValue);
            Assert.Equal("超期状态", sheet.GetRow(0).GetCell(state).StringCellValue);
            Assert.Equal("530120240001", sheet.GetRow(2).GetCell(bgdNo).StringCellValue);
            Assert.Equal("即将超期", sheet.GetRow(1).GetCell(state).StringCellValue);
            // An overdue state left unset is written as an empty string cell.
            Assert.Equal("", sheet.GetRow(2).GetCell(state).StringCellValue);
            Assert.Equal("已申报", sheet.GetRow(3).GetCell(sbzt).StringCellValue);
        }
    }
}
