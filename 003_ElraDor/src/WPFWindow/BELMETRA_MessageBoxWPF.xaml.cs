/*
 * Shows a modal message window built on a MetroWindow and reports which button closed it. Show
 * creates the window through the four-argument constructor, whose LoadMessageBox fills in the
 * text, title, icon and button labels. Show then sets the owner and start position, blocks in
 * ShowDialog and returns DialogResult. The OK and Cancel handlers set DialogResult, which closes a
 * dialog window. The second Show overload maps a WPFMessageInfo onto the three local enums by
 * member name.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using MahApps.Metro.Controls;

namespace ElraDor.WPFWindow
{
    /// <summary>
    /// BELMETRA_MessageBoxWPF.xaml 的交互逻辑
    /// </summary>
    public partial class BELMETRA_MessageBoxWPF:MetroWindow
    {
        /// <summary>
        /// Only loads the XAML; the text, icon and buttons keep their XAML defaults.
        /// </summary>
        public BELMETRA_MessageBoxWPF()
        {
            InitializeComponent();
        }

        public BELMETRA_MessageBoxWPF(string msgText, BELMETRA_MessageBoxCaption caption,
            BELMETRA_MessageBoxIcon msgBoxIcon, BELMETRA_MessageBoxButtons msgBoxButtons)
        {
            InitializeComponent();
            LoadMessageBox(msgText, caption, msgBoxIcon, msgBoxButtons);
        }

        /// <summary>
        /// 统一rainbow提示框界面
        /// </summary>
        /// <param name="msgText">提示内容</param>
        /// <param name="caption">提示标题</param>
        /// <param name="msgBoxIcon">提示的按钮图标</param>
        /// <param name="msgBoxButtons">提示确认按钮</param>
        private void LoadMessageBox(string msgText, BELMETRA_MessageBoxCaption caption,
            BELMETRA_MessageBoxIcon msgBoxIcon, BELMETRA_MessageBoxButtons msgBoxButtons)
        {
            LbContent.Text = msgText;
            // The title shows the enum member name, e.g. BELMETRA_MessageBoxCaption.系统提示 displays
            // "系统提示".
            TitalText.Text = caption.ToString();

            System.Drawing.Icon icon = null;
            // None, and any value not listed, leaves icon null, so the image is collapsed; 信息 has
            // the same value as Information and takes that case.
            switch (msgBoxIcon)
            {
                case BELMETRA_MessageBoxIcon.Information: icon = System.Drawing.SystemIcons.Information; break;
                case BELMETRA_MessageBoxIcon.Error: icon = System.Drawing.SystemIcons.Error; break;
                case BELMETRA_MessageBoxIcon.Warning: icon = System.Drawing.SystemIcons.Warning; break;
                case BELMETRA_MessageBoxIcon.Question: icon = System.Drawing.SystemIcons.Question; break;
            }
            if (icon == null)
                PctIcon.Visibility = Visibility.Collapsed;
            else
                PctIcon.Source = Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());

            // OK只有确定按钮；OKCancel有确定、取消；YesNo为是、否
            if (msgBoxButtons == BELMETRA_MessageBoxButtons.OK)
                BtnCancel.Visibility = Visibility.Collapsed;
            else if (msgBoxButtons == BELMETRA_MessageBoxButtons.YesNo)
                CreateYesNoButton();
        }

        /// <summary>
        /// 系统提示信息Rainbow窗体显示符串内容
        /// </summary>
        /// <param name="owner">显示的位置是另一个窗体则赋值，null代表是开机后第一个窗体</param>
        /// <param name="msgText">显示内容</param>
        /// <param name="msgBoxIcon">窗体标题左边的图标</param>
        /// <param name="msgBoxButtons">窗体右下角的button类型</param>
        /// <returns>确定/是为true，取消/否及关闭为false</returns>
        public static bool? Show(Window owner = null, string msgText = "请输入提示信息",
            BELMETRA_MessageBoxCaption caption = BELMETRA_MessageBoxCaption.系统提示,
            BELMETRA_MessageBoxIcon msgBoxIcon = BELMETRA_MessageBoxIcon.Information,
            BELMETRA_MessageBoxButtons msgBoxButtons = BELMETRA_MessageBoxButtons.OK)
        {
            var msgWindow = new BELMETRA_MessageBoxWPF(msgText, caption, msgBoxIcon, msgBoxButtons);
            msgWindow.Owner = owner;
            msgWindow.WindowStartupLocation = (owner is null)
                ? WindowStartupLocation.CenterScreen
                : WindowStartupLocation.CenterOwner;
            // Blocks until the window closes; DialogResult is read only after that.
            msgWindow.ShowDialog();
            return msgWindow.DialogResult;

        }

        /// <summary>
        /// 按提示信息显示（标题、图标、按钮按名称对应）
        /// </summary>
        public static bool? Show(Window owner, ETRIMP_Entities.Derived.WPFMessageInfo info)
        {
            // Each value is converted through its text name, which must exist in the target enum
            // or Enum.Parse throws ArgumentException; a button value named 确定, for example, parses
            // to OK because the aliases share a value.
            return Show(owner, info.MessageText,
                (BELMETRA_MessageBoxCaption)Enum.Parse(typeof(BELMETRA_MessageBoxCaption), info.MessageBoxCaption.ToString()),
                (BELMETRA_MessageBoxIcon)Enum.Parse(typeof(BELMETRA_MessageBoxIcon), info.MessageBoxIcon.ToString()),
                (BELMETRA_MessageBoxButtons)Enum.Parse(typeof(BELMETRA_MessageBoxButtons), info.MessageBoxButtons.ToString()));
        }

        /// <summary>
        /// 创建YesNo的提示弹窗
        /// </summary>
        private void CreateYesNoButton()
        {
            BtnOk.Content = "是";
            BtnCancel.Content = "否";
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a window opened with ShowDialog closes it; on a window
            // opened with Show it throws InvalidOperationException.
            this.DialogResult = true;
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = false;
        }

        private void StackPanel_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Lets the window be dragged while the left button is held down on this panel.
            this.DragMove();
        }
        private void Button_Click_Close(object sender, RoutedEventArgs e)
        {
            // Closes without setting DialogResult, unlike the OK and Cancel handlers.
            this.Close();
        }
    }

    /// <summary>
    /// 提示框标题（显示枚举名）
    /// </summary>
    public enum BELMETRA_MessageBoxCaption
    {
        系统提示,
        提示,
        Information,
        Error
    }

    /// <summary>
    /// 提示框图标
    /// </summary>
    public enum BELMETRA_MessageBoxIcon
    {
        None,
        Information,
        /// <summary>
        /// Alias of Information; parsing either name gives the same value.
        /// </summary>
        信息 = Information,
        Error,
        Warning,
        Question
    }

    /// <summary>
    /// 提示框按钮
    /// </summary>
    public enum BELMETRA_MessageBoxButtons
    {
        OK,
        /// <summary>
        /// Ok and 确定 are aliases of OK, so any of the three names gives the single-button layout.
        /// </summary>
        Ok = OK,
        确定 = OK,
        /// <summary>
        /// OKCancel matches neither branch in LoadMessageBox, so both buttons keep their XAML
        /// labels.
        /// </summary>
        OKCancel,
        YesNo
    }
}
