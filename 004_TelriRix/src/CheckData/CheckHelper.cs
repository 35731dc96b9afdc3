/*
 * Checks two text inputs: a tax period written as yyyyMM, and a batch number from 1 to 99.
 */
using System;
using System.Globalization;

namespace TelriRix.CheckData
{
    /// <summary>
    /// 输入检查
    /// </summary>
    public static class CheckHelper
    {
        /// <summary>
        /// 所属期：yyyyMM
        /// </summary>
        public static bool CheckYearMonth(string value)
        {
            DateTime date;
            // The exact format with the invariant culture means "202413" fails because month 13
            // does not exist, while "202412" passes.
            return DateTime.TryParseExact(value, "yyyyMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>
        /// 批次号：1-99
        /// </summary>
        public static bool CheckPhaseNo(string value)
        {
            int no;
            // NumberStyles.None rejects signs, spaces and separators, so "+5" and " 5" fail; "05"
            // parses to 5 and passes, and "100" fails the range check.
            return int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out no) && no >= 1 && no <= 99;
        }
    }
}
