/*
 * Declares the attached properties a corner badge reads: text, font size and margin.
 */
namespace ElraDor.ResourceDic.Helper
{
    using System.Windows;

    /// <summary>
    /// 角标（CornerSignAdorner）的附加属性：文本、字号、边距
    /// </summary>
    public static class CornerSignHelper
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.RegisterAttached("Text", typeof(string), typeof(CornerSignHelper), new PropertyMetadata(string.Empty));

        /// <summary>
        /// The default must be the double 10.0; an int 10 would make registration throw, because
        /// the metadata type has to match exactly.
        /// </summary>
        public static readonly DependencyProperty FontSizeProperty =
            DependencyProperty.RegisterAttached("FontSize", typeof(double), typeof(CornerSignHelper), new PropertyMetadata(10.0));

        public static readonly DependencyProperty MarginProperty =
            DependencyProperty.RegisterAttached("Margin", typeof(Thickness), typeof(CornerSignHelper), new PropertyMetadata(new Thickness(0)));
    }
}
