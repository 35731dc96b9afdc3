/*
 * A WPF behavior for a FrameworkElement that takes a Parent control through a dependency property
 * and keeps layout measurements from size changes. The size-change handler stores the new size and
 * the element's desired size, then computes an item top and an OffsetHeight from the GetItemTop
 * and GetOffsetHeight helpers, which both return 0.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace ElraDor.ResourceDic.Behaviors
{
    public partial class AutoShiftBehaviors : Behavior<FrameworkElement>
    {
        

        /// <summary>
        /// The default is null, and every change of the value is routed to OnParentChanged.
        /// </summary>
        public static readonly DependencyProperty ParentProperty = DependencyProperty.Register(
            "Parent", typeof(Control), typeof(AutoShiftBehaviors),
            new UIPropertyMetadata(null, OnParentChanged));


        /// <summary>
        /// The wrapper only has a setter, so code that needs the value must call
        /// GetValue(ParentProperty).
        /// </summary>
        public Control Parent
        {
            set { SetValue(ParentProperty, value); }
        }

        private double _offsetHeight;

        private TreeViewItem _currentChild;

        private Size _parentSize;

        private Size _itemSize;

        private double _itemTop;

        public double OffsetHeight
        {
            get { return _offsetHeight; }
            private set
            {
                _offsetHeight = value;
            }
        }

        private void AssociatedObject_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            _parentSize = e.NewSize;
            // When the behavior is not attached, AssociatedObject is null and the item size falls
            // back to an empty 0 by 0 Size.
            _itemSize = AssociatedObject == null ? new Size() : AssociatedObject.DesiredSize;

            _itemTop = GetItemTop();

            OffsetHeight = GetOffsetHeight();
        }

        private double GetItemTop()
        {
            return 0;
        }

        private double GetOffsetHeight()
        {
            return 0;
        }

        private static void OnParentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
        }
    }
}
