using System.Windows;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public partial class SingleMatchValueToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Static field: one shared value for the type, not one per instance.
        /// </summary>
        private static SingleMatchValueToVisibilityConverter _instance;
    }
}
