/*
 * A small Metro-styled notification window that places itself at the lower right of the work area,
 * can close itself after five seconds, and fades out before closing. Every close request, whether
 * from the timer, the button or elsewhere, passes through OnClosing. That method cancels the first
 * attempt and plays CloseStoryboard, and its completion handler then marks the exit and closes for
 * real.
 */
namespace ElraDor.WPFWindow
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Media.Animation;
    using MahApps.Metro.Controls;
    using System.Windows.Threading;

    /// <summary>
    /// WinLowerRightMsg.xaml 的交互逻辑
    /// 弹出的右下角信息：使用MahApps.Metro的Metro样式
    /// </summary> 
    public partial class WinLowerRightMsg : MetroWindow
    {
         
        private bool _isAutoClose = true; 
        private bool _isExit; 
        DispatcherTimer timer;

         
        private double screenWorkHeight = System.Windows.SystemParameters.WorkArea.Height;
        private double screenHeight = System.Windows.SystemParameters.PrimaryScreenHeight;
        private double screenWorkWidth = System.Windows.SystemParameters.WorkArea.Width;
        private double screenWidth = System.Windows.SystemParameters.PrimaryScreenWidth;
      

        public WinLowerRightMsg(bool isAutoClose = true)
        {
            InitializeComponent();  
            _isAutoClose = isAutoClose;

            // Width and Height are read after InitializeComponent so the XAML sizes apply; using
            // the work area keeps the window clear of the taskbar.
            this.Left = screenWorkWidth - this.Width;
            this.Top = screenWorkHeight - this.Height;
 
        }

        /// <summary>
            /// 以无阻模式窗口
            /// </summary>
        public new void Show()
        {  
             // Because Show hides rather than overrides the base method, the timer starts only
             // when Show is called through a WinLowerRightMsg reference.
             base.Show(); 
             // 自动关闭：5秒后关闭
             if (_isAutoClose)
             {
                 timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(5) };
                 timer.Tick += CloseWindow;
                 // A new timer is created on each call and is stopped on its first tick, so it
                 // fires only once.
                 timer.Start();
             }
        } 

        /// <summary>
        /// 先淡出，淡出完成后才真正关闭
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Without this flag, every Close would restart the fade, including the one from the
            // completion handler, and the window would never close.
            if (!_isExit)
            {
                e.Cancel = true;
                ((Storyboard)FindResource("CloseStoryboard")).Begin(this);
            }
            base.OnClosing(e);
        }

        private void CloseStoryboard_Completed(object sender, EventArgs e)
        {
            _isExit = true;
            Close();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void CloseWindow(object sender, EventArgs e)
        {
            timer.Stop();
            // base.Close still runs the OnClosing override, so the auto-close also fades out.
            base.Close();
        }
    }
}
