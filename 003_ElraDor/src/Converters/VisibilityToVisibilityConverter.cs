/*
 * Converts visibilities one way in two modes: a single binding gets the inverse of its value,
 * while a multi-binding shows its target when at least one source is Visible; neither mode writes
 * back to its sources.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public partial class VisibilityToVisibilityConverter : IValueConverter, IMultiValueConverter
    {
        private static VisibilityToVisibilityConverter _instance;

        /// <summary>
        /// Inverts: Visible becomes Collapsed, anything else Visible.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Collapsed, Hidden, null or a value that is not a Visibility all give Visible.
            return value is Visibility && (Visibility)value == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        /// <summary>
        /// Visible when any value is Visible.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // For the values Collapsed and Visible the result is Visible; an empty array, or
            // entries that are not Visibility values such as unset ones, give Collapsed.
            return values.Any(v => v is Visibility && (Visibility)v == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
