/*
 * Tests InvoiceBizLogic, which turns tax-bureau zip packages into invoice objects and invoice
 * objects into DataTable rows. Package writes one XML file into a fresh temp folder and zips it.
 * The parsers unzip into the tempDzfp folder under the program directory, read rows whose keys are
 * in the caller's selection, skip rows already stored in the local database, and are expected to
 * delete tempDzfp afterwards. Each parse test first inserts a stored row under the instance's id,
 * so only that test's rows can clash.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Entities.RiskControlEntities;
using ETRIMP_DataAccessHelper;
using ICSharpCode.SharpZipLib.Zip;
using SeldaLix;
using Xunit;

namespace Enterprise.Tests.SeldaLix
{
    // The parsers share tempDzfp under the program folder and the local database: one class, run in turn.
    public class InvoiceBizLogicTests
    {
        private readonly InvoiceBizLogic logic = new InvoiceBizLogic();
        /// <summary>
        /// An 8-character prefix for the codes, so each test instance's stored and parsed rows are
        /// unique in the shared database.
        /// </summary>
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);

        // A tax-bureau package: a zip holding fileName, whose grid rows are the given row elements.
        private static string Package(string fileName, string grid, params string[] rows)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Each row string is wrapped in a row element inside the grid element, under a data
            // root in the tax namespace.
            File.WriteAllText(Path.Combine(dir, fileName), "<?xml version=\"1.0\" encoding=\"UTF-8\"?><data xmlns=\"http://www.chinatax.gov.cn/dataspec/\"><"
                + grid + ">" + string.Concat(rows.Select(r => "<row>" + r + "</row>")) + "</" + grid + "></data>", Encoding.UTF8);
            // The zip is placed beside the folder, not inside it, so the archive does not try to
            // include itself.
            string zip = dir + ".zip";
            // With recursion off and no filter, the folder's files sit at the root of the archive.
            new FastZip().CreateZip(zip, dir, false, null);
            return zip;
        }

        /// <summary>
        /// The folder the parsers extract into; the tests check that it is gone after each parse.
        /// </summary>
        private static string TempDzfp => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tempDzfp");

        [Fact]
        public void ToDesignateTable_appends_a_row_per_item_by_property_name_with_dates_up_to_1900_blank()
        {
            var table = new DataTable();
            table.Columns.Add("fp_no");
            table.Columns.Add("je", typeof(decimal));
            table.Columns.Add("kprq");
            table.Columns.Add("jhrq");
            // A row already in the table shows that ToDesignateTable appends to it rather than
            // replacing its contents.
            table.Rows.Add("old", 1m, "", "");
            var list = new List<zzsfp> { new zzsfp { fp_no = "A1", je = 2.5m, kprq = new DateTime(2024, 3, 9) } };

            DataTable result = logic.ToDesignateTable(list, table);

            Assert.Same(table, result);
            Assert.Equal(2, table.Rows.Count);
            // kprq is written as yyyy-MM-dd, and jhrq, left unset on the item, becomes an empty
            // string.
            Assert.Equal(new object[] { "A1", 2.5m, "2024-03-09", "" }, table.Rows[1].ItemArray);
        }

        [Fact]
        public void LoadEntitiesDictionary_gives_the_columns_of_the_entitys_detail_table()
        {
            var asdd = logic.LoadEntitiesDictionary("asdd", "zh-CN");
            // An entity name with no entry of its own falls back to the generic t_pub_fbfj
            // attachment table.
            var other = logic.LoadEntitiesDictionary("nosuch", "zh-CN");

            Assert.Equal(new[] { "fj", "fj_name" }, asdd.Keys);
            Assert.Equal("t_pub_asddFJ", asdd["fj_name"]["tableName"]);
            Assert.Equal("机动车委托书", asdd["fj_name"]["tableShowName"]);
            Assert.Equal("UploadFormBillSub", asdd["fj_name"]["formName"]);
            Assert.Equal("t_pub_fbfj", other["fj_name"]["tableName"]);
            Assert.Equal("发变表格附件", other["fj_name"]["tableShowName"]);
        }

        [Fact]
        public void DzXmlToList_reads_the_selected_new_invoices_and_skips_stored_ones()
        {
            // A stored invoice with number 'old' under this test's code, so the parser must skip
            // it even though it is selected.
            new DataOperate().GetDataScalar("INSERT INTO t_fpcode_dz (fpcode_ID, fp_dm, fp_no) VALUES (@p0, @p1, 'old')", id, "D" + id);
            string zip = Package("DzdzHwxxZzsfp_1.xml", "cktsDzdzHwxxZzsfpGrid",
                "<fp_dm>D" + id + "</fp_dm><inv_no>old</inv_no>",
                "<fp_dm>D" + id + "</fp_dm><inv_no>n1</inv_no><id>3</id><hwmc>A'B\u0001</hwmc><slv>0.13</slv><je>100.5</je><kprq>2024-03-09</kprq><rzrq>2024-04-01 10:00:00</rzrq><rz_flag>Y</rz_flag>",
                "<fp_dm>D" + id + "</fp_dm><inv_no>n2</inv_no><slv>10.00</slv>",
                "<fp_dm>D" + id + "</fp_dm><inv_no>unselected</inv_no>",
                "<fp_dm>D" + id + "</fp_dm>");
            // A selection key is the invoice code followed by the invoice number; the unselected
            // row and the row without a number match no key.
            var selected = new[] { "old", "n1", "n2" }.Select(no => "D" + id + no).ToList();

            List<zzsfp> list = logic.DzXmlToList(zip, selected);

            Assert.Equal(new[] { "n1", "n2" }, list.Select(f => f.fp_no));
            zzsfp first = list[0];
            // Item id 3 becomes the two-digit sequence number "03".
            Assert.Equal("03", first.spxh);
            Assert.Equal("A''B", first.hwmc);
            // A rate of 0.13 becomes 13, while 10.00 in the second row stays 10.
            Assert.Equal(13m, first.sl);
            Assert.Equal(100.5m, first.je);
            Assert.Equal(new DateTime(2024, 3, 9), first.kprq);
            // Only the date part of the certification timestamp is kept.
            Assert.Equal("2024-04-01", first.rzrq);
            Assert.Equal("Y", first.rzbz);
            Assert.Equal("1", first.sjly);
            // The generated key is 32 characters long.
            Assert.Equal(32, first.fpcode_ID.Length);
            Assert.Equal(10m, list[1].sl);
            Assert.False(Directory.Exists(TempDzfp));
        }

        [Fact]
        public void xfsDzXmlToList_reads_the_selected_new_invoices_and_skips_stored_ones()
        {
            // The stored purchase invoice 'old' under this test's number must be skipped.
            new DataOperate().GetDataScalar("INSERT INTO t_xfsfp_info (xfsfp_ID, jkshm, inv_no) VALUES (@p0, @p1, 'old')", id, "J" + id);
            string zip = Package("historyZjzysp_1.xml", "cktsHistoryZjzyspGrid",
                "<jkshm>J" + id + "</jkshm><xhfphm>old</xhfphm>",
                "<jkshm>J" + id + "</jkshm><xhfphm>n1</xhfphm><tfrq>2024-05-06</tfrq><ghhg>3100</ghhg><kssl>2</kssl><jsje>300</jsje><sjse>30</sjse>",
                "<jkshm>J" + id + "</jkshm><xhfphm>unselected</xhfphm>",
                "<xhfphm>n3</xhfphm>");
            // n3 has no jkshm, so its row cannot produce the key J+id+n3 and stays out.
            var selected = new[] { "old", "n1", "n3" }.Select(no => "J" + id + no).ToList();

            var list = logic.xfsDzXmlToList(zip, selected);

            var item = Assert.Single(list);
            Assert.Equal("n1", item.inv_no);
            Assert.Equal(new DateTime(2024, 5, 6), item.kprq);
            Assert.Equal("3100", item.gfsCpcode);
            Assert.Equal(2m, item.qnt);
            // The unit 辆 is set by the parser, since the row has no unit element.
            Assert.Equal("辆", item.dw);
            Assert.Equal(300m, item.je);
            Assert.Equal(30m, item.se);
            // With no selection list, the same package yields two invoices.
            Assert.Equal(2, logic.xfsDzXmlToList(zip).Count);
        }

        [Fact]
        public void Parsers_give_null_for_a_package_that_is_no_zip_or_lacks_their_file()
        {
            // A temp file holding plain text stands for a package that cannot be unzipped.
            string notZip = Path.GetTempFileName();
            File.WriteAllText(notZip, "not a zip");
            // A valid zip whose file name differs from the one the parser looks for.
            string otherFile = Package("other.xml", "cktsDzdzHwxxZzsfpGrid", "<fp_dm>1</fp_dm><inv_no>2</inv_no>");

            Assert.Null(logic.DzXmlToList(notZip));
            Assert.Null(logic.DzXmlToList(otherFile));
            Assert.Null(logic.xfsDzXmlToList(otherFile));
            // Even on these failures the extraction folder is removed.
            Assert.False(Directory.Exists(TempDzfp));
        }
    }
}
