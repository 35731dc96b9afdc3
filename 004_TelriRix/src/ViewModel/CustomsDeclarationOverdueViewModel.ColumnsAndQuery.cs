/*
 * Builds the grid columns and runs the paged query for the overdue-declaration view model.
 * CargoOrProductQuery stores the InputCollection text in sWhere and starts ThreadQuery in the
 * background. ThreadQuery combines the quick filters, the declaration-number search and sWhere
 * through QueryWhere. It fetches one page through CustomerDeclarationQuery and updates the
 * collection on the UI dispatcher. Selection is kept in SelectedDC keyed by ckbgd_ID, so ticks
 * survive paging and are re-applied to each page loaded; IsAllSelected reflects only the current
 * page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Data;
using BELMETRA_ControlLibrary.Model;
using CustomsDeclaration;
using ETRIMP_BusinessLogic;
using GalleVio;
using TelriRix.Model;

namespace TelriRix.ViewModel
{
    public partial class CustomsDeclarationOverdueViewModel
    {
        /// <summary>
        /// 渐进式查询提示值：报关单的各列（列名 → 中文名）
        /// </summary>
        private Dictionary<string, string> LoadColumns()
        {
            // Only the ChineseName attribute of each column is kept, as its prompt text.
            return new BatchModifying().LoadDataBgdColumns().ToDictionary(c => c.Key, c => c.Value["ChineseName"]);
        }

        /// <summary>
        /// 两种模式的表格列：勾选列，再按列名、标题的各列
        /// </summary>
        private void LoadDataColumns()
        {
            // Both column sets are built up front, so switching mode in SetDataGridColumns only
            // swaps which collection is shown.
            SetColumns(_showCargoGridColumn, CargoColumns);
            SetColumns(_showGridColumn, ExportColumns.Instance.Select_CargoOrProductColumns(Inquire.Product));
        }

        private static void SetColumns(ObservableCollection<DataGridColumn> gridColumns, Dictionary<string, string> columns)
        {
            gridColumns.Clear();
            // The tick column binds Selected with PropertyChanged so a tick updates the row at
            // once rather than on focus loss; NotifyOnSourceUpdated raises SourceUpdated for each
            // change.
            gridColumns.Add(new DataGridCheckBoxColumn { Binding = new Binding("Selected") { NotifyOnSourceUpdated = true, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged } });
            foreach (var column in columns)
            {
                // The dictionary key is the binding path and sort member, and the value is the
                // header; text columns are read-only.
                gridColumns.Add(new DataGridTextColumn { Header = column.Value, Binding = new Binding(column.Key), SortMemberPath = column.Key, IsReadOnly = true });
            }
        }

        /// <summary>
        /// 表格用当前模式的列
        /// </summary>
        private void SetDataGridColumns()
        {
            // Cargo mode uses CargoColumns; any other mode uses the product columns.
            GridColumn = CargoOrProduct == Inquire.Cargo ? _showCargoGridColumn : _showGridColumn;
        }

        /// <summary>
        /// 条件改变：清除勾选
        /// </summary>
        private void ClearCheckBox()
        {
            // Clearing SelectedDC as well as the rows stops ticks made under earlier conditions
            // from being reapplied when the next page loads.
            SelectedDC.Clear();
            foreach (var row in CustomsDeclarationsCollection)
            {
                row.Selected = false;
            }
            IsAllSelected = false;
        }

        /// <summary>
        /// 按当前条件查询（后台）
        /// </summary>
        private void CargoOrProductQuery()
        {
            // sWhere is set on the calling thread before the task starts, so the background query
            // uses the conditions as they stood at that moment.
            sWhere = InputCollection();
            Task.Factory.StartNew(ThreadQuery);
        }

        /// <summary>
        /// 查询当前页的报关单并显示，之后更新主窗口的逾期提醒（在后台线程上调用）
        /// </summary>
        private void ThreadQuery()
        {
            // The application dispatcher is captured so UI-bound properties can be set from this
            // background thread through Invoke.
            var dispatcher = System.Windows.Application.Current.Dispatcher;
            try
            {
                dispatcher.Invoke(new Action(() => WaitImg = true));
                List<object> values = new List<object>();
                // QueryWhere fills values in placeholder order from @p0, so the text and the array
                // line up when passed together.
                string where = QueryWhere(values);
                int total;
                // CurrentPage counts from 1; QueryCustomsDeclaration treats lower values as 1.
                IList<CustomsDeclarationForExport> rows = _customerDeclarationQuery.QueryCustomsDeclaration(where, values.ToArray(), PageSize, CurrentPage, out total);
                dispatcher.Invoke(new Action(() =>
                {
                    foreach (var row in rows)
                    {
                        // Restores the tick on rows already held in SelectedDC from earlier pages
                        // or queries.
                        row.Selected = SelectedDC.ContainsKey(row.ckbgd_ID);
                    }
                    CustomsDeclarationsCollection = new ObservableCollection<CustomsDeclarationForExport>(rows);
                    rowsSum = total;
                    _nMax = total;
                    ShowDataCurrentNum = string.Format("当前{0}条，共{1}条", rows.Count, total);
                    // Runs after the collection is replaced, so the header tick reflects the new
                    // page.
                    SelectCheckBox();
                }));
                // The reminder refresh runs on this background thread after the page is shown;
                // nothing happens when no action is set.
                updPlatformOverdueRemindAction?.Invoke();
            }
            catch (Exception e)
            {
                // Errors are only logged; the finally block still clears WaitImg.
                CommonFunctions.WriteExceptionLog(e, "报关单逾期");
            }
            finally
            {
                dispatcher.Invoke(new Action(() => WaitImg = false));
            }
        }

        /// <summary>
        /// 查询条件：快捷筛选（逾期类型、备案状态、申报状态按所示文字）、报关单号（≈），再加 sWhere
        /// </summary>
        private string QueryWhere(List<object> values)
        {
            List<string> where = new List<string>();
            // Each call appends its value and uses the new last index, so the order of calls fixes
            // the placeholder numbers.
            AddQuickFilter(where, values, itemType, "超期状态");
            AddQuickFilter(where, values, itemState, "备案状态");
            AddQuickFilter(where, values, itemSbState, "申报状态");
            if (ListBoxItems.Contains(itemBgdNo) && !string.IsNullOrEmpty(_queryBgdNoMore))
            {
                List<string> bgdNos = new List<string>();
                // Each comma-separated piece becomes a LIKE '%piece%' term joined with OR, and
                // empty pieces are dropped. Example: "A1,B2" with no earlier values gives (bgd_no
                // LIKE @p0 OR bgd_no LIKE @p1).
                foreach (string bgdNo in _queryBgdNoMore.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    values.Add("%" + bgdNo + "%");
                    bgdNos.Add("bgd_no LIKE @p" + (values.Count - 1));
                }
                where.Add("(" + string.Join(" OR ", bgdNos) + ")");
            }
            // sWhere goes last, so a trailing AND from InputCollection ends the joined text, where
            // the query's Where helper strips it.
            if (!string.IsNullOrWhiteSpace(sWhere))
            {
                where.Add(sWhere);
            }
            // With no conditions the result is empty and the query returns all rows.
            return string.Join(" AND ", where);
        }

        /// <summary>
        /// 快捷筛选项（没有条件列表的）：标题为 caption 的列等于“：”后的文字
        /// </summary>
        private void AddQuickFilter(List<string> where, List<object> values, ListBoxItemClickWPF item, string caption)
        {
            // The column is found by its Chinese caption; for a caption that is missing,
            // FirstOrDefault yields a default pair whose Key is null.
            string column = CargoColumns.FirstOrDefault(c => c.Value == caption).Key;
            // Nothing is added when the item isn't shown, has a ConditionList, or its caption has
            // no column.
            if (!ListBoxItems.Contains(item) || item.ConditionList != null || column == null)
            {
                return;
            }
            // The value is the text after the full-width colon: "备案状态：已备案" gives "已备案". Without a
            // colon IndexOf returns -1 and the whole text is used.
            values.Add(item.ShowText.Substring(item.ShowText.IndexOf('：') + 1));
            where.Add(column + "=@p" + (values.Count - 1));
        }

        /// <summary>
        /// 当前页全部勾选或全部取消
        /// </summary>
        public void IfAllSelectMethod(bool isAllSelected)
        {
            foreach (var row in CustomsDeclarationsCollection)
            {
                row.Selected = isAllSelected;
                if (isAllSelected)
                {
                    // Indexer assignment adds or replaces, so ticking a page twice adds no
                    // duplicates; Remove of an absent key does nothing.
                    SelectedDC[row.ckbgd_ID] = row;
                }
                else
                {
                    SelectedDC.Remove(row.ckbgd_ID);
                }
            }
        }

        /// <summary>
        /// 勾选变化后：当前页全部勾选即为全选
        /// </summary>
        private void SelectCheckBox()
        {
            // An empty page is never counted as all-selected.
            IsAllSelected = CustomsDeclarationsCollection.Count > 0 && CustomsDeclarationsCollection.All(row => row.Selected);
        }
    }
}
