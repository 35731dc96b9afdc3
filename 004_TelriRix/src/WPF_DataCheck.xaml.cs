/*
 * A MahApps Metro window whose whole layout comes from its XAML markup.
 */
using MahApps.Metro.Controls;

namespace TelriRix
{
    /// <summary>
    /// 数据核查
    /// </summary>
    public partial class WPF_DataCheck : MetroWindow
    {
        public WPF_DataCheck()
        {
            // Builds the XAML controls; named elements stay null until this runs.
            InitializeComponent();         
        }
    }
}
