/*
 * Backs a WPF user control, building its visual content from markup when the control is
 * constructed.
 */
using System.Windows;
using Microsoft.Win32;
using GalleVio;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using System.Windows.Controls;
using Microsoft.Expression.Drawing.Core;
using System.Windows.Controls.Primitives;

namespace ElraDor.UserControls
{
    /// <summary>
    /// Interaction logic for ExportFormSettings.xaml
    /// </summary>
    public partial class ExportFormSettings : UserControl
    {
        public ExportFormSettings()
        {
            // Named elements declared in the markup stay null until this call returns, so any
            // setup that touches them must come after it.
            InitializeComponent();
        }
    }
}
