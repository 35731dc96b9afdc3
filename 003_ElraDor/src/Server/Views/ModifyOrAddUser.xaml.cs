/*
 * Code-behind for the ModifyOrAddUser window, a WinModification subclass whose constructor just
 * builds the layout declared in its XAML.
 */
using ElraDor.Server.ViewModels;
using ElraDor.ResourceDic.Windows;
using System.Windows.Controls;


namespace ElraDor.Server.Views
{
    /// <summary>
    /// ModifyOrAddUser.xaml 的交互逻辑
    /// </summary>
    public partial class ModifyOrAddUser : WinModification
    {
        public ModifyOrAddUser()
        {
            // Without this call the controls declared in the XAML are never created.
            InitializeComponent();
        }
    }
}
