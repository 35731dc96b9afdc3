/*
 * Overlays a red circular badge carrying text on an adorned element. The badge's margin, text and
 * font size are bound to CornerSignHelper attached properties on that element. The adorner owns a
 * single Grid, which holds an ellipse under a centered TextBlock. It reports that Grid to WPF as
 * its only visual child through the VisualCollection overrides, and layout arranges the Grid over
 * the adorner's whole final size.
 */
namespace ElraDor.ResourceDic.Helper
{
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Media;
    using System.Windows.Shapes;

    public class CornerSignAdorner : Adorner
    {
        private readonly VisualCollection _visuals;
        private readonly Grid panel;

        static CornerSignAdorner()
        {
            // For this type, the alignment defaults become Right and Top, and both properties bind
            // two-way by default.
            HorizontalAlignmentProperty.OverrideMetadata(typeof(CornerSignAdorner), new FrameworkPropertyMetadata(HorizontalAlignment.Right, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
            VerticalAlignmentProperty.OverrideMetadata(typeof(CornerSignAdorner), new FrameworkPropertyMetadata(VerticalAlignment.Top, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        }


        public CornerSignAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            this.HorizontalAlignment = HorizontalAlignment.Right;

            _visuals = new VisualCollection(this);
             
            // With hit testing off, mouse input passes through the badge to the element beneath
            // it.
            panel = new Grid() { IsHitTestVisible = false };

            panel.SetBinding(Grid.MarginProperty, new Binding() { Path = new PropertyPath(CornerSignHelper.MarginProperty), Source =   this.AdornedElement });

            // Uniform stretch keeps the ellipse circular inside whatever cell size the Grid gives
            // it.
            var ellipse = new Ellipse() { Fill = Brushes.Red, Stretch = Stretch.Uniform };
            panel.Children.Add(ellipse);

            this.TextBlock = new TextBlock()
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                TextAlignment = TextAlignment.Center,
                Foreground = Brushes.White,
                Margin = new Thickness(1)
            };

            this.TextBlock.SetBinding(TextBlock.TextProperty, new Binding() { Path = new PropertyPath(CornerSignHelper.TextProperty), Source = this.AdornedElement });
            this.TextBlock.SetBinding(TextBlock.FontSizeProperty, new Binding() { Path = new PropertyPath(CornerSignHelper.FontSizeProperty), Source =  this.AdornedElement });

            // Both minimum width and minimum height equal the line height of a "1" in the
            // TextBlock's current font, so a one-digit badge stays square and its ellipse round.
            // This is computed once here and does not follow later font size changes.
            this.TextBlock.MinWidth = this.TextBlock.MinHeight = new FormattedText("1", CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface(this.TextBlock.FontFamily, this.TextBlock.FontStyle, this.TextBlock.FontWeight, this.TextBlock.FontStretch), this.TextBlock.FontSize, this.TextBlock.Foreground).Height;

            panel.Children.Add(this.TextBlock);

            _visuals.Add(panel);
        }

        /// <summary>
        /// The index can only be 0, the one child added in the constructor.
        /// </summary>
        protected override Visual GetVisualChild(int index)
        {
            return _visuals[index];
        }

        protected override int VisualChildrenCount
        {
            get { return _visuals.Count; }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            return base.MeasureOverride(constraint);
        }

        /// <summary>
        /// Wraps the base transform in a one-item group, so the result behaves the same as the base
        /// transform.
        /// </summary>
        public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
        {
            GeneralTransformGroup group = new GeneralTransformGroup();
            group.Children.Add(base.GetDesiredTransform(transform));
            return group;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // The panel is placed at the origin and given all of finalSize.
            this.panel.Arrange(new Rect(finalSize));
            return finalSize;
        }

        private TextBlock TextBlock { get; set; }

      

    }
}
