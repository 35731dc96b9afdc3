/*
 * Holds data-permission settings in one shared static instance, including the area codes allowed
 * for no-information queries, kept in a dictionary that starts empty.
 */
using System.Collections.Generic;

namespace TelriRix.ViewModel.CommonVM
{
    /// <summary>
    /// 数据权限
    /// </summary>
    public class LimitDataPermissions
    {
        public static readonly LimitDataPermissions Instance = new LimitDataPermissions();

        /// <summary>
        /// 无信息查询允许的地区代码
        /// </summary>
        public Dictionary<string, string> WuxxQueryAreacode { get; } = new Dictionary<string, string>();
    }
}
