/*
 * Declares WPF attached properties that styles and templates can set on any element to control tab
 * header visibility, tab item width and height, content padding, and header margin and foreground.
 * Each property is registered once on TabControlHelper, but its value is stored on whichever
 * DependencyObject it is attached to. Values set in XAML or through the static Set methods are
 * read back by the Get methods or by bindings on the registered name.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ElraDor.ResourceDic.Helper
{
   public class TabControlHelper
   {
        /// <summary>
        /// The cast is safe for unset elements because they return the registered default, Visible.
        /// </summary>
        public static Visibility GetHeadersVisibility(DependencyObject obj)
        {
            return (Visibility)obj.GetValue(HeadersVisibilityProperty);
        }

        public static void SetHeadersVisibility(DependencyObject obj, Visibility value)
        {
            obj.SetValue(HeadersVisibilityProperty, value);
        }
        /// <summary>
        /// With a Visible default, headers stay shown on any element that never sets this.
        /// </summary>
        public static readonly DependencyProperty HeadersVisibilityProperty =
            DependencyProperty.RegisterAttached("HeadersVisibility", typeof(Visibility), typeof(TabControlHelper), new UIPropertyMetadata(Visibility.Visible));



        /// <summary>
        /// Nullable with a null default, so an element with no width set reads back null rather
        /// than 0.
        /// </summary>
        public static double? GetItemWidth(DependencyObject obj)
        {
            return (double?)obj.GetValue(ItemWidthProperty);
        }
        public static void SetItemWidth(DependencyObject obj, double? value)
        {
            obj.SetValue(ItemWidthProperty, value);
        }
        /// <summary>
        /// The metadata has no change callback, so assigning a value runs no code in this class.
        /// </summary>
        public static readonly DependencyProperty ItemWidthProperty =
            DependencyProperty.RegisterAttached("ItemWidth", typeof(double?), typeof(TabControlHelper), new UIPropertyMetadata((PropertyChangedCallback)null));

        public static double? GetItemHeight(DependencyObject obj)
        {
            return (double?)obj.GetValue(ItemHeightProperty);
        }
        /// <summary>
        /// Same as ItemWidth: nullable, null by default, and no change callback.
        /// </summary>
        public static readonly DependencyProperty ItemHeightProperty =
            DependencyProperty.RegisterAttached("ItemHeight", typeof(double?), typeof(TabControlHelper), new UIPropertyMetadata((PropertyChangedCallback)null));


        public static Thickness GetContentPadding(DependencyObject obj)
        {
            return (Thickness)obj.GetValue(ContentPaddingProperty);
        }
        public static void SetContentPadding(DependencyObject obj, Thickness value)
        {
            obj.SetValue(ContentPaddingProperty, value);
        }
        /// <summary>
        /// The default is a zero Thickness on all four sides.
        /// </summary>
        public static readonly DependencyProperty ContentPaddingProperty =
            DependencyProperty.RegisterAttached("ContentPadding", typeof(Thickness), typeof(TabControlHelper), new UIPropertyMetadata(new Thickness(0)));



        public static void SetHeaderMargin(DependencyObject obj, Thickness value)
        {
            obj.SetValue(HeaderMarginProperty, value);
        }
        /// <summary>
        /// The default is a zero margin on all four sides.
        /// </summary>
        public static readonly DependencyProperty HeaderMarginProperty =
            DependencyProperty.RegisterAttached("HeaderMargin", typeof(Thickness), typeof(TabControlHelper), new UIPropertyMetadata(new Thickness(0, 0, 0, 0)));

        /// <summary>
        /// Typed as SolidColorBrush, so gradient or other brush kinds cannot be stored. The black
        /// default is created once at registration and shared by every element that leaves it
        /// unset.
        /// </summary>
        public static void SetHeaderForeground(DependencyObject obj, SolidColorBrush value)
        {
            obj.SetValue(HeaderForegroundProperty, value);
        }
        // 标题前景
        public static readonly DependencyProperty HeaderForegroundProperty = DependencyProperty.RegisterAttached("HeaderForeground", typeof(SolidColorBrush), typeof(TabControlHelper), new UIPropertyMetadata(new SolidColorBrush(Colors.Black)));

    }
}
