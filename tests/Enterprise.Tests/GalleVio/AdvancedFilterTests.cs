/*
 * Checks how AdvancedFilter.GetStrWhereByShowTextAndCols turns display strings of the form header,
 * operator symbol, value into the body of a SQL WHERE clause. It maps each display header back to
 * its column through the Columns dictionary.
 */
using System.Collections.Generic;
using GalleVio;
using Xunit;

namespace Enterprise.Tests.GalleVio
{
    public class AdvancedFilterTests
    {
        private static readonly Dictionary<string, string> Columns = new Dictionary<string, string>
        {
            { "Name", "名称" }, { "Qty", "数量" }, { "Tax", "税号" }, { "Note", "备注" }, { "Flag", "标志" }
        };

        [Fact]
        public void GetStrWhereByShowTextAndCols_builds_the_where_body_from_the_display_strings()
        {
            // ≈ becomes LIKE '%v%' and ⊅ becomes NOT LIKE. ： becomes equality with single quotes
            // doubled, so a'b gives 'a''b'. <> and <= stay as they are. 或 splits one entry into an
            // OR group inside parentheses.
            var items = new List<string> { "名称≈钢", "备注⊅样品", "税号：a'b", "标志<>R", "数量<=99", "数量>=10或数量>50或数量<2" };

            string where = AdvancedFilter.GetStrWhereByShowTextAndCols(items, Columns);

            Assert.Equal("  Name LIKE '%钢%' AND Note NOT LIKE '%样品%' AND Tax='a''b'  AND Flag<>'R'  AND Qty<='99'  AND(   Qty>='10'   or  Qty>'50'   or  Qty<'2'  )",
                where);
        }

        [Fact]
        public void GetStrWhereByShowTextAndCols_drops_private_entries_and_unknown_headers_and_qualifies_listed_fields()
        {
            var items = new List<string> { "名称≈钢", "私有：1", "颜色：红", "数量>=10" };

            // The 私有 entry is dropped, the header 颜色 is not in Columns and is skipped, and Qty
            // gets its listed prefix t.
            string where = AdvancedFilter.GetStrWhereByShowTextAndCols(items, Columns, new[] { "私有" }, new Dictionary<string, string> { { "Qty", "t" } });

            Assert.Equal("  Name LIKE '%钢%' AND t.Qty>='10' ", where);
            // When no entry is usable, the result is an empty string.
            Assert.Equal("", AdvancedFilter.GetStrWhereByShowTextAndCols(new List<string> { "颜色：红" }, Columns));
        }
    }
}
