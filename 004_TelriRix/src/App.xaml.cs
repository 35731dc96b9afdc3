/*
 * Runs one query against the local database before any window opens. It then creates the main
 * window, shares its Switcher through ObservableObject.WindowSwitcher, and shows the window.
 */
using System.Windows;
using ElraDor.Helper;
using ETRIMP_DataAccessHelper;

namespace TelriRix
{
    /// <summary>
    /// 程序入口: 准备本地申报库, 打开主窗口
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            //本地申报库不存在时按随附的表结构建库
            new DataOperate().GetDataScalar("SELECT count(*) FROM sqlite_master");

            HomeWindow home = new HomeWindow();
            // This is set before Show, so the switcher is already shared when the Loaded handler
            // builds the first page.
            ObservableObject.WindowSwitcher = home.Switcher;
            home.Show();
        }
    }
}
