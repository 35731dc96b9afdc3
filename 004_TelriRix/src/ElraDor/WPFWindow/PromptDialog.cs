/*
 * Builds a message box with the system-prompt caption and only an OK button, casting the message
 * type straight to the icon value it was defined from.
 */
using ElraDor.ViewModel;

namespace ElraDor.WPFWindow
{
    /// <summary>
    /// 提示对话框：按消息类型的图标显示的 BELMETRA_MessageBoxWPF（只有确定按钮）
    /// </summary>
    public class PromptDialog : BELMETRA_MessageBoxWPF
    {
        public PromptDialog(MessageType messageType, string msgText)
            : base(msgText, BELMETRA_MessageBoxCaption.系统提示, (BELMETRA_MessageBoxIcon)messageType, BELMETRA_MessageBoxButtons.OK)
        {
        }
    }
}
