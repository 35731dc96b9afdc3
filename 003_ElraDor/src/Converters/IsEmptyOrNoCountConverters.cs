/*
 * Turns a bound value into a yes/no result: a bool passes through, and anything else is true only
 * when its text parses as an integer greater than the converter parameter. The second class maps
 * that result to Visible or Collapsed.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ElraDor.Converters
{
    [ValueConversion(typeof(object), typeof(bool))]
    public class IsEmptyOrNoCountToBoolConverter : System.Windows.Data.IValueConverter
    {
        private static IsEmptyOrNoCountToBoolConverter _instance;

        public static IsEmptyOrNoCountToBoolConverter Instance
        {
            get { return _instance ?? (_instance = new IsEmptyOrNoCountToBoolConverter()); }
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null parameter becomes 0, and parameter text that is not numeric throws
            // FormatException.
            var param = System.Convert.ToInt32(parameter);
            var count = 0;

            // With parameter "2": value 3 gives true, 2 gives false, and "abc" or null gives
            // false.
            return value is bool ? value : (value != null && int.TryParse(value.ToString(), out count) && count > param);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    [ValueConversion(typeof(object), typeof(bool))]
    public partial class IsEmptyOrNoCountToVisibleConverter : System.Windows.Data.IValueConverter
    {
        private static IsEmptyOrNoCountToVisibleConverter _instance;

        /// <summary>
        /// As IsEmptyOrNoCountToBoolConverter, with true shown as Visible.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var param = System.Convert.ToInt32(parameter);
            var count = 0;
            // Same test as the bool converter, so with parameter 0 a count of 5 shows the element
            // and a count of 0 collapses it.
            return (value is bool ? (bool)value : (value != null && int.TryParse(value.ToString(), out count) && count > param)) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // DoNothing leaves the source unchanged.
            return Binding.DoNothing;
        }


    }
}
