/*
 * Tests the overdue page's queries on the local t_ckbgd_info and its export column sets.
 * QueryCustomsDeclaration takes a condition string with its parameters, a page size and a page
 * number, and reports the full match count through total. Each inserted row gets the instance
 * prefix, and every condition filters on it, so rows from other tests never match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CustomsDeclaration;
using ETRIMP_BusinessLogic;
using ETRIMP_BusinessLogic.Business;
using ETRIMP_DataAccessHelper;
using SolroLixAppBizLogic;
using TelriRix.Model;
using Xunit;

namespace Enterprise.Tests.TelriRix
{
    // The overdue page's data: its queries on the local database's t_ckbgd_info, and its columns.
    public class OverduePageTests
    {
        /// <summary>
        /// An 8-character prefix on every declaration number and key, matched with LIKE prefix%.
        /// </summary>
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// The key is prefix, number and item, and the declaration number is prefix plus number.
        /// </summary>
        private void Insert(string no, string spxh, string ljDate, string overdueState, double qnt)
        {
            new DataOperate().GetDataScalar("INSERT INTO t_ckbgd_info (ckbgd_ID, bgd_no, spxh, lj_date, overdueState, cj_qnt) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                id + no + spxh, id + no, spxh, ljDate, overdueState, qnt);
        }

        [Fact]
        public void QueryCustomsDeclaration_gives_the_asked_page_of_matching_rows_by_departure_date_and_their_count()
        {
            Insert("A", "1", "2024-03-02", "即将超期", 5);
            Insert("B", "1", "2024-03-01", "即将超期", 7.5);
            Insert("C", "1", "2024-02-01", "已超期", 1);
            Insert("D", "1", "2024-03-03", null, 1);

            // The page's conditions end in " AND " (as InputCollection builds them): the query drops it.
            int total;
            // B (1 March) and A (2 March) match; C has another state and D none. Page 2 of size 1
            // gives A, so rows come in ascending departure date.
            var rows = new CustomerDeclarationQuery().QueryCustomsDeclaration("bgd_no LIKE @p0 AND overdueState=@p1 AND ", new object[] { id + "%", "即将超期" }, 1, 2, out total);

            // total counts every matching row, not only the page.
            Assert.Equal(2, total);
            var row = Assert.Single(rows);
            Assert.Equal(id + "A", row.bgd_no);
            // The text date comes back as a DateTime and the quantity 5 as a decimal.
            Assert.Equal(new DateTime(2024, 3, 2), row.lj_date);
            Assert.Equal(5m, row.cj_qnt);
            Assert.Equal("即将超期", row.overdueState);
            // An unset declaration state is null.
            Assert.Null(row.sbzt);

            // The count is still 4 for page 0 of size 50.
            new CustomerDeclarationQuery().QueryCustomsDeclaration("bgd_no LIKE @p0", new object[] { id + "%" }, 50, 0, out total);
            Assert.Equal(4, total);
        }

        [Fact]
        public void GetBgdDataByBgdnoPrint_gives_every_item_of_the_declaration_in_item_order()
        {
            Insert("E", "2", "2024-01-05", null, 2);
            Insert("E", "10", "2024-01-05", null, 10);
            Insert("E", "1", "2024-01-05", null, 1);
            Insert("F", "1", "2024-01-05", null, 3);

            var items = new CustomerDeclarationQuery().GetBgdDataByBgdnoPrint(id + "E", "t_ckbgd_info");

            // Item numbers sort as numbers, not as text (1, 10, 2).
            Assert.Equal(new[] { "1", "2", "10" }, items.Select(i => i.spxh).ToArray());
            // Quantities follow the same numeric item order.
            Assert.Equal(new[] { 1m, 2m, 10m }, items.Select(i => i.cj_qnt).ToArray());
        }

        [Fact]
        public void QueryCustomsDeclaration_takes_the_filing_state_from_the_no_information_filing_and_filters_on_it()
        {
            Insert("G", "1", "2024-04-01", null, 1);
            Insert("H", "1", "2024-04-02", null, 1);
            Insert("I", "1", "2024-04-03", null, 1);
            DeclaWuxxInfoBiz.DeclaWuxassInsertWuxxInfo(new List<CustomsDeclarationForExport> { new CustomsDeclarationForExport { bgd_no = id + "H" }, new CustomsDeclarationForExport { bgd_no = id + "I" } }, id, "01");
            new DataOperate().GetDataScalar("UPDATE t_wuxx_info SET sh_flag='1' WHERE bgd_no=@p0", id + "I");
            var query = new CustomerDeclarationQuery();
            int total;

            // G, never filed, reads 未备案; H, filed but unapproved, 待备案; I, approved, 已备案.
            Assert.Equal(new[] { "未备案", "待备案", "已备案" }, query.QueryCustomsDeclaration("bgd_no LIKE @p0", new object[] { id + "%" }, 50, 1, out total).Select(r => r.wuxx).ToArray());
            // The derived filing state can be filtered on like a column.
            var rows = query.QueryCustomsDeclaration("bgd_no LIKE @p0 AND wuxx=@p1", new object[] { id + "%", "待备案" }, 50, 1, out total);
            Assert.Equal(1, total);
            Assert.Equal(id + "H", Assert.Single(rows).bgd_no);
        }

        [Fact]
        public void Columns_of_the_cargo_mode_carry_the_captions_the_page_filters_on_and_the_product_mode_adds_the_items()
        {
            var cargo = ExportColumns.Instance.Select_CargoOrProductColumns(Inquire.Cargo);
            var product = ExportColumns.Instance.Select_CargoOrProductColumns(Inquire.Product);

            // The cargo columns carry the captions for departure date, overdue, filing and
            // declaration state.
            Assert.Subset(new HashSet<string>(cargo.Values), new HashSet<string> { "离境日期", "超期状态", "备案状态", "申报状态" });
            // Item-level columns such as spxh appear only in product mode.
            Assert.DoesNotContain("spxh", cargo.Keys);
            Assert.Equal("商品序号", product["spxh"]);
            Assert.Subset(new HashSet<string>(product.Keys), new HashSet<string>(cargo.Keys));
            // Removing a key from the returned dictionary does not affect the next call, so each
            // call gives a fresh copy.
            cargo.Remove("bgd_no");
            Assert.Contains("bgd_no", ExportColumns.Instance.Select_CargoOrProductColumns(Inquire.Cargo).Keys);

            // In cargo mode the named column is added with its caption from the given map.
            DeclarationQuery.ChangeCargoColumns("cus_bghlx", Inquire.Cargo, new Dictionary<string, string> { { "cus_bghlx", "报关行" } }, cargo);
            Assert.Equal("报关行", cargo["cus_bghlx"]);
            // In product mode the same call removes the column from the passed dictionary.
            DeclarationQuery.ChangeCargoColumns("cus_bghlx", Inquire.Product, new Dictionary<string, string>(), cargo);
            Assert.DoesNotContain("cus_bghlx", cargo.Keys);
        }
    }
}
