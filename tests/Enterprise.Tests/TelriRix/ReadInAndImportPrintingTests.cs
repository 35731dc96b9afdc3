/*
 * Tests the Excel read-in into t_ckbgd_info and the import-list printing through
 * CustomerDeclarationQuery against the database. Every test tags the rows it writes with an
 * eight-character random prefix, so queries filtered on that prefix see only this instance's data.
 * The read-in test builds an Excel file with ExcelHelper's own export, patches one cell with NPOI,
 * reads it back, checks it and inserts each row. The printing tests insert rows directly, query
 * them by declaration number or date range, and raise print counts either directly or through the
 * print dialog's finish event. A theory checks the shipped rdlc files against the row types and
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using CustomsDeclaration;
using ETRIMP_ControlLibrary;
using ETRIMP_DataAccessHelper;
using ETRIMP_ExcelHelper;
using Microsoft.Reporting.WinForms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using SolroLixAppBizLogic;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.TelriRix
{
    // Read-in (JkReadInViewModel): an Excel in the export/template layout read, checked and written into t_ckbgd_info;
    // import-list printing (ImportPrintingOptionsVM): the rows by declaration number or date range, the print dialog and the print count.
    public class ReadInAndImportPrintingTests : IDisposable
    {
        /// <summary>
        /// Prefix for every bgd_no and ckbgd_ID this instance writes; the date-range test strips it
        /// again with Substring(8), so it must stay eight characters long.
        /// </summary>
        private readonly string _id = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string _file = Path.Combine(Path.GetTempPath(), "readin-" + Guid.NewGuid().ToString("N") + ".xlsx");

        public void Dispose()
        {
            // File.Delete does not throw for an absent file, so tests that never write the Excel
            // still dispose cleanly.
            File.Delete(_file);
        }

        // The entity definition of t_ckbgd_info as XmlManager.GetEntityProperty gives it: field -> attributes.
        private static Dictionary<string, Dictionary<string, string>> Entity()
        {
            return new Dictionary<string, Dictionary<string, string>>
            {
                { "bgd_no", new Dictionary<string, string> { { "name", "bgd_no" }, { "ChineseName", "报关单号" } } },
                { "spxh", new Dictionary<string, string> { { "name", "spxh" }, { "ChineseName", "商品序号" } } },
                { "cj_qnt", new Dictionary<string, string> { { "name", "cj_qnt" }, { "ChineseName", "成交数量" } } },
                { "lj_date", new Dictionary<string, string> { { "name", "lj_date" }, { "ChineseName", "离境日期" } } },
            };
        }

        // An Excel written by the program's own export (headers = ChineseName); "备注" is no member of the entity.
        private void WriteExcel(params object[][] rows)
        {
            var dt = new DataTable("t_ckbgd_info");
            dt.Columns.Add("bgd_no");
            dt.Columns.Add("spxh");
            dt.Columns.Add("cj_qnt");
            // Object-typed so one row can carry a DateTime while the others carry strings.
            dt.Columns.Add("lj_date", typeof(object));
            // Has no entry in Entity(), so the read-in must drop it.
            dt.Columns.Add("备注");
            foreach (object[] row in rows) dt.Rows.Add(row);
            new ExcelHelper().NPOIXSLXExportAllExcel(_file, dt, Entity());
        }

        private void Insert(string no, string spxh, string ljDate)
        {
            // ckbgd_ID is prefix + no + spxh, so each (no, spxh) pair gives a distinct key within
            // one instance.
            new DataOperate().GetDataScalar("INSERT INTO t_ckbgd_info (ckbgd_ID, bgd_no, spxh, lj_date) VALUES (@p0, @p1, @p2, @p3)", _id + no + spxh, _id + no, spxh, ljDate);
        }

        // 离境日期 as text, as the export writes a DateTime (machine format) and as an Excel date cell: all stored yyyy-MM-dd, found by date range.
        [Fact]
        public void ReadIn_reads_the_template_layout_and_writes_new_rows_skipping_those_already_there()
        {
            // The all-blank second row must be skipped by the reader; the fourth row's empty date
            // is overwritten below.
            WriteExcel(new object[] { _id + "A", "1", "5", "2024-03-01", "x" }, new object[] { "", "", "", "", "" },
                new object[] { _id + "A", "2", "7.5", new DateTime(2024, 3, 3), "" }, new object[] { _id + "A", "3", "1", "", "" });
            IWorkbook workbook;
            using (FileStream stream = File.OpenRead(_file)) workbook = new XSSFWorkbook(stream);
            // Zero-based indices: row 4 is sheet row 5, the last data row, and cell 3 is the
            // lj_date column.
            ICell dateCell = workbook.GetSheetAt(0).GetRow(4).GetCell(3);
            dateCell.SetCellValue(new DateTime(2024, 3, 4));
            dateCell.CellStyle = workbook.CreateCellStyle();
            // A date format makes this a real date cell, unlike the text cells written by the
            // export.
            dateCell.CellStyle.DataFormat = workbook.CreateDataFormat().GetFormat("yyyy/m/d");
            using (FileStream stream = File.Create(_file)) workbook.Write(stream);
            var rows = new ExcelHelper().NPOIReadExcel(_file, Entity());
            var query = new CustomerDeclarationQuery();

            // Keys are 1-based sheet row numbers: row 1 is the header and blank row 3 is left out.
            Assert.Equal(new[] { "2", "4", "5" }, rows.Keys.ToArray());
            // Only entity fields, in entity order; the 备注 column does not appear.
            Assert.Equal(new[] { "bgd_no", "spxh", "cj_qnt", "lj_date" }, rows["2"].Keys.ToArray());
            Assert.True(query.CheckImportData(new StringBuilder(), rows, Entity()));
            // All stops at the first false, so every row must insert for this to pass.
            Assert.True(rows.Values.All(r => query.InsertImportData("ckbgd_ID", r)));

            var items = query.GetBgdDataByBgdnoPrint(_id + "A", "t_ckbgd_info");
            // Ordered by spxh 1, 2, 3, so the quantities are 5, 7.5 and 1, parsed to decimal.
            Assert.Equal(new[] { 5m, 7.5m, 1m }, items.Select(i => i.cj_qnt).ToArray());
            // ckbgd_ID is not in the sheet, so InsertImportData fills the named key column with a
            // 32-character value.
            Assert.Equal(32, items[0].ckbgd_ID.Length);
            // Row 2 again, with the same bgd_no and spxh, is refused, and the next line confirms
            // that no fourth row appeared.
            Assert.False(query.InsertImportData("ckbgd_ID", rows["2"]));
            Assert.Equal(3, query.GetBgdDataByBgdnoPrint(_id + "A", "t_ckbgd_info").Count);
            var byDate = query.GetImportDataPrint(false, null, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)).Where(i => i.bgd_no == _id + "A");
            Assert.Equal(new[] { "1", "2", "3" }, byDate.Select(i => i.spxh).ToArray());
        }

        [Fact]
        public void CheckImportData_names_the_row_and_field_of_a_value_that_is_no_number()
        {
            // The empty cj_qnt in row 2 passes; only row 3's value is reported, with the row key
            // as its line number.
            var rows = new Dictionary<string, Dictionary<string, string>>
            {
                { "2", new Dictionary<string, string> { { "bgd_no", "1" }, { "cj_qnt", "" } } },
                { "3", new Dictionary<string, string> { { "bgd_no", "2" }, { "cj_qnt", "五" } } },
            };
            var errors = new StringBuilder();

            Assert.False(new CustomerDeclarationQuery().CheckImportData(errors, rows, Entity()));
            Assert.Equal("第3行 成交数量：“五”格式不正确", errors.ToString().Trim());
        }

        [Fact]
        public void ImportPrint_takes_a_declaration_or_a_date_range_and_counts_each_print()
        {
            Insert("B", "2", "2024-05-02");
            // Inserted after spxh 2 so that the query must order by spxh.
            Insert("B", "1", "2024-05-02");
            // Stored with a time part; it still falls inside the range ending 15:00 on May 3,
            // while D on May 4 is outside.
            Insert("C", "1", "2024-05-03 00:00:00");
            Insert("D", "1", "2024-05-04");
            var query = new CustomerDeclarationQuery();

            // Surrounding spaces in the number must be trimmed for the query to match.
            var byNo = query.GetImportDataPrint(true, " " + _id + "B ", DateTime.MinValue, DateTime.MinValue);
            Assert.Equal(new[] { "1", "2" }, byNo.Select(i => i.spxh).ToArray());
            var byDate = query.GetImportDataPrint(false, null, new DateTime(2024, 5, 2), new DateTime(2024, 5, 3, 15, 0, 0)).Where(i => i.bgd_no.StartsWith(_id)).ToList();
            Assert.Equal(new[] { "B", "B", "C" }, byDate.Select(i => i.bgd_no.Substring(8)).ToArray());

            query.UpdatePrintCount(byNo.Select(i => i.ckbgd_ID));
            // The first call counts both rows and this one only the first, spxh 1, giving dycs "2"
            // for spxh 1 and "1" for spxh 2.
            query.UpdatePrintCount(byNo.Take(1).Select(i => i.ckbgd_ID));
            Assert.Equal(new[] { "2", "1" }, query.GetImportDataPrint(true, _id + "B", DateTime.MinValue, DateTime.MinValue).Select(i => i.dycs).ToArray());
        }

        [Fact]
        public void A_finished_print_in_the_print_dialog_raises_the_print_count_of_the_rows_handed_in()
        {
            Insert("P", "1", "2024-05-05");
            var query = new CustomerDeclarationQuery();
            var list = query.GetImportDataPrint(true, _id + "P", DateTime.MinValue, DateTime.MinValue);
            using (var frmPrint = new Frm_PrintDialog())
            {
                frmPrint.PrintReport("电子帐册导入报关单清单", list, "CustomsDeclarationForImport", new ReportParameter[0], "Manufacturing", null);
                // Attached before Show and the click, so the finish event raised by the button is
                // caught.
                frmPrint.OnPrintFinish += () => query.UpdatePrintCount(list.Select(p => p.ckbgd_ID));
                frmPrint.Show();
                // Show comes first because PerformClick raises Click only on a control that can be
                // selected, which requires it to be visible.
                frmPrint.Controls.OfType<Button>().Single().PerformClick();
            }

            Assert.Equal("1", query.GetImportDataPrint(true, _id + "P", DateTime.MinValue, DateTime.MinValue).Single().dycs);
        }

        // The reports Frm_PrintDialog loads (Report\<申报系统>\<name>.rdlc): the data set the code names, fields of the rows it hands in, the parameters it sets.
        [Theory]
        [InlineData("电子帐册导入报关单清单", typeof(CustomsDeclarationForImport), "PrintDate,BgdNo,IsChecked")]
        [InlineData("出口报关单", typeof(CustomsDeclarationForExport), "")]
        public void The_shipped_reports_read_only_what_the_printing_screens_hand_in(string report, Type row, string parameters)
        {
            // RDL 2008 namespace; elements outside it would not be found by these lookups.
            XNamespace rdl = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition";
            var doc = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report", "Manufacturing", report + ".rdlc"));

            // Exactly one DataSet, named after the row type.
            Assert.Equal(row.Name, (string)doc.Descendants(rdl + "DataSet").Single().Attribute("Name"));
            // GetProperty returns null for a field name that is not a public property of the row
            // type.
            Assert.All(doc.Descendants(rdl + "DataField"), f => Assert.NotNull(row.GetProperty(f.Value)));
            // Parameter names in document order; an empty string means the report declares none.
            Assert.Equal(parameters, string.Join(",", doc.Descendants(rdl + "ReportParameter").Select(p => (string)p.Attribute("Name"))));
        }
    }
}
