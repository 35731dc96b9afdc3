/*
 * Layout helpers for WPF elements. GetMaxSize works out how much room an element may take inside
 * its parent, and GetVisualChild searches the visual tree for the first descendant of a given
 * type.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace ElraDor.Helper
{
    public static class ControlsHelper
    {
        /// <summary>
        /// 取得允许指定控件占用的最大空间
        /// </summary>
        /// <param name="size">控件的父控件尺寸</param>
        /// <returns>返回的尺寸数值肯定是大于等于零的</returns>
        public static Size GetMaxSize(UIElement element, Size size, Size offset)
        {
            // For example, size 300x200 with offset 20x250 gives 280 and 0, because the negative
            // height is clamped to zero.
            double maxWidth = Math.Max(0.0, size.Width - offset.Width);
            double maxHeight = Math.Max(0.0, size.Height - offset.Height);
            var ctrl = element as Control;
            if (ctrl != null)
            {
                // MaxWidth and MaxHeight default to infinity, so they only cut the size when set.
                maxWidth = Math.Min(maxWidth, ctrl.MaxWidth);
                maxHeight = Math.Min(maxHeight, ctrl.MaxHeight);
            }
            else if (!(element is Image))
            {
                // Elements that are neither Controls nor Images are capped by their current
                // rendered size; an Image is limited only by the parent's remaining space.
                maxWidth = Math.Min(maxWidth, element.RenderSize.Width);
                maxHeight = Math.Min(maxHeight, element.RenderSize.Height);
            }
            return new Size(maxWidth, maxHeight);
        }

        /// <summary>
        /// 取得指定类型(或子类型)的子控件
        /// </summary>
        public static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            T child = default(T);
            int numVisuals = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < numVisuals; i++)
            {
                Visual visual = VisualTreeHelper.GetChild(parent, i) as Visual;
                child = visual as T;
                if (child == null)
                {
                    // Depth-first: each child is tested before its own descendants, and the first
                    // match in child order wins. The method returns null when nothing matches.
                    child = GetVisualChild<T>(visual);
                }
                if (child != null)
                {
                    break;
                }
            }
            return child;
        }
    }
}
