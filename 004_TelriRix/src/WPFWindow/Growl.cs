/*
 * Shows an error message in the shared message box with the system-prompt caption and an error
 * icon, with no owner window.
 */
using ElraDor.WPFWindow;

namespace TelriRix.WPFWindow
{
    /// <summary>
    /// 提示消息
    /// </summary>
    public static class Growl
    {
        /// <summary>
        /// 错误提示
        /// </summary>
        public static void Error(string message)
        {
            BELMETRA_MessageBoxWPF.Show(null, message, BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Error);
        }
    }
}
