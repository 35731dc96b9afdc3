/*
 * Holds two stateless checks over risk-control records: a status-change gate keyed on the approval
 * flag, and a lookup of the first row that has a code in a DataTable passed in as a plain object.
 */
using System.Data;

namespace Entities.RiskControlEntities
{
    /// <summary>
    /// 风控记录的状态校验与代码取名
    /// </summary>
    public static class Func
    {
        /// <summary>
        /// 状态变更校验：审批通过（sp_flag 为 "1"）后状态才能置为有效值，未审批时只能为空或 "0"
        /// </summary>
        /// <param name="sp_flag">当前审批标志</param>
        /// <param name="flag">要设置的状态</param>
        /// <param name="msg">不允许时的提示</param>
        public static bool CanChangeStatus(string sp_flag, string flag, out string msg)
        {
            msg = "";
            // Example: sp_flag "0" with flag "2" fails, while flag "0" or null passes, so
            // resetting a status is allowed without approval.
            if (sp_flag == "1" || string.IsNullOrEmpty(flag) || flag == "0")
            {
                return true;
            }
            msg = "未审批通过，不能变更状态";
            return false;
        }

        /// <summary>
        /// 从代码列表（DataTable）中取第一条有代码的记录的名称，没有时返回 defaultValue
        /// </summary>
        public static string FirstCodedName(object list, string nameField, string codeField, string defaultValue)
        {
            // Anything that is not a DataTable, null included, falls through to defaultValue; a
            // DBNull code cell counts as empty because its ToString is "".
            DataTable dt = list as DataTable;
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (!string.IsNullOrEmpty(row[codeField].ToString()))
                    {
                        return row[nameField].ToString();
                    }
                }
            }
            return defaultValue;
        }
    }
}
