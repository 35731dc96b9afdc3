using ElraDor.WPFWindow;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// 提示对话框的消息类型（值即 BELMETRA_MessageBoxWPF 的图标）
    /// </summary>
    public enum MessageType
    {
        ERROR = (int)BELMETRA_MessageBoxIcon.Error
    }
}
