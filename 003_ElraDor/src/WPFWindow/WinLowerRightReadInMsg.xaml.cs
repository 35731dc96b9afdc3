/*
 * A small message window that places itself in the lower-right corner of the screen's work area.
 * Unless the constructor is told otherwise, it closes itself after five seconds through a
 * DispatcherTimer. The button handler closes it at any time.
 */
using MahApps.Metro.Controls;
using System;
using System.Windows;
using System.Windows.Threading;

namespace ElraDor.WPFWindow
{
    /// <summary>
    /// WinLowerRightReadInMsg.xaml 的交互逻辑
    /// </summary>
    public partial class WinLowerRightReadInMsg : MetroWindow
    {
        bool _isExit;
        bool _isAutoClose = true;// 是否自动关闭
        DispatcherTimer timer;

        double screenWorkHeight = SystemParameters.WorkArea.Height;
        double screenHeight = SystemParameters.PrimaryScreenHeight;
        double screenWorkWidth = SystemParameters.WorkArea.Width;
        double screenWidth = SystemParameters.PrimaryScreenWidth;
        public WinLowerRightReadInMsg(bool isAutoClose = true)
        {
            this.InitializeComponent();
            _isAutoClose = isAutoClose;
            // These run after InitializeComponent, so they use the Width and Height set in the
            // XAML.
            Left = screenWorkWidth - this.Width;
            Top = screenWorkHeight - this.Height;
            // 自动关闭：5秒后由Timer_Tick关闭
            if (_isAutoClose)
            {
                // A DispatcherTimer ticks on the UI thread, so Close can be called from Timer_Tick
                // directly.
                timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(5) };
                timer.Tick += Timer_Tick;
                timer.Start();
            }
        }

        // 手动关闭
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that it cannot tick again and call Close a second
            // time.
            timer.Stop();
            this.Close();
        }
    }
}
