using System.Windows;
using System.Windows.Data;

namespace ElraDor.Converters
{
    public partial class SingleMatchValueConverter : IValueConverter
    {
        /// <summary>
        /// Being static, this one field serves every use of the converter type.
        /// </summary>
        private static SingleMatchValueConverter _instance;
    }
}
