using System;
using System.IO;
using ETRIMP_DataAccessHelper;
using Xunit;

namespace Enterprise.Tests.GalleVio
{
    public class DataOperateTests
    {
        [Fact]
        public void DataOperate_creates_the_database_from_the_schema_and_queries_it()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var db = new DataOperate { DbFile = Path.Combine(dir, "Data", "local.db") };

            db.GetDataScalar("INSERT INTO t_syscfg_info (COMP_CODE) VALUES ('C1')");

            Assert.Equal("C1", db.GetDataTable("SELECT COMP_CODE FROM t_syscfg_info").Rows[0][0]);
            Assert.True(db.CheckTable(db.DbFile, "T_SYSCFG_INFO"));
            Assert.False(db.CheckTable(db.DbFile, "t_none"));
            Assert.Equal(1L, db.DataScalar_L(Path.Combine(dir, "Data"), "local.db", "SELECT count(*) FROM t_syscfg_info"));
            Assert.Equal("C1", db.DataReader_L(db.DbFile, null, "SELECT COMP_CODE FROM t_syscfg_info")[0][0]);
            Directory.Delete(dir, true);
        }
    }
}
