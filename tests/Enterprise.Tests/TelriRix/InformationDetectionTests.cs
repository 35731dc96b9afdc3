/*
 * Tests the t_ckbgd_info read that information detection repeats and the UpdateXxjc write-back.
 * GetTable gets the asked declaration numbers with a filter on xxjc; UpdateXxjc sets the status
 * and detection flag of the item it names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CustomsDeclaration;
using ETRIMP_DataAccessHelper;
using SolroLixAppBizLogic;
using Xunit;

namespace Enterprise.Tests.TelriRix
{
    // 信息检测: the declarations the cargo-list mode re-reads, and the detection result written back.
    public class InformationDetectionTests
    {
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);

        private void Insert(string no, string spxh, string xxjc)
        {
            // A null detection flag is stored as an empty string.
            new DataOperate().GetDataScalar("INSERT INTO t_ckbgd_info (ckbgd_ID, bgd_no, spxh, xxjc) VALUES (@p0, @p1, @p2, ifnull(@p3, ''))",
                id + no + spxh, id + no, spxh, xxjc);
        }

        private List<CustomsDeclarationForExport> Rows(params string[] bgdNos)
        {
            // Only items whose xxjc is empty or B are asked for.
            var data = new Dictionary<string, List<string>> { { "bgd_no", bgdNos.ToList() }, { "xxjc", new List<string> { "", "B" } } };
            return new CustomerDeclarationQuery().GetTable<CustomsDeclarationForExport>("t_ckbgd_info", data).OrderBy(p => p.ckbgd_ID).ToList();
        }

        [Fact]
        public void GetTable_gives_the_asked_declarations_not_yet_detected_or_failed()
        {
            Insert("A", "1", null);
            Insert("A", "2", "Q");
            Insert("B", "1", "B");
            Insert("A", "3", null);
            Insert("C", "1", null);
            // A3 is set to a real NULL afterwards, and the expected result still includes it
            // alongside empty-flag A1.
            new DataOperate().GetDataScalar("UPDATE t_ckbgd_info SET xxjc=NULL WHERE ckbgd_ID=@p0", id + "A3");

            // A2, flagged Q, and C, not asked for, are left out.
            Assert.Equal(new[] { id + "A1", id + "A3", id + "B1" }, Rows(id + "A", id + "B").Select(p => p.ckbgd_ID));
        }

        [Fact]
        public void UpdateXxjc_marks_a_found_item_Q_with_its_status_and_a_missing_one_B()
        {
            Insert("D", "1", null);
            Insert("D", "2", null);
            Insert("D", "10", "B");

            // The key is the declaration number followed by the item number padded to two digits,
            // so D010 names item 10.
            new DataOperationFunctions().UpdateXxjc(id + "D01", "已申报");
            // An empty status marks the item B and leaves sbzt NULL.
            new DataOperationFunctions().UpdateXxjc(id + "D02", "");
            new DataOperationFunctions().UpdateXxjc(id + "D010", "已申报");

            // spxh is ordered as text here, so item 10 comes between 1 and 2.
            var rows = new DataOperate().GetDataTable("SELECT spxh, sbzt, xxjc FROM t_ckbgd_info WHERE bgd_no=@p0 ORDER BY spxh", id + "D").Rows;
            Assert.Equal(new object[] { "1", "已申报", "Q" }, rows[0].ItemArray);
            Assert.Equal(new object[] { "10", "已申报", "Q" }, rows[1].ItemArray);
            Assert.Equal(new object[] { "2", DBNull.Value, "B" }, rows[2].ItemArray);
            // After the update only item 2, flagged B, would be read again.
            Assert.DoesNotContain(Rows(id + "D"), p => p.spxh != "2");
        }
    }
}
