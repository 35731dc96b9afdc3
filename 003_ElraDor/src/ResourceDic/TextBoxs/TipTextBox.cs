/*
 * Text box that opens a tip when its PopupText is set to non-empty text: a change callback on
 * PopupText sets IsPopupOpen, which a style can bind a popup to.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElraDor.ResourceDic.TextBoxs
{
    public partial class TipTextBox : TextBox
    {
        public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register(
            "IsPopupOpen", typeof(bool), typeof(TipTextBox), new UIPropertyMetadata(false));


        static TipTextBox()
        {
            // The empty default fires no callback, so IsPopupOpen starts false; setting "abc"
            // opens it, and null or "" closes it.
            PopupTextProperty = DependencyProperty.Register("PopupText", typeof(string), typeof(TipTextBox),
                                                              new UIPropertyMetadata(string.Empty, OnPopupTextChanged));

            // Makes WPF look up the default style keyed by TipTextBox instead of the plain TextBox
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TipTextBox),
                new FrameworkPropertyMetadata(typeof(TipTextBox)));
        }


        public bool IsPopupOpen
        {
            get { return (bool)GetValue(IsPopupOpenProperty); }
            set { SetValue(IsPopupOpenProperty, value); }
        }

        public static readonly DependencyProperty PopupTextProperty;
        /// <summary>
        /// 要为TextBox提供的提示性文字
        /// </summary>
        public string PopupText
        {
            set { SetValue(PopupTextProperty, value); }
        }

        /// <summary>
        /// 有提示文字才弹出提示
        /// </summary>
        private static void OnPopupTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TipTextBox)d).IsPopupOpen = !string.IsNullOrEmpty((string)e.NewValue);
        }
    }
}
