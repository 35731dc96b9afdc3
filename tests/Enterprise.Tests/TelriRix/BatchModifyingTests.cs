/*
 * Checks that BatchModifying.UpdateColumn writes a value into one column of the listed
 * t_ckbgd_info rows only, storing an empty value as NULL.
 */
using System;
using ETRIMP_BusinessLogic;
using ETRIMP_DataAccessHelper;
using Xunit;

namespace Enterprise.Tests.TelriRix
{
    // 批量修改 (WPF_BatchModifying, OK): the picked column of the selected declarations takes the typed value.
    public class BatchModifyingTests
    {
        /// <summary>
        /// An 8-character prefix that keeps this instance's keys unique in the shared database.
        /// </summary>
        private readonly string _id = Guid.NewGuid().ToString("N").Substring(0, 8);

        private object Column(string key, string column)
        {
            // The column name is concatenated into the SQL, while the key is bound as @p0.
            return new DataOperate().GetDataScalar("SELECT " + column + " FROM t_ckbgd_info WHERE ckbgd_ID=@p0", _id + key);
        }

        [Fact]
        public void UpdateColumn_writes_the_value_into_the_selected_declarations_only_and_an_empty_value_as_null()
        {
            foreach (string key in new[] { "A", "B", "C" })
            {
                new DataOperate().GetDataScalar("INSERT INTO t_ckbgd_info (ckbgd_ID, cmname, yb_amt) VALUES (@p0, 'old', 1.5)", _id + key);
            }
            var batch = new BatchModifying();

            batch.UpdateColumn("cmname", "new", new[] { _id + "A", _id + "B" });
            // An empty string written to a numeric column is stored as NULL.
            batch.UpdateColumn("yb_amt", "", new[] { _id + "B" });

            Assert.Equal(new object[] { "new", "new", "old" }, new[] { Column("A", "cmname"), Column("B", "cmname"), Column("C", "cmname") });
            // Row A was not in the second update's list, so it keeps its 1.5.
            Assert.Equal(1.5, Column("A", "yb_amt"));
            Assert.Equal(DBNull.Value, Column("B", "yb_amt"));
        }
    }
}
