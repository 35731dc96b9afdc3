/*
 * Tests the no-information filing in t_wuxx_info and CheckHelper's period and batch checks.
 * DeclaWuxassInsertWuxxInfo writes the filed rows under a month and batch; CountSbInfo counts them
 * as approved or not; GetRepeatBgdNo finds a new selection's declarations that are already filed.
 */
using System;
using System.Collections.Generic;
using CustomsDeclaration;
using ETRIMP_BusinessLogic.Business;
using ETRIMP_DataAccessHelper;
using TelriRix.CheckData;
using Xunit;

namespace Enterprise.Tests.TelriRix
{
    // 转无信息备案: the period/batch checks, and the t_wuxx_info rows the filing writes and checks against.
    public class NoneFilingInformationTests
    {
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void Filing_writes_one_pending_row_per_declaration_and_later_selections_see_them_as_duplicates()
        {
            var selected = new List<CustomsDeclarationForExport>
            {
                new CustomsDeclarationForExport { bgd_no = id + "A", spxh = "1" },
                new CustomsDeclarationForExport { bgd_no = id + "A", spxh = "2" },
                new CustomsDeclarationForExport { bgd_no = id + "B", spxh = "1" }
            };

            // Three items of two declarations give two rows, one per declaration number.
            Assert.Equal(2, DeclaWuxxInfoBiz.DeclaWuxassInsertWuxxInfo(selected, "202401", id));

            // The false flag counts the rows not yet approved, here both new rows.
            Assert.Equal(2, DeclaWuxxInfoBiz.CountSbInfo("t_wuxx_info", "202401", false, id));
            Assert.Equal(0, DeclaWuxxInfoBiz.CountSbInfo("t_wuxx_info", "202401", true, id));
            // The same batch under another month counts none.
            Assert.Equal(0, DeclaWuxxInfoBiz.CountSbInfo("t_wuxx_info", "202402", false, id));
            var next = new List<CustomsDeclarationForExport> { selected[1], new CustomsDeclarationForExport { bgd_no = id + "C" } };
            // Item 2 of A is already filed through item 1's row, so A is reported; C is not filed.
            Assert.Equal(new[] { id + "A" }, DeclaWuxxInfoBiz.GetRepeatBgdNo(next));
        }

        [Fact]
        public void A_batch_counts_as_approved_only_for_rows_whose_review_flag_is_1()
        {
            DeclaWuxxInfoBiz.DeclaWuxassInsertWuxxInfo(new List<CustomsDeclarationForExport> { new CustomsDeclarationForExport { bgd_no = id + "D" } }, "202403", id);
            // A row inserted directly with no review flag counts as not approved.
            new DataOperate().GetDataScalar("INSERT INTO t_wuxx_info (wuxx_ID, bgd_no, sb_ym, sb_pc) VALUES (@p0, @p1, '202403', @p2)", id + "E", id + "E", id);

            Assert.Equal(0, DeclaWuxxInfoBiz.CountSbInfo("t_wuxx_info", "202403", true, id));
            Assert.Equal(2, DeclaWuxxInfoBiz.CountSbInfo("t_wuxx_info", "202403", false, id));

            // Setting the flag to '1' moves D from the unapproved count to the approved one.
            new DataOperate().GetDataScalar("UPDATE t_wuxx_info SET sh_flag='1' WHERE bgd_no=@p0", id + "D");
            Assert.Equal(1, DeclaWuxxInfoBiz.CountSbInfo("t_wuxx_info", "202403", true, id));
            Assert.Equal(1, DeclaWuxxInfoBiz.CountSbInfo("t_wuxx_info", "202403", false, id));
        }

        [Theory]
        [InlineData("202401", true)]
        [InlineData("202413", false)]
        [InlineData(null, false)]
        public void Period_must_be_a_month_written_yyyyMM(string value, bool valid)
        {
            // 202413 fails for month 13, and null fails too.
            Assert.Equal(valid, CheckHelper.CheckYearMonth(value));
        }

        [Theory]
        [InlineData("05", true)]
        [InlineData("0", false)]
        [InlineData("100", false)]
        [InlineData("a", false)]
        public void Batch_must_be_a_number_from_1_to_99(string value, bool valid)
        {
            // A leading zero is allowed, while 0 and 100 fall outside 1 to 99.
            Assert.Equal(valid, CheckHelper.CheckPhaseNo(value));
        }
    }
}
