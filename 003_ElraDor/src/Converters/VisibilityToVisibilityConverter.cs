using System.Windows;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public partial class VisibilityToVisibilityConverter : IValueConverter, IMultiValueConverter
    {
        /// <summary>
        /// Static field, so one value is shared application-wide by this converter type.
        /// </summary>
        private static VisibilityToVisibilityConverter _instance;
    }
}
