/*
 * A Panel subclass that declares nullable ItemWidth and ItemHeight dependency properties, both
 * defaulting to null, and keeps an _isWidthOver flag.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElraDor.ResourceDic.Panel
{
    public class AutoPanel: System.Windows.Controls.Panel
    {
       
       private bool _isWidthOver=false;
        public static readonly DependencyProperty ItemWidthProperty = DependencyProperty.Register(
           "ItemWidth", typeof(double?), typeof(AutoPanel), new UIPropertyMetadata(null));
        /// <summary>
        /// The wrapper only has a setter, so the value is read with GetValue(ItemWidthProperty).
        /// </summary>
        public double? ItemWidth
        {
            set
            {
                this.SetValue(ItemWidthProperty, value);
            }
        }
        /// <summary>
        /// This property has no CLR wrapper, so code sets it through SetValue(ItemHeightProperty,
        /// ...).
        /// </summary>
        public static readonly DependencyProperty ItemHeightProperty = DependencyProperty.Register(
           "ItemHeight", typeof(double?), typeof(AutoPanel), new UIPropertyMetadata(null));

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }
    }
}
