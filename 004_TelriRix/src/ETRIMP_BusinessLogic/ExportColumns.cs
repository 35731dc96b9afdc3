/*
 * Holds column sets for the declaration list, each a map from column name to header text.
 * ExportColumns.Instance keeps the fixed cargo columns and the extra product columns, and
 * Select_CargoOrProductColumns joins them per mode into a new dictionary. DeclarationQuery copies
 * a column set into a target on the UI thread and trims a set to the columns visible in a mode.
 * DeclaractionQueryCondition holds the current table's columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using TelriRix.Model;

namespace ETRIMP_BusinessLogic
{
    /// <summary>
    /// 报关单列表的列：列名 → 标题
    /// </summary>
    public class ExportColumns
    {
        /// <summary>
        /// A single shared instance; its shippingMethod dictionaries start out empty.
        /// </summary>
        public static readonly ExportColumns Instance = new ExportColumns();

        /// <summary>
        /// 单证核销（货物）模式的列
        /// </summary>
        private readonly Dictionary<string, string> _cargoColumns = new Dictionary<string, string>
        {
            { "bgd_no", "报关单号" },
            { "lj_date", "离境日期" },
            { "overdueState", "超期状态" },
            { "wuxx", "备案状态" },
            { "sbzt", "申报状态" },
            { "inv_no", "发票号" },
            { "dbfname", "业务类型" }
        };

        /// <summary>
        /// 货物清单（商品）模式另有的商品列
        /// </summary>
        private readonly Dictionary<string, string> _productColumns = new Dictionary<string, string>
        {
            { "spxh", "商品序号" },
            { "cmcode", "商品编码" },
            { "cmname", "品名" },
            { "cj_qnt", "成交数量" },
            { "yb_amt", "原币总价" }
        };

        /// <summary>
        /// 各模式按运输方式显示的列（列名 → 标题）
        /// </summary>
        public Dictionary<string, string> shippingMethodCargo = new Dictionary<string, string>();

        public Dictionary<string, string> shippingMethodProduct = new Dictionary<string, string>();

        /// <summary>
        /// 该模式的列（新的字典，调用方可改）
        /// </summary>
        public Dictionary<string, string> Select_CargoOrProductColumns(Inquire cargoOrProduct)
        {
            // Copying keeps callers' changes out of _cargoColumns.
            Dictionary<string, string> columns = new Dictionary<string, string>(_cargoColumns);
            if (cargoOrProduct == Inquire.Product)
            {
                foreach (var column in _productColumns)
                {
                    // Add throws on a duplicate key; no product key repeats a cargo key, so
                    // product mode yields 12 columns (7 + 5).
                    columns.Add(column.Key, column.Value);
                }
            }
            return columns;
        }
    }

    /// <summary>
    /// 报关单查询的列设置
    /// </summary>
    public static class DeclarationQuery
    {
        /// <summary>
        /// 在界面线程上把 target 设为 all 的各列
        /// </summary>
        public static void SetGridColumns(Dispatcher dispatcher, Dictionary<string, string> all, Dictionary<string, string> target)
        {
            // Invoke blocks until the copy has run on the dispatcher thread, so target is complete
            // when the method returns.
            dispatcher.Invoke(new Action(() =>
            {
                // Clearing first makes target an exact copy of all, with no stale entries left
                // over.
                target.Clear();
                foreach (var column in all)
                {
                    target.Add(column.Key, column.Value);
                }
            }));
        }

        /// <summary>
        /// 列 column 按该模式要显示的列取标题，不显示的移除
        /// </summary>
        public static void ChangeCargoColumns(string column, Inquire cargoOrProduct, Dictionary<string, string> visible, Dictionary<string, string> columns)
        {
            // A column present in visible is set or added with the header from visible. A column
            // not in visible is removed from columns, or left alone if columns does not have it
            // either.
            if (visible.ContainsKey(column))
            {
                columns[column] = visible[column];
            }
            else
            {
                columns.Remove(column);
            }
        }
    }

    /// <summary>
    /// 报关单查询条件
    /// </summary>
    public static class DeclaractionQueryCondition
    {
        /// <summary>
        /// 当前查询表的列（列名 → 标题）
        /// </summary>
        public static Dictionary<string, string> CurrentTableEntityDictionary { get; set; }
    }
}
