using System;
using System.Globalization;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public partial class SingleMatchValueConverter : IValueConverter
    {
        /// <summary>
        /// Being static, this one field serves every use of the converter type.
        /// </summary>
        private static SingleMatchValueConverter _instance;

        /// <summary>
        /// True when the value's text equals the parameter's.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && parameter != null && value.ToString() == parameter.ToString();
        }

        /// <summary>
        /// When checked (true) writes the parameter back; otherwise leaves the source unchanged.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && (bool)value ? parameter : Binding.DoNothing;
        }
    }
}
