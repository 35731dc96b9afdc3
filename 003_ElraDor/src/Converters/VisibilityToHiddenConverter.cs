using System.Windows;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public partial class VisibilityToHiddenConverter : IValueConverter
    {
        /// <summary>
        /// Static, so a single value exists for this type across the whole application.
        /// </summary>
        private static VisibilityToHiddenConverter _instance;
    }
}
