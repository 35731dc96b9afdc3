/*
 * Two value converters shift or scale a double by a number parsed from the converter parameter,
 * and ConvertBack undoes the operation; any parse or cast failure is caught.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public class DoubleAddConverter : IValueConverter
    {
        private static DoubleAddConverter _instance;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // The parameter's text is parsed with the current thread culture, not the culture
                // argument; a value of 10 with "5" gives 15, and ConvertBack turns 15 back into
                // 10.
                var param = Double.Parse(parameter.ToString());
                return (double)value + param;
            }
            catch
            {
                // A null parameter, unparsable text or a value that is not a double all end here
                // and yield null.
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var param = Double.Parse(parameter.ToString());
                return (double)value - param;
            }
            catch
            {
                return null;
            }
        }
    }

    public class MultiplyConverter : IValueConverter
    {
        private static MultiplyConverter _instance;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var param = Double.Parse(parameter.ToString());
                return (double)value * param;
            }
            catch
            {
                // Unlike the add converter, a failed Convert here passes the input through
                // unchanged.
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var param = Double.Parse(parameter.ToString());
                // Dividing doubles does not throw, so a parameter of "0" gives infinity or NaN
                // rather than reaching the catch.
                return (double)value / param;
            }
            catch
            {
                return null;
            }
        }
    }
}
