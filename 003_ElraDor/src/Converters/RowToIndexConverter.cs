/*
 * Shows a DataGrid row's 1-based position for row-number columns bound to the row itself;
 * converting back yields null.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public class RowToIndexConverter : System.Windows.Data.IValueConverter
    {
        private static RowToIndexConverter _instance;

        public static RowToIndexConverter Instance
        {
            get { return _instance ?? (_instance = new RowToIndexConverter()); }
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var item = value as DataGridRow;
            // GetIndex is zero-based, so the first row shows 1 and the fifth shows 5.
            return item.GetIndex() + 1;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
