/*
 * Passes Visible through and turns every other value into Hidden, so a hidden element keeps its
 * layout space instead of collapsing; binding back leaves the source unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public partial class VisibilityToHiddenConverter : IValueConverter
    {
        private static VisibilityToHiddenConverter _instance;

        /// <summary>
        /// Hidden instead of Collapsed when not visible, so the space stays reserved.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Collapsed, Hidden, null or a value that is not a Visibility all give Hidden.
            return value is Visibility && (Visibility)value == Visibility.Visible ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
