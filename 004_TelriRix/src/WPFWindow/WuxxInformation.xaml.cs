/*
 * This input window turns the selected declarations into no-information filings. On OK it opens
 * WuxxProcess as a modal dialog over the same view model and takes that dialog's result as its
 * own.
 */
using System.Windows;
using MahApps.Metro.Controls;
using TelriRix.ViewModel;

namespace TelriRix.WPFWindow
{
    /// <summary>
    /// 转无信息备案：所选报关单数、所属期、批次，确定后生成无信息备案数据
    /// </summary>
    public partial class WuxxInformation : MetroWindow
    {
        /// <summary>
        /// 转无信息备案的输入窗口
        /// </summary>
        public Window thisWindow;

        private readonly NoneFilingInformationViewModel _vm;

        public WuxxInformation(NoneFilingInformationViewModel vm, Window thisWindow)
        {
            InitializeComponent();
            _vm = vm;
            this.thisWindow = thisWindow;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            WuxxProcess wuxxProcess = new WuxxProcess(_vm, thisWindow);
            wuxxProcess.Owner = this;
            wuxxProcess.DataContext = _vm;
            // Setting DialogResult closes this window when it was shown as a dialog, so it closes
            // with whatever WuxxProcess returned.
            DialogResult = wuxxProcess.ShowDialog();
        }
    }
}
