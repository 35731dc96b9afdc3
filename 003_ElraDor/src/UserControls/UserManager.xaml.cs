/*
 * Code-behind for the user-management tab. It forwards the data grid's source-updated and
 * double-click events to commands on its UserManagerViewModel, packing sender and event arguments
 * into an ExCommandParameter. DataContext must be a UserManagerViewModel when either event fires,
 * or the cast throws. The double-click also passes Window.GetWindow(this), the window hosting the
 * tab, as the Parameter.
 */
namespace ElraDor.UserControls
{
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;
    using ElraDor.Interactivity;
    using ElraDor.ViewModel;

    /// <summary>
    /// 用户管理tab：表格事件转给UserManagerViewModel的命令
    /// </summary>
    public partial class UserManager : System.Windows.Controls.UserControl
    {
        public UserManager()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 行内勾选框写回后，记录勾选
        /// </summary>
        private void DataGridDeclaration_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            ((UserManagerViewModel)DataContext).DataGridDeclaration_SourceUpdated.Execute(new ExCommandParameter { Sender = (DependencyObject)sender, EventArgs = e });
        }

        /// <summary>
        /// 双击行查看用户，父窗口为本tab所在窗口
        /// </summary>
        private void DataGridDeclaration_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ((UserManagerViewModel)DataContext).DataGridDeclaration_MouseDoubleClick.Execute(new ExCommandParameter { Sender = (DependencyObject)sender, EventArgs = e, Parameter = Window.GetWindow(this) });
        }
    }
}
