/*
 * Walks up from an element to its nearest ancestor of a given type, mixing the visual and logical
 * trees.
 */
using System.Windows;
using System.Windows.Media;

namespace ElraDor.ResourceDic.Combobox
{
    /// <summary>
    /// 依赖对象树的查找
    /// </summary>
    public static class DepInvokeHelper
    {
        /// <summary>
        /// 自身起向上（可视树，无可视父级时逻辑树，如Popup内容）找第一个T，找不到为null
        /// </summary>
        public static T FindUpperParent<T>(object source) where T : DependencyObject
        {
            var current = source as DependencyObject;
            while (current != null && !(current is T))
            {
                // VisualTreeHelper.GetParent accepts only visuals, so any other element goes
                // straight to its logical parent; the source itself is returned when it already is
                // T.
                var parent = current is Visual ? VisualTreeHelper.GetParent(current) : null;
                current = parent ?? LogicalTreeHelper.GetParent(current);
            }
            return current as T;
        }
    }
}
