/*
 * Carries the text, caption, icon and buttons for a message box. Each of the three nested enums in
 * InfoCommon has exactly one member, so caption, icon and buttons each have one possible value and
 * default to it.
 */
namespace ETRIMP_Entities.Derived
{
    /// <summary>
    /// 提示框的内容：文本、标题、图标、按钮
    /// </summary>
    public class WPFMessageInfo
    {
        public string MessageText { get; set; }

        public InfoCommon.MessageBoxCaptione MessageBoxCaption { get; set; }

        public InfoCommon.MessageBoxIcone MessageBoxIcon { get; set; }

        public InfoCommon.MessageBoxButtonse MessageBoxButtons { get; set; }
    }

    /// <summary>
    /// 提示框的标题、图标、按钮（与 BELMETRA_MessageBoxWPF 的同名项对应）
    /// </summary>
    public class InfoCommon
    {
        public enum MessageBoxCaptione
        {
            提示
        }

        public enum MessageBoxIcone
        {
            Warning
        }

        public enum MessageBoxButtonse
        {
            Ok
        }
    }
}
