/*
 * Shows an element only when the bound value's text is exactly "0", such as an empty count, and
 * collapses it otherwise; nothing flows back to the source.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace ElraDor.Converters
{
    [ValueConversion(typeof(object), typeof(bool))]
    public class IsEmptyOrNoCountToCollapsedConverter : IValueConverter
    {
        private static IsEmptyOrNoCountToCollapsedConverter _instance;

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The match is on the string form, so the int 0 and the string "0" both match while
            // "00" does not.
            switch (System.Convert.ToString(value))
            {
                case "0":
                    return Visibility.Visible;
                
                default:
                    return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        #endregion
    }


}
