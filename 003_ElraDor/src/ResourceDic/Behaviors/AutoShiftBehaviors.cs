using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace ElraDor.ResourceDic.Behaviors
{
    public partial class AutoShiftBehaviors : Behavior<FrameworkElement>
    {
        

        public static readonly DependencyProperty ParentProperty = DependencyProperty.Register(
            "Parent", typeof(Control), typeof(AutoShiftBehaviors),
            new UIPropertyMetadata(null, OnParentChanged));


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
            // Set only from the size-change handler.
            private set
            {
                _offsetHeight = value;
            }
        }

        /// <summary>
        /// Sizes and item top are stored before GetOffsetHeight runs, so it reads the current
        /// values.
        /// </summary>
        private void AssociatedObject_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            _parentSize = e.NewSize;
            // This uses DesiredSize, not ActualSize. With no associated object it falls back to an
            // empty Size.
            _itemSize = AssociatedObject == null ? new Size() : AssociatedObject.DesiredSize;

            _itemTop = GetItemTop();

            OffsetHeight = GetOffsetHeight();
        }

        /// <summary>
        /// Top of the item within its parent control.
        /// </summary>
        private double GetItemTop()
        {
            var parent = GetValue(ParentProperty) as Control;
            if (_currentChild == null || parent == null)
                return 0;
            return _currentChild.TranslatePoint(new Point(), parent).Y;
        }

        /// <summary>
        /// Upward shift (negative) when the item's bottom passes the parent's, otherwise 0.
        /// </summary>
        private double GetOffsetHeight()
        {
            double over = _itemTop + _itemSize.Height - _parentSize.Height;
            return over > 0 ? -over : 0;
        }

        /// <summary>
        /// Follows the parent control's size changes.
        /// </summary>
        private static void OnParentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var behavior = (AutoShiftBehaviors)d;
            var oldParent = e.OldValue as Control;
            var newParent = e.NewValue as Control;
            if (oldParent != null)
                oldParent.SizeChanged -= behavior.AssociatedObject_SizeChanged;
            if (newParent != null)
                newParent.SizeChanged += behavior.AssociatedObject_SizeChanged;
        }

        /// <summary>
        /// The TreeViewItem whose template holds this behavior.
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();
            _currentChild = AssociatedObject.TemplatedParent as TreeViewItem;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
        }
    }
}
