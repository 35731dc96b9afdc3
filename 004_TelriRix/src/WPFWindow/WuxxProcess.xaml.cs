/*
 * A progress dialog that generates the no-information filings once it has loaded. It runs the view
 * model's InsertWuxx off the UI thread and shows the progress bar meanwhile. It then reports the
 * count or the failure and closes with a true or false result.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using ElraDor.WPFWindow;
using GalleVio;
using MahApps.Metro.Controls;
using TelriRix.ViewModel;

namespace TelriRix.WPFWindow
{
    /// <summary>
    /// 转无信息备案：载入后生成所选报关单的无信息备案数据，完成后提示条数并关闭
    /// </summary>
    public partial class WuxxProcess : MetroWindow
    {
        /// <summary>
        /// 转无信息备案的输入窗口
        /// </summary>
        public Window thisWindow;

        private readonly NoneFilingInformationViewModel _vm;

        public WuxxProcess(NoneFilingInformationViewModel vm, Window thisWindow)
        {
            InitializeComponent();
            _vm = vm;
            this.thisWindow = thisWindow;
        }

        private void MetroWindow_Loaded(object sender, RoutedEventArgs e)
        {
            _vm.ProgressBarVisibility = Visibility.Visible;
            // InsertWuxx runs on a task-pool thread. The continuation runs whether the task fails
            // or succeeds, and Dispatcher.Invoke brings it back to the UI thread for the view
            // model update and the message box.
            Task.Factory.StartNew(() => _vm.InsertWuxx()).ContinueWith(task => Dispatcher.Invoke(new Action(() =>
            {
                _vm.ProgressBarVisibility = Visibility.Collapsed;
                // IsFaulted is tested first because reading task.Result on a faulted task would
                // rethrow its exception.
                if (task.IsFaulted)
                {
                    CommonFunctions.WriteExceptionLog(task.Exception, "转无信息备案");
                    BELMETRA_MessageBoxWPF.Show(this, "转无信息备案失败！");
                    DialogResult = false;
                }
                else
                {
                    // task.Result is the count InsertWuxx returned.
                    BELMETRA_MessageBoxWPF.Show(this, "已转无信息备案" + task.Result + "份报关单！");
                    DialogResult = true;
                }
            })));
        }
    }
}
