/*
 * WPF user control code-behind; its constructor only loads the XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElraDor.UserControls
{
    public partial class ExchangeRateSettings : UserControl
    {
        public ExchangeRateSettings()
        {
            InitializeComponent();
        }
    }
}
