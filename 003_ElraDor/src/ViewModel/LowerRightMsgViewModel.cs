/*
 * Bindable state for the lower-right notification popup: title, body text, an optional link text
 * whose click runs ExplainCommand, a clickable flag and a severity. Every setter goes through
 * SetProperty, so assigning an equal value raises no PropertyChanged.
 */
using System.Windows.Input;
using ElraDor.Helper;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// 右下角提示窗的数据
    /// </summary>
    public class LowerRightMsgViewModel : ObservableObject
    {
        private string _title;
        private string _text;
        private string _explainText;
        /// <summary>
        /// Clicking stays enabled until a caller turns it off.
        /// </summary>
        private bool _isEnableClick = true;
        /// <summary>
        /// A new message starts at Normal severity.
        /// </summary>
        private ShowState _showState = ShowState.Normal;
        private ICommand _explainCommand;

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        public string Text
        {
            get { return _text; }
            set { SetProperty(ref _text, value); }
        }

        /// <summary>
        /// 链接文本，点击执行 ExplainCommand
        /// </summary>
        public string ExplainText
        {
            get { return _explainText; }
            set { SetProperty(ref _explainText, value); }
        }

        public bool IsEnableClick
        {
            get { return _isEnableClick; }
            set { SetProperty(ref _isEnableClick, value); }
        }

        public ShowState ShowState
        {
            get { return _showState; }
            set { SetProperty(ref _showState, value); }
        }

        public ICommand ExplainCommand
        {
            get { return _explainCommand; }
            // Replacing the command notifies bindings, so the link picks up the new action.
            set { SetProperty(ref _explainCommand, value); }
        }
    }

    /// <summary>
    /// 提示状态
    /// </summary>
    public enum ShowState
    {
        Normal,
        Warning,
        Error
    }
}
