/*
 * Checks the SQL text that PageQuery builds from the Config\Query files, comparing it to exact
 * strings, and runs some of it on the local database through DataOperate. CreateSql gives the
 * SELECT of a set's schema columns with its code-table joins and form WHERE clause. GetSqlstr,
 * GetSqlstrWM and GetSqlstrWMArg wrap that text with a period, a caller's filter or an ORDER BY.
 * Several assertions compare one builder's result with CreateSql's result, so a change to
 * CreateSql shows in every test.
 */
using System;
using System.Data;
using ETRIMP_DataAccessHelper;
using GalleVio;
using Xunit;

namespace Enterprise.Tests.GalleVio
{
    // Reads the shipped Config\Query files (schema, MBconfig.xml, SqlWhere.xml, Query.xml) from the program folder.
    public class PageQueryTests
    {
        /// <summary>
        /// One PageQuery per test instance; xUnit builds a new instance for each test, so nothing
        /// carries over between tests.
        /// </summary>
        private readonly PageQuery query = new PageQuery();

        [Fact]
        public void CreateSql_selects_the_schema_columns_joins_the_code_tables_and_adds_the_form_where()
        {
            // Each code column is followed by its name column from a joined code table, aliased b
            // and c in join order.
            string sql = query.CreateSql("cksh_info");

            Assert.StartsWith("SELECT  a.cksh_ID, a.sb_ym,", sql);
            Assert.Contains(" a.bicode,b.biname, a.yb_amt,", sql);
            Assert.Contains(" a.jhfscode,c.jhfsname, a.bkcode,", sql);
            // Both joins are LEFT JOINs, so a row whose code has no entry in a code table is still
            // selected, with a null name.
            Assert.EndsWith(" a.UpdateTime FROM t_cksh_info a  LEFT JOIN t_bicode_info b ON  a.bicode=b.bicode  LEFT JOIN t_jhfscode_info c ON  a.jhfscode=c.jhfscode WHERE a.sb_flag='R'", sql);

            // The same fresh id serves as the row key and as both codes, so the inserted rows
            // match only each other and leave other runs' data alone.
            string id = Guid.NewGuid().ToString("N");
            var db = new DataOperate();
            db.GetDataScalar("INSERT INTO t_bicode_info (bicode, biname) VALUES (@p0, 'USD')", id);
            db.GetDataScalar("INSERT INTO t_jhfscode_info (jhfscode, jhfsname) VALUES (@p0, 'T/T')", id);
            db.GetDataScalar("INSERT INTO t_cksh_info (cksh_ID, bicode, jhfscode, sb_flag) VALUES (@p0, @p0, @p0, 'R')", id);
            // Appending with AND works only because CreateSql already ends in a WHERE clause; @p0
            // binds id.
            DataRow row = db.GetDataTable(sql + " AND a.cksh_ID=@p0", id).Rows[0];
            Assert.Equal(new object[] { "USD", "T/T" }, new[] { row["biname"], row["jhfsname"] });
        }

        [Fact]
        public void GetSqlstr_puts_the_callers_filter_before_the_order()
        {
            // The period holds an apostrophe to show how it is quoted: the expected text doubles
            // it, giving '2024''01'.
            string sql = query.GetSqlstr("cksh_info", "AND a.sb_no='1' ", "2024'01");

            Assert.Contains(" a.sb_flag ='R' AND a.sb_ym='2024''01' AND a.sb_no='1'  ORDER BY a.sb_ym,a.sb_no  ,a.sb_ym desc,a.sb_no", sql);
        }

        [Fact]
        public void GetSqlstr_builds_unconfigured_sets_from_their_schema_and_returns_only_the_filter_without_one()
        {
            // hwcksb_dqqq has no entry of its own, yet gives CreateSql("hwcksb_info") text
            // followed by the filter.
            Assert.Equal(query.CreateSql("hwcksb_info") + " AND a.sb_no='1'", query.GetSqlstr("hwcksb_dqqq", " AND a.sb_no='1'"));
            Assert.EndsWith("FROM t_hwcksb_info a WHERE a.sb_flag='R'", query.CreateSql("hwcksb_info"));
            // Running the built SQL proves it is valid, and its 11 result columns match the
            // schema.
            Assert.Equal(11, new DataOperate().GetDataTable(query.CreateSql("hwcksb_info")).Columns.Count);
            // For a set with neither configuration nor schema, only the caller's filter comes
            // back.
            Assert.Equal(" WHERE 1=1", query.GetSqlstr("no_such_set", " WHERE 1=1"));
        }

        [Fact]
        public void GetSqlstrWM_orders_by_month_then_the_forms_own_columns()
        {
            string sql = query.GetSqlstrWM("SJCJ_CKBGDSJCXQR", "cksh_info");

            // Unlike CreateSql, no form WHERE clause appears between the joins and the ORDER BY.
            Assert.EndsWith(" a.UpdateTime FROM t_cksh_info a  LEFT JOIN t_bicode_info b ON  a.bicode=b.bicode  LEFT JOIN t_jhfscode_info c ON  a.jhfscode=c.jhfscode  ORDER BY a.sb_ym desc,a.sb_no ,a.bgd_no", sql);
        }

        [Fact]
        public void GetSqlstrWMArg_puts_the_filter_before_the_order()
        {
            // The filter goes between FROM and ORDER BY with its spaces kept as given.
            Assert.EndsWith("FROM t_hdqk_info a  WHERE a.sb_ym='202401'   ORDER BY a.sb_ym desc,a.sb_no ", query.GetSqlstrWMArg("hdqk_info", " WHERE a.sb_ym='202401' "));
            Assert.Equal(query.CreateSql("hwcksb_info") + " AND a.sb_no='1'", query.GetSqlstrWMArg("hwcksb_info", " AND a.sb_no='1'"));
        }
    }
}
