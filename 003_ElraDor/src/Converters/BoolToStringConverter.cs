/*
 * A WPF value converter that turns the bound source value into a bool on the way to the target and
 * into a string on the way back, with one shared instance exposed through the static Instance
 * property for use from XAML or code.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace ElraDor.Converters
{
    public class BoolToStringConverter : IValueConverter
    {
        #region

        private static BoolToStringConverter _instance = new BoolToStringConverter();

        public static BoolToStringConverter Instance
        {
            get
            {
                return _instance ?? (_instance = new BoolToStringConverter());
            }
        }

        #endregion

        #region Public Functions

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Convert.ToBoolean gives false for null, accepts "True"/"False" text in any case, and
            // throws FormatException for any other string.
            return System.Convert.ToBoolean(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return System.Convert.ToString(value);
        }

        #endregion
    }
}
