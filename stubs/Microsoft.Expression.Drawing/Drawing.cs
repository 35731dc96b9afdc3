// Stand-in for Microsoft.Expression.Drawing (Blend SDK, not served here): compile-level only, called members only.
// Arc: ProgressCircle sets EndAngle, its template StartAngle; the angles are only held, it draws nothing.
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Microsoft.Expression.Shapes
{
    public class Arc : Shape
    {
        public static readonly DependencyProperty StartAngleProperty =
            DependencyProperty.Register("StartAngle", typeof(double), typeof(Arc), new PropertyMetadata(0.0));

        public static readonly DependencyProperty EndAngleProperty =
            DependencyProperty.Register("EndAngle", typeof(double), typeof(Arc), new PropertyMetadata(0.0));

        public double StartAngle
        {
            get { return (double)GetValue(StartAngleProperty); }
            set { SetValue(StartAngleProperty, value); }
        }

        public double EndAngle
        {
            get { return (double)GetValue(EndAngleProperty); }
            set { SetValue(EndAngleProperty, value); }
        }

        protected override Geometry DefiningGeometry
        {
            get { return Geometry.Empty; }
        }
    }
}

namespace Microsoft.Expression.Drawing.Core
{
    // `using Microsoft.Expression.Drawing.Core;` (ExportFormSettings.xaml.cs) names this namespace and uses nothing from it.
    internal static class NamespaceAnchor { }
}
