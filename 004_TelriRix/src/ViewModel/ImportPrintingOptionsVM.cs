/*
 * View model for a dialog that prints import customs declarations, queried either by declaration
 * number or by a clearance date range. The OK command runs Print on a worker task and shows the
 * progress bar meanwhile. A continuation then resets the busy state on the UI thread and reports
 * any result message other than success. printFromShow fills a report from the loaded list and
 * opens a print dialog, whose finish event updates the print counts of those records. IsPrinting
 * is shared between the OK and Cancel commands, so the window cannot be closed while a print is
 * running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using ElraDor.Helper;
using CustomsDeclaration;
using SolroLixAppBizLogic;
using GalleVio;
using ETRIMP_Entities.Derived;
using Microsoft.Reporting.WinForms;
using ElraDor.WPFControl;
using MahApps.Metro.Controls;
using ElraDor.WPFWindow;
using CommonValidation;
using System.Windows.Input;

namespace TelriRix.ViewModel
{
    public partial class ImportPrintingOptionsVM : ObservableObject{
        /// <summary>
        /// 打印窗口
        /// </summary>
        private Window ThisWin = null;

        /// <summary>
        /// 根据选择的查询条件，从数据库里读取出来的数据
        /// </summary>
        private IList<CustomsDeclarationForImport> list;

        /// <summary>
        /// 是否弹出提示
        /// </summary>
        public bool IsShowMessageText = false;

        /// <summary>
        /// 是否正在打印中
        /// </summary>
        public bool IsPrinting = false;

        #region 界面数据绑定

        #region 自定义变量
        // 查询类型
        private bool bgdNoChecked = true;

        //关单集合
        private List<string> BgdList = new List<string>();

        // 关单编号
        private string bgd_no = string.Empty;

        // 结关日期-开始
        private DateTime lj_Date_Start = DateTime.Now;

        // 结关日期-结束
        private DateTime lj_Date_End = DateTime.Now;

        // 提示消息框
        private Visibility _txtMessageTextVisibility = Visibility.Hidden;

        // 进度条
        private Visibility _progressBarVisibility = Visibility.Collapsed;

        /// <summary>
        /// 数据转换错误StringBuilder
        /// </summary>
        private StringBuilder _dataErrowStringBuilder = new StringBuilder();

        /// <summary>
        ///  数据转换错误字符串
        /// </summary>
        private string _dataErrowString = "";

        /// <summary>
        ///错误数据明细显示和隐藏
        /// </summary>
        private Visibility _errowDetailVisibility = Visibility.Collapsed;

        /// <summary>
        /// 数据转换错误窗口是否打开
        /// </summary>
        private bool _isOpenFlyDataErrow = false;

        /// <summary>
        /// Backing field for IsPrintSuccess, which raises a change notification when set.
        /// </summary>
        private bool _isPrintSuccess = false;

        //报关单查询
        private readonly CustomerDeclarationQuery customerDeclarationQuery = new CustomerDeclarationQuery();
        #endregion

        #region 界面数据绑定对应的属性
        /// <summary>
        /// Picks the query mode: true queries by declaration number, false by date range. Unlike
        /// the other properties, its setter raises no change notification.
        /// </summary>
        public bool BgdNoChecked
        {
            get { return bgdNoChecked; }
            set { bgdNoChecked = value; }
        }

        public string Bgd_no
        {
            get { return bgd_no; }
            set { bgd_no = value; OnPropertyChanged("Bgd_no"); }
        }

        public DateTime Lj_Date_Start
        {
            get { return lj_Date_Start; }
            set { lj_Date_Start = value; OnPropertyChanged("Lj_Date_Start"); }
        }

        public DateTime Lj_Date_End
        {
            get { return lj_Date_End; }
            set { lj_Date_End = value; OnPropertyChanged("Lj_Date_End"); }
        }

        public Visibility TxtMessageTextVisibility {
            get { return _txtMessageTextVisibility; }
            set { _txtMessageTextVisibility = value; OnPropertyChanged("TxtMessageTextVisibility"); }
        }

        public Visibility ProgressBarVisibility
        {
            get { return _progressBarVisibility; }
            set { _progressBarVisibility = value; OnPropertyChanged("ProgressBarVisibility"); }
        }
        public string DataErrowString
        {
            get { return _dataErrowString; }
            set { _dataErrowString = value; OnPropertyChanged("DataErrowString"); }
        }
        public Visibility ErrowDetailVisibility
        {
            get { return _errowDetailVisibility; }
            set { _errowDetailVisibility = value; OnPropertyChanged("ErrowDetailVisibility"); }
        }

        public bool IsOpenFlyDataErrow
        {
            get { return _isOpenFlyDataErrow; }
            set { _isOpenFlyDataErrow = value; OnPropertyChanged("IsOpenFlyDataErrow"); }
        }

        public bool IsPrintSuccess
        {
            get { return _isPrintSuccess; }
            set { _isPrintSuccess = value; OnPropertyChanged("IsPrintSuccess"); }
        }
        #endregion
        #endregion

        #region 方法

        /// <summary>
        /// Returns false and shows a warning over ThisWin only in number mode with a null, empty or
        /// whitespace-only number (for example "  " trims to length 0). Date mode always passes.
        /// </summary>
        private bool inputCheck()
        {
            CommonValidationFunction commonFunction = new CommonValidationFunction();

            //查询条件检查
            if (BgdNoChecked && (Bgd_no == null || Bgd_no.Trim().Length == 0))
            {
                WPFMessageInfo wpfMessage = new WPFMessageInfo();
                wpfMessage.MessageBoxButtons = InfoCommon.MessageBoxButtonse.Ok;
                wpfMessage.MessageBoxCaption = InfoCommon.MessageBoxCaptione.提示;
                wpfMessage.MessageBoxIcon = InfoCommon.MessageBoxIcone.Warning;
                wpfMessage.MessageText = "请输入关单编号！";
                BELMETRA_MessageBoxWPF.Show(this.ThisWin, wpfMessage);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        private String printFromShow()
        {
            // The report name is the base name plus "新版" when the current declare system type is
            // SB2007, and the base name alone otherwise.
            String reportName = "电子帐册导入报关单清单" + (GalleVio.GlobalSystemParam.CurrentSBVersionType == CommonEnum.DeclareSystemType.SB2007 ? "新版" : "");

            ETRIMP_CustomsDeclarationForExportReportWPF repotView = new ETRIMP_CustomsDeclarationForExportReportWPF();


            // Every record in list is added to the report's data source, so list must already be
            // loaded; a null list throws here.
            foreach (CustomsDeclarationForImport p in list)
            {
                repotView.fillDataSource(p, GalleVio.GlobalSystemParam.CurrentSBVersionType);
            }

            List<ReportParameter> _parameterList = new List<ReportParameter>();

            _parameterList.Add(new ReportParameter("PrintDate", DateTime.Now.ToLongDateString(), false));//打印日期
            // The number is passed in both modes; the IsChecked parameter below tells the report
            // which mode was used.
            _parameterList.Add(new ReportParameter("BgdNo", Bgd_no, false));//打印关单编号
            if (BgdNoChecked)
            {
                _parameterList.Add(new ReportParameter("IsChecked", "true", false));//是否关单打印
            }
            else 
            {
                _parameterList.Add(new ReportParameter("IsChecked", "false", false));//是否关单打印
            }


            ETRIMP_ControlLibrary.Frm_PrintDialog frmPrint = new ETRIMP_ControlLibrary.Frm_PrintDialog();
            // The report is bound to list under the data source name
            // "CustomsDeclarationForImport", with the version type passed as its string form.
            frmPrint.PrintReport(reportName, list, "CustomsDeclarationForImport", _parameterList.ToArray(), GalleVio.GlobalSystemParam.CurrentSBVersionType.ToString(), null);
            frmPrint.Show();
            // UpdatePrintCount runs when the print dialog raises OnPrintFinish.
            frmPrint.OnPrintFinish += new ETRIMP_ControlLibrary.Frm_PrintDialog.PrintFinish(UpdatePrintCount);

            // Always returns an empty string, so callers cannot tell success from this value.
            return "";
        }

        /// <summary>
        /// 更新打印次数
        /// </summary>
        private void UpdatePrintCount()
        {
            // Passes the ckbgd_ID of each record in list, so the counts updated are those of the
            // records that were printed.
            customerDeclarationQuery.UpdatePrintCount(list.Select(p => p.ckbgd_ID));
        }

        /// <summary>
        /// 确定(导出)
        /// </summary>
        private void BtnOk(MetroWindow thiswin)
        {
            // ThisWin is stored so that messages from inputCheck appear over this dialog.
            ThisWin = thiswin;
            Task myTask = null;

            try
            {
                //打印结果描述
                String PrintMsg = "";

                // IsPrinting and the progress bar are set inside the worker task, so they change
                // only once the task starts; PrintMsg is captured so that the continuation can
                // read Print's result.
                myTask = Task.Factory.StartNew(() =>
                {
                    IsPrinting = true;
                    ProgressBarVisibility = Visibility.Visible;

                    PrintMsg = Print();
                });

                // The continuation runs whether Print returns or throws, so the busy state is
                // always cleared.
                myTask.ContinueWith((task) =>
                {
                    // Invoke marshals the work onto the UI thread, which the message box and the
                    // window owner need.
                    System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        IsPrinting = false;
                        ProgressBarVisibility = Visibility.Collapsed;
                        // A fault is logged with its base exception and replaces the message with
                        // a failure text.
                        if (task.IsFaulted)
                        {
                            CommonFunctions.WriteExceptionLog(task.Exception.GetBaseException(), "关单助手");
                            PrintMsg = "打印失败！";
                        }
                        // Whether the message text is shown depends on IsShowMessageText, which
                        // this class never sets.
                        if (IsShowMessageText)
                        {
                            TxtMessageTextVisibility = Visibility.Visible;
                        }
                        else
                        {
                            TxtMessageTextVisibility = Visibility.Hidden;
                        }
                        // An empty message or the exact string "打印成功" shows no box; any other
                        // text, including the failure text, is shown to the user.
                        if (!string.IsNullOrEmpty(PrintMsg) && !PrintMsg.Equals("打印成功"))
                        {
                            BELMETRA_MessageBoxWPF.Show(thiswin, PrintMsg, BELMETRA_MessageBoxCaption.提示, BELMETRA_MessageBoxIcon.None, BELMETRA_MessageBoxButtons.Ok);
                        }
                    }));
                });
            }
            catch (Exception ex)
            {
                // This catch sees only errors raised while the task is being created; errors from
                // Print surface as task.IsFaulted in the continuation.
                IsPrinting = false;
                ProgressBarVisibility = Visibility.Collapsed;
                CommonFunctions.WriteExceptionLog(ex, "关单助手");
                //向用户提示
                BELMETRA_MessageBoxWPF.Show(thiswin, "打印失败！", BELMETRA_MessageBoxCaption.提示, BELMETRA_MessageBoxIcon.None, BELMETRA_MessageBoxButtons.Ok);
            }
        }

        /// <summary>
        /// 取消(关闭界面)
        /// </summary>
        private void BtnCancel(Window thiswin)
        {
            // A null window is ignored, and during a print the click does nothing, so the dialog
            // stays open until IsPrinting is cleared.
            if (thiswin != null)
            {
                //未正在打印时，才关闭窗口
                if (!IsPrinting)
                {
                    // Setting DialogResult closes a modally shown window and returns false to
                    // whoever opened it.
                    thiswin.DialogResult = false;
                }
            }
        }

        /// <summary>
        /// 按了鼠标后，消失提示信息
        /// </summary>
        private void BtnMouseClick()
        {
            // Hides both the message text and the error detail panel.
            TxtMessageTextVisibility = Visibility.Hidden;
            ErrowDetailVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 按了鼠标后，消失提示信息
        /// </summary>
        private void CkrqChecked()
        {
            // Bound to both radio buttons, so switching the query mode clears any leftover message
            // and error details.
            TxtMessageTextVisibility = Visibility.Hidden;
            ErrowDetailVisibility = Visibility.Collapsed;
        }

        /// <summary>
        ///退回错误数据详细报表
        /// </summary>
        private void BackDetailsMouseClick()
        {
            // Closing the flyout only changes the bound flag; the error text in DataErrowString is
            // left as it is.
            IsOpenFlyDataErrow = false;
        }

        /// <summary>
        /// 打开数据转换错误窗口
        /// </summary>
        private void ShowErrowWindow()
        {
            IsOpenFlyDataErrow = true;
        }

        #endregion

        #region 页面事件
        //点击单选框
        public ICommand BgdhRadioClick
        {
            get
            {
                // Both radio commands run CkrqChecked, so they behave the same.
                return new RelayCommand(CkrqChecked);
            }
        }

        public ICommand CkrqRadioClick
        {
            get
            {
                return new RelayCommand(CkrqChecked);
            }
        }

        // 确定按钮事件
        public ICommand GddyBtnOk
        {
            // The command parameter must be the MetroWindow, which BtnOk uses as the owner of its
            // messages.
            get { return new RelayCommand(new Action<MetroWindow>(BtnOk)); }
        }

        //取消按钮
        public ICommand GddyBtnCancel
        {
            // The command parameter must be the dialog window that BtnCancel closes.
            get { return new RelayCommand(new Action<Window>(BtnCancel)); }
        }

        /// <summary>
        /// 退回错误数据详细报表
        /// </summary>
        public ICommand BackDetailsMouseClickCommand
        {
            // Each getter returns a new RelayCommand instance, so the bindings get a fresh object
            // on every read.
            get { return new RelayCommand(BackDetailsMouseClick); }
        }
        #endregion
    }
}
