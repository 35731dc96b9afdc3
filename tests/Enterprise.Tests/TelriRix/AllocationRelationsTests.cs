using System;
using System.Collections.ObjectModel;
using System.Linq;
using CustomsDeclaration;
using ETRIMP_DataAccessHelper;
using SolroLixAppBizLogic;
using TelriRix.Model;
using Xunit;

namespace Enterprise.Tests.TelriRix
{
    // 报关分配关系录入: the business types offered, and the chosen one written to the selected rows only.
    // AllocationRelationsVM itself does not load under Mono (its lambda cache holds an Action<System.Windows.Window>),
    // so this goes through the query it calls.
    public class AllocationRelationsTests
    {
        private readonly string _id = Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void The_chosen_business_type_is_written_to_the_selected_rows_only()
        {
            DataOperate db = new DataOperate();
            db.GetDataScalar("INSERT INTO t_dbfcode_info (dbfcode, dbfname) VALUES (@p0, @p1), (@p2, @p3)", _id + "1", _id + "包裹单", _id + "2", _id + "一般贸易");
            foreach (string key in new[] { "A", "B", "C" })
            {
                db.GetDataScalar("INSERT INTO t_ckbgd_info (ckbgd_ID, bgd_no, spxh) VALUES (@p0, @p1, '1')", _id + key, _id + key);
            }
            var query = new CustomerDeclarationQuery();

            ObservableCollection<t_dbfcode_info> types = query.FindAllCargo(new[] { _id + "A" }, new[] { _id + "A" }, Inquire.Cargo);
            Assert.Equal(_id + "1", types.Single(d => d.dbfname == _id + "包裹单").dbfcode);
            query.UpdateDbfcode(new[] { _id + "A", _id + "B" }, types.Single(d => d.dbfname == _id + "一般贸易"));

            var rows = db.GetDataTable("SELECT ckbgd_ID, dbfcode, dbfname FROM t_ckbgd_info WHERE ckbgd_ID LIKE @p0 ORDER BY ckbgd_ID", _id + "%").Rows.Cast<System.Data.DataRow>()
                .Select(r => r["ckbgd_ID"].ToString().Substring(8) + ":" + r["dbfcode"] + ":" + r["dbfname"]).ToArray();
            Assert.Equal(new[] { "A:" + _id + "2:" + _id + "一般贸易", "B:" + _id + "2:" + _id + "一般贸易", "C::" }, rows);
        }
    }
}
