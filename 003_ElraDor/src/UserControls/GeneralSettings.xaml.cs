/*
 * A WPF user control whose only behavior is loading the layout declared in its XAML.
 */
namespace ElraDor.UserControls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for GeneralSettings.xaml
    /// </summary>
    public partial class GeneralSettings : System.Windows.Controls.UserControl
    {
        #region Constructor
        public GeneralSettings()
        {
            // Builds the XAML-declared elements; named children are null until this call runs.
            this.InitializeComponent();
        }
        #endregion


    }
}
