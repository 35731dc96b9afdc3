using System.Windows;
using System.Windows.Controls;

namespace ElraDor.ResourceDic.Panel
{
    public class AutoPanel: System.Windows.Controls.Panel
    {
       
       private bool _isWidthOver=false;
        /// <summary>
        /// Defaults to null. Being double?, an unset width stays distinct from a width of zero.
        /// </summary>
        public static readonly DependencyProperty ItemWidthProperty = DependencyProperty.Register(
           "ItemWidth", typeof(double?), typeof(AutoPanel), new UIPropertyMetadata(null));
        public double? ItemWidth
        {
            set
            {
                this.SetValue(ItemWidthProperty, value);
            }
        }
        /// <summary>
        /// Like ItemWidth, this defaults to null, so an unset height stays distinct from zero.
        /// </summary>
        public static readonly DependencyProperty ItemHeightProperty = DependencyProperty.Register(
           "ItemHeight", typeof(double?), typeof(AutoPanel), new UIPropertyMetadata(null));

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            return Layout(availableSize, false);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            Layout(finalSize, true);
            return finalSize;
        }

        /// <summary>
        /// Lays children out left to right, wrapping when a row is full; each takes ItemWidth/ItemHeight, or its desired size when unset.
        /// </summary>
        private Size Layout(Size size, bool arrange)
        {
            var itemWidth = (double?)GetValue(ItemWidthProperty);
            var itemHeight = (double?)GetValue(ItemHeightProperty);
            double x = 0, y = 0, lineHeight = 0, width = 0;
            _isWidthOver = false;
            foreach (UIElement child in InternalChildren)
            {
                if (!arrange)
                    child.Measure(new Size(itemWidth ?? size.Width, itemHeight ?? size.Height));
                double w = itemWidth ?? child.DesiredSize.Width, h = itemHeight ?? child.DesiredSize.Height;
                if (x > 0 && x + w > size.Width)
                {
                    _isWidthOver = true;
                    x = 0;
                    y += lineHeight;
                    lineHeight = 0;
                }
                if (arrange)
                    child.Arrange(new Rect(x, y, w, h));
                x += w;
                lineHeight = System.Math.Max(lineHeight, h);
                width = System.Math.Max(width, x);
            }
            return new Size(width, y + lineHeight);
        }
    }
}
