/*
 * Shows an element only when the bound value's text matches the converter parameter's text;
 * binding back leaves the source unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public partial class SingleMatchValueToVisibilityConverter : IValueConverter
    {
        private static SingleMatchValueToVisibilityConverter _instance;

        /// <summary>
        /// Visible when the value's text equals the parameter's.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The text compare is ordinal and case-sensitive: value 3 with parameter "3" gives
            // Visible, while "Ok" against "ok", or null on either side, gives Collapsed.
            return value != null && parameter != null && value.ToString() == parameter.ToString() ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
