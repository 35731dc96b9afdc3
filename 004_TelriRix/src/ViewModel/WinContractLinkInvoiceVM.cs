/*
 * A view model that exposes a cancel command for a dialog window. The command closes the window
 * passed to it, which the view supplies as the command parameter.
 */
using ElraDor.Helper;
using System.Windows;
using System.Windows.Input;

namespace TelriRix.ViewModel
{
    /// <summary>
    /// 提供友情提示
    /// </summary>
    class WinContractLinkInvoiceVM : ObservableObject
    {
        bool _isRemind;
        /// <summary>
        /// 是否需要提示用户有多SWIFTCODE和BANKCODE
        /// </summary>
        public bool IsRemind
        {
            get { return _isRemind; }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        public ICommand CancelCommand {
            // Each read creates a new RelayCommand. Setting DialogResult to false on a window
            // opened with ShowDialog closes it and makes ShowDialog return false.
            get { return new RelayCommand<Window>((thiswin) => { thiswin.DialogResult = false; }); }
        }
    }
}
