/*
 * Tests GetExportDataPrint, which picks the declarations to print either by filing month and batch
 * in t_wuxx_info or by a departure-date range on t_ckbgd_info. Rows are inserted under an instance
 * prefix, filed with DeclaWuxassInsertWuxxInfo, and the returned keys are compared after stripping
 * that prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CustomsDeclaration;
using ETRIMP_BusinessLogic.Business;
using ETRIMP_DataAccessHelper;
using SolroLixAppBizLogic;
using Xunit;

namespace Enterprise.Tests.TelriRix
{
    // 出口报关单打印 (PrintingOptionsVM.printFromShow): the declarations of a filed month/batch, or of a departure-date range.
    public class ExportPrintingTests
    {
        private readonly string _id = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// The key is the prefix plus a short suffix, so Substring(8) gives the suffix back.
        /// </summary>
        private void Insert(string key, string bgdNo, string spxh, string ljDate)
        {
            new DataOperate().GetDataScalar("INSERT INTO t_ckbgd_info (ckbgd_ID, bgd_no, spxh, lj_date) VALUES (@p0, @p1, @p2, @p3)", _id + key, bgdNo, spxh, ljDate);
        }

        /// <summary>
        /// Only the declaration number is set, as filing needs no other field.
        /// </summary>
        private static List<CustomsDeclarationForExport> Declarations(params string[] bgdNos)
        {
            return bgdNos.Select(no => new CustomsDeclarationForExport { bgd_no = no }).ToList();
        }

        [Fact]
        public void ExportPrint_takes_every_item_of_the_declarations_filed_in_a_month_and_batch()
        {
            // A2 is inserted before A1, yet the result lists A1 first, so output does not follow
            // insert order.
            Insert("A2", _id + "A", "2", "2024-06-01");
            Insert("A1", _id + "A", "1", "2024-06-01");
            Insert("B1", _id + "B", "1", "2024-06-01");
            Insert("C1", _id + "C", "1", "2024-06-01");
            // Declaration A is filed under month _id, batch 01, and B under batch 02; C is never
            // filed.
            DeclaWuxxInfoBiz.DeclaWuxassInsertWuxxInfo(Declarations(_id + "A"), _id, "01");
            DeclaWuxxInfoBiz.DeclaWuxassInsertWuxxInfo(Declarations(_id + "B"), _id, "02");
            var query = new CustomerDeclarationQuery();

            Assert.Equal(new[] { "A1", "A2" }, query.GetExportDataPrint(false, _id, "01", DateTime.MinValue, DateTime.MinValue, "0").Select(i => i.ckbgd_ID.Substring(8)).ToArray());
            // The batch is hidden (not HdServer) and so empty: every batch of the month.
            Assert.Equal(new[] { "A1", "A2", "B1" }, query.GetExportDataPrint(false, _id, "", DateTime.MinValue, DateTime.MinValue, "0").Select(i => i.ckbgd_ID.Substring(8)).ToArray());
            // A batch with no filed declarations gives an empty list.
            Assert.Empty(query.GetExportDataPrint(false, _id, "03", DateTime.MinValue, DateTime.MinValue, "0"));
        }

        [Fact]
        public void ExportPrint_by_departure_date_leaves_out_items_without_a_declaration_number_unless_asked()
        {
            // D falls on the range's first day, E has an empty number, F a null number, and G lies
            // after the range end.
            Insert("D", _id + "D", "1", "2031-07-01 09:00:00");
            Insert("E", "", "1", "2031-07-02");
            Insert("F", null, "1", "2031-07-02");
            Insert("G", _id + "G", "1", "2031-07-03");
            var query = new CustomerDeclarationQuery();
            // The range ends at 18:00 on 2 July; rows are filtered to this instance's prefix and
            // sorted so the check ignores other data.
            Func<string, string[]> keys = bgdNoChecked => query.GetExportDataPrint(true, null, null, new DateTime(2031, 7, 1), new DateTime(2031, 7, 2, 18, 0, 0), bgdNoChecked)
                .Where(i => i.ckbgd_ID.StartsWith(_id)).Select(i => i.ckbgd_ID.Substring(8)).OrderBy(k => k).ToArray();

            // With "0", E and F are left out for lacking a declaration number; G is outside the
            // range in both calls.
            Assert.Equal(new[] { "D" }, keys("0"));
            Assert.Equal(new[] { "D", "E", "F" }, keys("1"));
        }
    }
}
