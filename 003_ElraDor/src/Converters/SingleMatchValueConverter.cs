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
        /// 值与参数的文本相同为true
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && parameter != null && value.ToString() == parameter.ToString();
        }

        /// <summary>
        /// 选中(true)时回写参数，否则不改源
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && (bool)value ? parameter : Binding.DoNothing;
        }
    }
}
