/*
 * Turns a bound number into a WPF Visibility: zero collapses the element, any other value shows
 * it, and nothing is written back.
 */
namespace ElraDor.Converters
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;

    public class IntToVisibilityConverter : IValueConverter
    {
        private static IntToVisibilityConverter _instance;

        /// <summary>
        /// Each read builds a new converter rather than reusing one.
        /// </summary>
        public static IntToVisibilityConverter Instance
        {
            get
            {
                return new IntToVisibilityConverter();
            }
        }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null converts to 0 and so collapses; non-numeric text or values beyond the short
            // range throw.
            switch (System.Convert.ToInt16(value))
            {
                case 0:
                    return Visibility.Collapsed;

                default:
                    return Visibility.Visible;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        #endregion
    }
}
