/*
 * Registers attached dependency properties that put extra appearance values on MenuItem and
 * TreeViewItem elements: header, mark and popup brushes, icon content and geometry, corner radius
 * and widths. Each value is stored in the target element's own property store, so templates and
 * styles can set it or bind to it. Most properties pair a static registered field with static
 * Get/Set wrappers that call GetValue/SetValue on the target. The class itself holds no instance
 * state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace ElraDor.ResourceDic.Menu
{
    public class MenuItemHelper
    {
        #region AttachContent

        /// <summary>
        /// Typed as object with no default, so it reads null until set and accepts any content. The
        /// browsable attribute names only TreeViewItem, which affects designer listing, not where
        /// the property may be set.
        /// </summary>
        public static readonly DependencyProperty AttachContentProperty = DependencyProperty.RegisterAttached("AttachContent", typeof(object), typeof(MenuItemHelper), new PropertyMetadata());
        [AttachedPropertyBrowsableForType(typeof(TreeViewItem))]
        public static object GetAttachContent(DependencyObject obj)
        {
            // GetValue returns the effective value, so a style setter, trigger or binding counts
            // as much as a local value.
            return obj.GetValue(AttachContentProperty);

        }

        public static void SetAttachContent(DependencyObject obj, object value)
        {
            obj.SetValue(AttachContentProperty, value);
        }
        #endregion

        #region HeaderBackground

        /// <summary>
        /// No default is supplied, so the value is null on any element where it was never set, and
        /// a template binding Background to it draws no fill.
        /// </summary>
        public static readonly DependencyProperty HeaderBackgroundProperty = DependencyProperty.RegisterAttached("HeaderBackground", typeof(System.Windows.Media.Brush), typeof(MenuItemHelper), new PropertyMetadata());
        [AttachedPropertyBrowsableForType(typeof(MenuItem))]
        [AttachedPropertyBrowsableForType(typeof(TreeViewItem))]
        public static System.Windows.Media.Brush GetHeaderBackground(DependencyObject obj)
        {
            // The cast cannot fail on a wrong type because SetValue rejects any value not
            // assignable to the registered Brush type.
            return (System.Windows.Media.Brush)obj.GetValue(HeaderBackgroundProperty);

        }

        public static void SetHeaderBackground(DependencyObject obj, System.Windows.Media.Brush value)
        {
            obj.SetValue(HeaderBackgroundProperty, value);
        }
        #endregion

        #region HeaderMarkBackground

        public static readonly DependencyProperty HeaderMarkBackgroundProperty = DependencyProperty.RegisterAttached("HeaderMarkBackground", typeof(System.Windows.Media.Brush), typeof(MenuItemHelper), new PropertyMetadata());
        [AttachedPropertyBrowsableForType(typeof(MenuItem))]
        [AttachedPropertyBrowsableForType(typeof(TreeViewItem))]
        public static System.Windows.Media.Brush GetHeaderMarkBackground(DependencyObject obj)
        {
            return (System.Windows.Media.Brush)obj.GetValue(HeaderMarkBackgroundProperty);

        }

        public static void SetHeaderMarkBackground(DependencyObject obj, System.Windows.Media.Brush value)
        {
            obj.SetValue(HeaderMarkBackgroundProperty, value);
        }
        #endregion

        #region HeaderIconContent
        /// <summary>
        /// Typed as object, so text, an element or a geometry can all serve as the icon, and it
        /// reads null when unset.
        /// </summary>
        public static readonly DependencyProperty HeaderIconContentProperty = DependencyProperty.RegisterAttached("HeaderIconContent", typeof(object), typeof(MenuItemHelper), new PropertyMetadata());
        [AttachedPropertyBrowsableForType(typeof(MenuItem))]
        [AttachedPropertyBrowsableForType(typeof(TreeViewItem))]
        public static object GetHeaderIconContent(DependencyObject obj)
        {
            return obj.GetValue(HeaderIconContentProperty);

        }

        public static void SetHeaderIconContent(DependencyObject obj, object value)
        {
            obj.SetValue(HeaderIconContentProperty, value);
        }

        #endregion

        #region CornerRadius
        /// <summary>
        /// Defaults to a uniform radius of 0, so unstyled items keep square corners, and the
        /// unboxing cast in GetCornerRadius never meets null.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.RegisterAttached("CornerRadius", typeof(CornerRadius), typeof(MenuItemHelper), new PropertyMetadata(new CornerRadius(0)));
        [AttachedPropertyBrowsableForType(typeof(MenuItem))]
        public static CornerRadius GetCornerRadius(DependencyObject obj)
        {
            return (CornerRadius)obj.GetValue(CornerRadiusProperty);

        }

        public static void SetCornerRadius(DependencyObject obj, CornerRadius value)
        {
            obj.SetValue(CornerRadiusProperty, value);
        }
        #endregion



        #region MarkBackground

        /// <summary>
        /// Like the header brushes, this defaults to null, and the browsable attribute lists only
        /// MenuItem.
        /// </summary>
        public static readonly DependencyProperty MarkBackgroundProperty = DependencyProperty.RegisterAttached("MarkBackground", typeof(System.Windows.Media.Brush), typeof(MenuItemHelper), new PropertyMetadata());
        [AttachedPropertyBrowsableForType(typeof(MenuItem))]
        public static System.Windows.Media.Brush GetMarkBackground(DependencyObject obj)
        {
            return (System.Windows.Media.Brush)obj.GetValue(MarkBackgroundProperty);

        }

        public static void SetMarkBackground(DependencyObject obj, System.Windows.Media.Brush value)
        {
            obj.SetValue(MarkBackgroundProperty, value);
        }
        #endregion

        #region PopupBackground

        public static readonly DependencyProperty PopupBackgroundProperty = DependencyProperty.RegisterAttached("PopupBackground", typeof(System.Windows.Media.Brush), typeof(MenuItemHelper), new PropertyMetadata());
        [AttachedPropertyBrowsableForType(typeof(MenuItem))]
        public static System.Windows.Media.Brush GetPopupBackground(DependencyObject obj)
        {
            return (System.Windows.Media.Brush)obj.GetValue(PopupBackgroundProperty);

        }

        public static void SetPopupBackground(DependencyObject obj, System.Windows.Media.Brush value)
        {
            obj.SetValue(PopupBackgroundProperty, value);
        }
        #endregion

        #region PopupWidth

        /// <summary>
        /// Defaults to 0. Only a setter is declared, so the value is read back with
        /// GetValue(PopupWidthProperty) or by binding to the property path.
        /// </summary>
        public static readonly DependencyProperty PopupWidthProperty = DependencyProperty.RegisterAttached("PopupWidth", typeof(double), typeof(MenuItemHelper), new UIPropertyMetadata(default(double)));

        public static void SetPopupWidth(DependencyObject obj, double value)
        {
            obj.SetValue(PopupWidthProperty, value);
        }
        #endregion

        #region IconWidth


        /// <summary>
        /// Defaults to a GridLength of Auto, so a column width bound to it sizes to its content
        /// until another value is set. No static accessors are declared, so it is reached only
        /// through this field.
        /// </summary>
        public static readonly DependencyProperty IconWidthProperty = DependencyProperty.RegisterAttached("IconWidth", typeof(System.Windows.GridLength), typeof(MenuItemHelper), new PropertyMetadata(new System.Windows.GridLength(1,GridUnitType.Auto)));
        #endregion

        #region IconPathProperty


        /// <summary>
        /// Registered as StreamGeometry rather than Geometry, so SetValue rejects other Geometry
        /// subclasses, such as a PathGeometry, with an ArgumentException.
        /// </summary>
        public static readonly DependencyProperty IconPathProperty = DependencyProperty.RegisterAttached("IconPath", typeof(System.Windows.Media.StreamGeometry), typeof(MenuItemHelper), new UIPropertyMetadata());
        [AttachedPropertyBrowsableForType(typeof(TreeViewItem))]
        public static System.Windows.Media.StreamGeometry GetIconPath(DependencyObject obj)
        {
            return (System.Windows.Media.StreamGeometry)obj.GetValue(IconPathProperty);

        }
        public static void SetIconPath(DependencyObject obj, System.Windows.Media.StreamGeometry value)
        {
            obj.SetValue(IconPathProperty, value);
        }
        #endregion

        #region ContentWidthProperty

        /// <summary>
        /// Defaults to NaN, the value WPF layout treats as Auto for Width, so a Width bound to it
        /// sizes to content until a number is set.
        /// </summary>
        public static readonly DependencyProperty ContentWidthProperty = DependencyProperty.RegisterAttached("ContentWidth", typeof(double), typeof(MenuItemHelper), new UIPropertyMetadata(double.NaN));
        [AttachedPropertyBrowsableForType(typeof(MenuItem))]
        [AttachedPropertyBrowsableForType(typeof(TreeViewItem))]
        public static double GetContentWidth(DependencyObject obj)
        {
            return (double)obj.GetValue(ContentWidthProperty);

        }
        public static void SetContentWidth(DependencyObject obj, double value)
        {
            obj.SetValue(ContentWidthProperty, value);
        }
        #endregion

        #region PathFill

        /// <summary>
        /// Registered as SolidColorBrush, so setting a gradient or image brush throws from
        /// SetValue, and the getter's cast only ever sees a SolidColorBrush or null.
        /// </summary>
        public static readonly DependencyProperty PathFillProperty = DependencyProperty.RegisterAttached("PathFill", typeof(System.Windows.Media.SolidColorBrush), typeof(MenuItemHelper), new UIPropertyMetadata());

        public static System.Windows.Media.SolidColorBrush GetPathFill(DependencyObject obj)
        {
            return (System.Windows.Media.SolidColorBrush)obj.GetValue(PathFillProperty);

        }
        public static void SetPathFill(DependencyObject obj, System.Windows.Media.SolidColorBrush value)
        {
            obj.SetValue(PathFillProperty, value);
        }
        #endregion
    }
}
