/*
 * Tests two setter rules of RiskControlRecord. flag refuses any change until sp_flag is "1". Code
 * setters such as gbhy_dm and ds_dm append a change note to stateInfo, using names looked up in a
 * local SQLite file. The second test seeds dropdown_list and hy_ml through DataOperate and then
 * gives the record an open SqliteConnection on the same file.
 */
using System;
using System.IO;
using Entities.RiskControlEntities;
using ETRIMP_DataAccessHelper;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Enterprise.Tests.Entities
{
    public class RiskControlRecordTests
    {
        [Fact]
        public void Status_changes_only_after_approval_and_a_refused_status_is_not_stored()
        {
            var record = new RiskControlRecord { flag = "0" };

            // The setter throws a plain Exception before storing the value, so flag still reads
            // "0".
            var refused = Assert.Throws<Exception>(() => record.flag = "1");

            Assert.Equal("未审批通过，不能变更状态", refused.Message);
            Assert.Equal("0", record.flag);
            // Approval is set through the indexer by column name.
            record["sp_flag"] = "1";
            record.flag = "1";
            Assert.Equal("1", record.flag);
        }

        [Fact]
        public void Code_changes_are_logged_with_names_from_the_local_code_tables()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var db = new DataOperate { DbFile = Path.Combine(dir, "local.db") };
            db.GetDataScalar("INSERT INTO dropdown_list (code, name) VALUES (@p0, @p1), (@p2, @p3), (@p4, @p5)", "3701", "济南市", "3702", "青岛市", "159", "私营企业");
            db.GetDataScalar("INSERT INTO hy_ml (hy_ml_code, hy_ml_name) VALUES (@p0, @p1)", "C18", "纺织服装");
            using (var conn = new SqliteConnection("Data Source=" + db.DbFile))
            {
                conn.Open();
                var record = new RiskControlRecord { conn = conn, gbhy_mc = "农业", qyxz = "159", khh = "工行" };
                record.ds_dm = "3701";
                // Clearing stateInfo after the first ds_dm assignment leaves only the later
                // changes in the expected text.
                record.stateInfo = "";

                record.gbhy_dm = "C18";
                record.ds_dm = "3702";
                // Assigning the same code again adds no second entry. The khh change is not in
                // stateInfo; the old bank name is kept in khhOld.
                record.ds_dm = "3702";
                record.khh = "农行";

                Assert.Equal("<br>基本注册信息:由[农业]变更为[纺织服装]<br>纳税人市地:由济南市变更为青岛市", record.stateInfo);
                Assert.Equal("私营企业", record.qyxz_mc);
                Assert.Equal("工行", record.khhOld);
            }
            // Clears pooled connections so the database file is released before its folder is
            // deleted.
            SqliteConnection.ClearAllPools();
            Directory.Delete(dir, true);
        }
    }
}
