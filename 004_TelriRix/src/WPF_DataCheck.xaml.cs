using System.Windows;
using System.Windows.Controls;
using System.Linq.Expressions;
using System.Windows.Markup;
using MahApps.Metro.Controls;
using BELMETRA_BusinessLogic;
using BELMETRA_DeclarationSystemHelper;
using GalleVio;
using ElraDor;

namespace TelriRix
{
    /// <summary>
    /// 数据核查
    /// </summary>
    public partial class WPF_DataCheck : MetroWindow
    {
        public WPF_DataCheck()
        {
            // Loads the window's XAML layout; named controls stay null until this call returns.
            InitializeComponent();         
        }
    }
}
