/*
 * Converts WPF binding values. A single value is negated, and anything other than a boxed true
 * counts as false. Several values are combined into a logical AND. ConvertBack for one value
 * applies the same negation, so a two-way binding flips the value both ways; the multi-value
 * ConvertBack returns null.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public partial class BoolToBoolConverter : System.Windows.Data.IValueConverter, System.Windows.Data.IMultiValueConverter
    {
        private static BoolToBoolConverter _instance;

        /// <summary>
        /// Negates the value.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-bool value counts as false, so it converts to true.
            return !(value is bool && (bool)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool && (bool)value);
        }

        /// <summary>
        /// True only when every value is true.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // An empty array yields true because All holds for no elements; any null or non-bool
            // element makes the result false.
            return values.All(v => v is bool && (bool)v);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
