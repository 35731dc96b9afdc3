/*
 * Brings an ObservableCollection into line with a source sequence by editing it in place, so bound
 * grids receive individual replace, add and remove notifications. Example: target [a,b,c] with
 * source [a,x] keeps a, replaces b with x, then removes c.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ETRIMP_BusinessLogic
{
    /// <summary>
    /// 表格数据局部刷新
    /// </summary>
    public static class DataGridQuickUpdate
    {
        /// <summary>
        /// 把source的行逐个放入target：同位置不同的行替换，多出的移除，不足的追加（不用Clear，表格只局部刷新）
        /// </summary>
        public static void CopyCollection<T>(ObservableCollection<T> target, IEnumerable<T> source)
        {
            List<T> rows = source.ToList();
            for (int i = 0; i < rows.Count; i++)
            {
                if (i >= target.Count)
                    target.Add(rows[i]);
                else if (!Equals(target[i], rows[i]))
                    target[i] = rows[i];
            }
            while (target.Count > rows.Count)
            {
                target.RemoveAt(target.Count - 1);
            }
        }
    }
}
