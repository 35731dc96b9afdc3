/*
 * Holds process-wide lookup tables in static dictionaries: one shared by every QueryTextBox
 * instance and one in each list holder. Nothing here creates them, so each stays null until a
 * caller assigns it.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace ElraDor.ViewControl
{
    /// <summary>
    /// 报关单查询输入框
    /// </summary>
    public class QueryTextBox : TextBox
    {
        /// <summary>
        /// 可查询的列：列名 → 标题（渐进式查询提示）
        /// </summary>
        public static Dictionary<string, string> FilterValue { get; set; }
    }

    /// <summary>
    /// 出口报关单（货物清单）列表
    /// </summary>
    public static class SolroLixForExportWPF
    {
        /// <summary>
        /// This is a separate type from the nested class of the same name below, so assigning one
        /// dictionary leaves the other unchanged.
        /// </summary>
        public static class ListOperationData
        {
            /// <summary>
            /// 允许查看的数据地区
            /// </summary>
            public static Dictionary<string, string> AllowDataLoactionDic { get; set; }
        }
    }

    /// <summary>
    /// 出口报关单（单证核销）列表
    /// </summary>
    public static class SolroLixOnCargoForExportWPF
    {
        /// <summary>
        /// This dictionary is independent of the one above and needs its own assignment.
        /// </summary>
        public static class ListOperationData
        {
            /// <summary>
            /// 允许查看的数据地区
            /// </summary>
            public static Dictionary<string, string> AllowDataLoactionDic { get; set; }
        }
    }
}
