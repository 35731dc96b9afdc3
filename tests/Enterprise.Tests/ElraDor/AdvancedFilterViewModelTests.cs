/*
 * Checks how AdvancedFilterViewModel turns its filter rows into list items and a where clause. One
 * shared dialog holds an OR-linked pair, an empty row and a lone equality row; DicFilter maps the
 * display names to field names.
 */
using System.Collections.Generic;
using System.Linq;
using ElraDor.ViewModel;
using Xunit;

namespace Enterprise.Tests.ElraDor
{
    // The advanced-filter dialog's result as the overdue page reads it after OK.
    public class AdvancedFilterViewModelTests
    {
        private static AdvancedFilterViewModel Dialog()
        {
            var vm = new AdvancedFilterViewModel { DicFilter = new Dictionary<string, string> { { "bgd_no", "报关单号" }, { "qnt", "数量" } } };
            vm.Filters.Add(new Filter { FConditionStr = "报关单号", FLogicalCondition = "%", FValue = "123", FLogicalRelation = "OR" });
            vm.Filters.Add(new Filter { FConditionStr = "数量", FLogicalCondition = ">", FValue = "10", FLogicalRelation = "AND" });
            // This empty row is expected to be left out of both the items and the where clause.
            vm.Filters.Add(new Filter());
            vm.Filters.Add(new Filter { FConditionStr = "数量", FLogicalCondition = "=", FValue = "5" });
            return vm;
        }

        [Fact]
        public void ListBoxItems_join_or_rows_into_one_item_and_skip_empty_rows()
        {
            var items = Dialog().ListBoxItems.ToList();

            // The first row's OR joins it with the next row into one item, with "%" shown as ≈.
            // The lone "=" row is shown with a colon.
            Assert.Equal(new[] { "报关单号 ≈ 123 或 数量>10", "数量：5" }, items.Select(i => i.ShowText));
            Assert.Equal(new[] { "bgd_no % 123", "qnt > 10" }, items[0].ConditionList.Select(c => c.Condition + " " + c.Relation + " " + c.Value));
            Assert.Equal("qnt", items[1].ConditionList.Single().Condition);
        }

        [Fact]
        public void StrWhere_is_galleVio_advanced_filter_over_the_items()
        {
            // The spacing must match exactly. "%" becomes LIKE '%123%', numeric values are still
            // quoted, and the OR pair is bracketed before the AND.
            Assert.Equal(" (   bgd_no LIKE '%123%'  or  qnt>'10'  ) AND qnt='5' ", Dialog().StrWhere);
        }
    }
}
