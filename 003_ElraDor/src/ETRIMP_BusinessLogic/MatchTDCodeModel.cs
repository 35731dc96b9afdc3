/*
 * Merges manually entered trade modes into matched, comparing by tdcode only. The candidates are
 * collected with ToList before any Add, so two manual entries that share a new code are both
 * added.
 */
using System.Collections.Generic;
using System.Linq;
using Entities;

namespace ETRIMP_BusinessLogic
{
    /// <summary>
    /// 配单贸易方式
    /// </summary>
    public static class MatchTDCodeModel
    {
        /// <summary>
        /// 把手工输入的贸易方式加入配单贸易方式（已有相同代码的跳过）
        /// </summary>
        public static void AddTDCode(IList<TradeMode> manual, IList<TradeMode> matched)
        {
            foreach (TradeMode mode in manual.Where(m => !matched.Any(t => t.tdcode == m.tdcode)).ToList())
            {
                matched.Add(mode);
            }
        }
    }
}
