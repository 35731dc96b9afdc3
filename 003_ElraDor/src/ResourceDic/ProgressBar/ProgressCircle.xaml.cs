/*
 * A circular progress indicator built on RangeBase that moves the end of an Arc from its template
 * to match Value. The arc is looked up by name when the template is applied and kept in a field.
 * Both OnValueChanged and OnApplyTemplate then send the value through UpdateValue, which turns it
 * into an angle. Until a template supplies the arc, value changes are skipped, and applying the
 * template catches the arc up to the current Value. The other dependency properties only store
 * brush, stroke, shadow and mode settings with defaults.
 */
using Microsoft.Expression.Shapes;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace ElraDor.ResourceDic.ProgressBar
{
    /// <summary>
    /// Declares that the template must contain an Arc named PART_Circle. The cast in
    /// OnApplyTemplate throws if an element with that name is some other type.
    /// </summary>
    [TemplatePart(Name = Circle, Type = typeof(Microsoft.Expression.Shapes.Arc))]
    public class ProgressCircle : RangeBase
    {
        private const string Circle = "PART_Circle";
        /// <summary>
        /// Null until a template supplies PART_Circle, and UpdateValue does nothing while it is
        /// null.
        /// </summary>
        private Arc circle;

        /// <summary>
        /// Defaults to a green brush when nothing sets it.
        /// </summary>
        public static readonly DependencyProperty ProgressBrushProperty =
            DependencyProperty.Register("ProgressBrush", typeof(System.Windows.Media.Brush), typeof(ProgressCircle),
            new UIPropertyMetadata(Brushes.Green));

        public Brush ProgressBrush
        {
            get { return (Brush)GetValue(ProgressBrushProperty); }
            set { SetValue(ProgressBrushProperty, value); }
        }

        public static readonly DependencyProperty StrokeThicknessProperty =
            DependencyProperty.Register("StrokeThickness", typeof(double), typeof(ProgressCircle),
            new UIPropertyMetadata(2.0));

        [System.ComponentModel.TypeConverter(typeof(System.Windows.LengthConverter))]
        public double StrokeThickness
        {
            get { return (double)GetValue(StrokeThicknessProperty); }
        }

        public static readonly DependencyProperty StrokeDashArrayProperty =
            DependencyProperty.Register("StrokeDashArray", typeof(System.Windows.Media.DoubleCollection), typeof(ProgressCircle),
            new UIPropertyMetadata(new System.Windows.Media.DoubleCollection() { 5, 3 }));

        public DoubleCollection StrokeDashArray
        {
            get { return (DoubleCollection)GetValue(StrokeDashArrayProperty); }
            set { SetValue(StrokeDashArrayProperty, value); }
        }

        public static readonly DependencyProperty StrokeDashCapProperty =
            DependencyProperty.Register("StrokeDashCap", typeof(System.Windows.Media.PenLineCap), typeof(ProgressCircle),
            new UIPropertyMetadata(PenLineCap.Flat));

        public static readonly DependencyProperty StrokeDashOffsetProperty =
            DependencyProperty.Register("StrokeDashOffset", typeof(double), typeof(ProgressCircle),
            new UIPropertyMetadata(0.0));

        public double StrokeDashOffset
        {
            set { SetValue(StrokeDashOffsetProperty, value); }
        }

        public static readonly DependencyProperty StrokeEndLineCapProperty =
            DependencyProperty.Register("StrokeEndLineCap", typeof(System.Windows.Media.PenLineCap), typeof(ProgressCircle),
            new UIPropertyMetadata(PenLineCap.Flat));

        public PenLineCap StrokeEndLineCap
        {
            get { return (PenLineCap)GetValue(StrokeEndLineCapProperty); }
        }

        public static readonly DependencyProperty StrokeLineJoinProperty =
            DependencyProperty.Register("StrokeLineJoin", typeof(PenLineJoin), typeof(ProgressCircle),
            new UIPropertyMetadata(PenLineJoin.Miter));

        public PenLineJoin StrokeLineJoin
        {
            get { return (PenLineJoin)GetValue(StrokeLineJoinProperty); }
        }

        public static readonly DependencyProperty StrokeMiterLimitProperty =
            DependencyProperty.Register("StrokeMiterLimit", typeof(double), typeof(ProgressCircle),
            new UIPropertyMetadata(0.0));

        public double StrokeMiterLimit
        {
            get { return (double)GetValue(StrokeMiterLimitProperty); }
        }

        public static readonly DependencyProperty StrokeStartLineCapProperty =
            DependencyProperty.Register("StrokeStartLineCap", typeof(System.Windows.Media.PenLineCap), typeof(ProgressCircle),
            new UIPropertyMetadata(PenLineCap.Flat));

        public static readonly DependencyProperty ShadowVisibilityProperty =
            DependencyProperty.Register("ShadowVisibility", typeof(System.Windows.Visibility), typeof(ProgressCircle),
            new UIPropertyMetadata(Visibility.Visible));

        public Visibility ShadowVisibility
        {
            set { SetValue(ShadowVisibilityProperty, value); }
        }

        /// <summary>
        /// Only UpdateValue reads this value, and no change callback is registered. Setting it
        /// alone leaves the arc where it is until Value changes or the template is applied again.
        /// </summary>
        public static readonly DependencyProperty StartAngleProperty =
            DependencyProperty.Register("StartAngle", typeof(double), typeof(ProgressCircle),
            new UIPropertyMetadata(0.0));

        public double StartAngle
        {
            get { return (double)GetValue(StartAngleProperty); }
            set { SetValue(StartAngleProperty, value); }
        }

        public static readonly DependencyProperty PercentageModelProperty =
            DependencyProperty.Register("PercentageModel", typeof(bool), typeof(ProgressCircle),
            new UIPropertyMetadata(true));

        public bool PercentageModel
        {
            get { return (bool)GetValue(PercentageModelProperty); }
            set { SetValue(PercentageModelProperty, value); }
        }

        /// <summary>
        /// The arc runs from StartAngle toward StartAngle+360 in proportion to Value within Minimum..Maximum.
        /// </summary>
        private void UpdateValue(double newValue)
        {
            // This guard covers values set before the template exists. OnApplyTemplate calls this
            // method again so those values are not lost.
            if (circle == null)
                return;
            // RangeBase coerces Maximum to at least Minimum, so the range is zero or positive.
            double range = Maximum - Minimum;
            // Example: with Minimum 0, the class default Maximum of 100, Value 25 and StartAngle
            // 0, EndAngle is 25/100*360 = 90. With StartAngle -90 and Value 50 it is 90. When
            // Maximum equals Minimum the arc collapses to StartAngle instead of dividing by zero.
            circle.EndAngle = StartAngle + (range > 0 ? (newValue - Minimum) / range * 360 : 0);
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            // The base call keeps RangeBase raising its ValueChanged event before the arc is
            // redrawn.
            base.OnValueChanged(oldValue, newValue);
            UpdateValue(newValue);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // GetTemplateChild returns null when the template has no such element, which leaves
            // updates disabled.
            circle = (Arc)GetTemplateChild(Circle);
            // Pushes the current Value into the freshly found arc, because earlier changes were
            // skipped while circle was null.
            UpdateValue(Value);
        }

        static ProgressCircle()
        {
            // Makes WPF look up this control's default style by its own type rather than
            // RangeBase's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ProgressCircle),
                    new FrameworkPropertyMetadata(typeof(ProgressCircle)));

            // RangeBase's own Maximum default is 1. Raising it to 100 for this class lets Value
            // read as a percentage without extra setup.
            RangeBase.MaximumProperty.OverrideMetadata(typeof(ProgressCircle),
      new FrameworkPropertyMetadata(100.0));
        }

        public ProgressCircle()
        {
        }

    }
}
