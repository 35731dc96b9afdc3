/*
 * Packs the values of a multi-binding into one list object, so a single target can receive every
 * bound source value at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public class MultiplayBindingConverter : IMultiValueConverter
    {
        private static MultiplayBindingConverter _instance;

        public static MultiplayBindingConverter Instance
        {
            get
            {             
                return _instance = new MultiplayBindingConverter();
            }
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
                // Copies the array into a new list in binding order, so two bound values give a
                // two-item list.
                return new List<object>(values);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
