using ElraDor.Helper;
using System.Windows;

namespace ElraDor.Converters
{
    public partial class BoolToBoolConverter : System.Windows.Data.IValueConverter, System.Windows.Data.IMultiValueConverter
    {
        /// <summary>
        /// One static instance of a converter that serves single and multi-value bindings.
        /// </summary>
        private static BoolToBoolConverter _instance;
    }
}
