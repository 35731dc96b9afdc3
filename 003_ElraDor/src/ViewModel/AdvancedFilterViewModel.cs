/*
 * Holds the rows of an advanced-filter dialog and turns them into display items and a SQL
 * condition. Each Filter row names a column by its caption, an operator from LogicalConditions, a
 * value and AND or OR to the next row. ListBoxItems groups OR-joined rows into one item, mapping
 * captions back to column names through DicFilter, and StrWhere rebuilds those items on every read
 * to produce the condition text.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BELMETRA_ControlLibrary.Model;
using ElraDor.Helper;
using GalleVio;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// 高级筛选窗体：按列标题、关系符、值、与下一行的逻辑关系逐行录入条件
    /// </summary>
    public class AdvancedFilterViewModel : ObservableObject
    {
        private Dictionary<string, string> _dicFilter = new Dictionary<string, string>();

        /// <summary>
        /// 可筛选的列：列名,标题
        /// </summary>
        public Dictionary<string, string> DicFilter
        {
            get { return _dicFilter; }
            set
            {
                _dicFilter = value;
                OnPropertyChanged("DicFilter");
                // Captions is derived from the dictionary, so bindings to it must re-read as well.
                OnPropertyChanged("Captions");
            }
        }

        public IEnumerable<string> Captions
        {
            // The live Values view of the current dictionary.
            get { return _dicFilter.Values; }
        }

        /// <summary>
        /// 关系符：% 为包含
        /// </summary>
        public string[] LogicalConditions
        {
            // A new array is built on each read.
            get { return new[] { "%", "=", ">", ">=", "<", "<=", "<>" }; }
        }

        public string[] LogicalRelations
        {
            get { return new[] { "AND", "OR" }; }
        }

        public ObservableCollection<Filter> Filters { get; } = new ObservableCollection<Filter>();

        /// <summary>
        /// 以 OR 相连的行合为一项（显示文本以“或”相连），AND 结束一项
        /// </summary>
        public IEnumerable<ListBoxItemClickWPF> ListBoxItems
        {
            get
            {
                // Example with captions A and B: rows (A, %, abc, OR), (A, =, x, AND), (B, >, 5,
                // null) give two items, "A ≈ abc 或 A：x" with two conditions and "B>5" with one.
                var list = new List<ListBoxItemClickWPF>();
                ListBoxItemClickWPF item = null;
                // Rows without a caption or operator are skipped without ending the current group,
                // so an OR row followed by an incomplete row still joins the next complete one.
                foreach (var filter in Filters.Where(f => !string.IsNullOrEmpty(f.FConditionStr) && !string.IsNullOrEmpty(f.FLogicalCondition)))
                {
                    // % shows as ≈ and = as a full-width colon; other operators appear as given,
                    // with no spaces around them.
                    string showText = filter.FConditionStr + (filter.FLogicalCondition.Contains("%") ? " ≈ " : filter.FLogicalCondition.Equals("=") ? "：" : filter.FLogicalCondition) + filter.FValue;
                    if (item == null)
                    {
                        item = new ListBoxItemClickWPF(showText) { ConditionList = new List<ListBoxCondition>() };
                        list.Add(item);
                    }
                    else
                    {
                        item.ShowText += " 或 " + showText;
                    }
                    // 条件中的列为列名，供查询拼接
                    string column = _dicFilter.FirstOrDefault(c => c.Value == filter.FConditionStr).Key ?? filter.FConditionStr;
                    item.ConditionList.Add(new ListBoxCondition(column, filter.FLogicalCondition, filter.FValue));
                    // A null relation or one containing AND closes the group; any other value,
                    // such as OR, lets the next row join it.
                    if (filter.FLogicalRelation == null || filter.FLogicalRelation.Contains("AND"))
                        item = null;
                }
                return list;
            }
        }

        /// <summary>
        /// 这些条件的SQL查询条件（不含where）
        /// </summary>
        public string StrWhere
        {
            // Only the display texts and DicFilter reach
            // AdvancedFilter.GetStrWhereByShowTextAndCols; the ConditionList built above is not
            // passed on.
            get { return AdvancedFilter.GetStrWhereByShowTextAndCols(ListBoxItems.Select(i => i.ShowText).ToList(), _dicFilter); }
        }
    }

    /// <summary>
    /// 一行筛选条件
    /// </summary>
    public class Filter
    {
        /// <summary>
        /// Holds the caption chosen in the dialog, not the column name.
        /// </summary>
        public string FConditionStr { get; set; }

        public string FLogicalCondition { get; set; }

        public string FValue { get; set; }

        /// <summary>
        /// AND or OR linking this row to the next; null also ends the OR group.
        /// </summary>
        public string FLogicalRelation { get; set; }
    }
}
