/*
 * Backs the printing options dialog for export customs declarations. It holds the declaration
 * period, batch, departure-date range and sort choices that the dialog binds to, and raises change
 * notifications so the view stays in step. printFromShow passes those choices to the declaration
 * query, orders the rows by invoice number or departure date, and attaches a base64 barcode of
 * each declaration number. printSourceDownload then hands that same shared list to a report page.
 * printBill runs Print on a worker task, and a continuation on the UI dispatcher clears the busy
 * state and reports failures, while canal refuses to close the window as long as IsPrinting is
 * set.
 */
using ElraDor.Helper;
using ElraDor.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CustomsDeclaration;
using SolroLixAppBizLogic;
using ETRIMP_ControlLibrary;
using GalleVio;
using ElraDor.WPFWindow;
using ElraDor.WPFControl;
using MahApps.Metro.Controls;
using System.Text;
namespace TelriRix.ViewModel
{
    /// <summary>
    /// 打印界面VM类
    /// </summary>
    public partial class PrintingOptionsVM:ObservableObject
    {

        #region 相关私有变量

        /// <summary>
        /// CustomerDeclarationQuery类，用于与数据库交互
        /// </summary>
        readonly CustomerDeclarationQuery customerDeclarationQuery = new CustomerDeclarationQuery();

        /// <summary>
        /// Set by printBill to the window that started printing, so later steps in the class can
        /// reach the owning dialog.
        /// </summary>
        private Window ThisWin;
        /// <summary>
        /// IList类类型，用于存储数据库查询返回的对象集合
        /// </summary>
        IList<CustomsDeclarationForExport> list;

        /// <summary>
        /// string类类型，用于判断是否打印不带报关单号的单据
        /// </summary>
        string bgdNoChecked="0";

        /// <summary>
        /// 输入日期的说明
        /// </summary>
        private string _sbymName = "申报年月";
        /// <summary>
        /// Period text entered by the user; it is passed unchanged to the declaration query in
        /// printFromShow.
        /// </summary>
        private string _sbym = "";
        /// <summary>
        /// Batch text; SbpcLostFocus pads a single character to two, for example "3" becomes "03".
        /// </summary>
        private string _sbpc = "";
        private Visibility sbpcVisibility = Visibility.Collapsed;
        #endregion

        /// <summary>
        /// Holds the declaration numbers in use; it starts empty.
        /// </summary>
        private List<string> BgdList = new List<string>();
        private string bgd_no = string.Empty;
        
        /// <summary>
        /// Both range ends start at the moment the view model is built, time of day included, until
        /// the user picks dates.
        /// </summary>
        private DateTime lj_Date_Start=DateTime.Now;
        private DateTime lj_Date_End=DateTime.Now;
        /// <summary>
        /// 是否显示信息
        /// </summary>
        public bool IsShowMessageText;
        /// <summary>
        /// 信息文本可见性
        /// </summary>
        private Visibility _txtMessageTextVisibility = Visibility.Hidden;
        /// <summary>
        /// 打印等待转圈可见性
        /// </summary>
        private Visibility _progressBarVisibility = Visibility.Collapsed;
        /// <summary>
        /// 当前是否正在打印
        /// </summary>
        public bool IsPrinting ;

        /// <summary>
        /// 数据异常的信息
        /// </summary>
        private StringBuilder _dataErrowStringBuilder = new StringBuilder();

        /// <summary>
        /// Text bound to the error detail panel; ErrowDetailVisibility controls whether that panel
        /// is shown.
        /// </summary>
        private string _dataErrowString = "";
        private Visibility _errowDetailVisibility = Visibility.Collapsed;
        private bool _isOpenFlyDataErrow=false;
        private bool _isPrintSuccess = false;
        /// <summary>
        /// When true, the query filters by departure date instead of by period and batch.
        /// </summary>
        private bool _isCheckedLjdate = false;
        /// <summary>
        /// When true, printFromShow sorts by invoice number; otherwise it sorts by departure date.
        /// </summary>
        private bool _isCheckedInvNo = false;
        private bool _isCheckedEnable = true;
        /// <summary>
        /// Chooses the labels once, based on the declaration system type that is active when the
        /// dialog opens.
        /// </summary>
        public PrintingOptionsVM()
        {

            // For HdServer the batch field is shown and the period is labelled 申报年月; every other
            // type hides the batch and labels the period 所属期.
            if(GalleVio.GlobalSystemParam.CurrentSBVersionType == CommonEnum.DeclareSystemType.HdServer)
            {
                SbpcVisibility = Visibility.Visible;
                SbymName = "申报年月";
            }
            else
            {
                SbpcVisibility = Visibility.Collapsed;
                SbymName = "所属期";
            }
        }
        /// <summary>
        /// Read-only flag passed to the query as its last argument; nothing in this class changes
        /// it from "0".
        /// </summary>
        public string BgdNoChecked
        {
            get { return bgdNoChecked; }
        }

        /// <summary>
        /// 申报年月或申报月份
        /// </summary>
        public string SbymName
        {
            get { return _sbymName; }
            set
            {
                _sbymName = value;
                OnPropertyChanged("SbymName");
            }
        }

        /// <summary>
        /// 申报年月
        /// </summary>
        public string Sbym
        {
            get { return _sbym; }
            set
            {
                _sbym = value;
                OnPropertyChanged("Sbym");
            }
        }

        /// <summary>
        /// 申报批次
        /// </summary>
        public string Sbpc
        {
            get { return _sbpc; }
            set
            {
                _sbpc = value;
                OnPropertyChanged("Sbpc");
            }
        }


        /// <summary>
        /// 申报批次可见性
        /// </summary>
        public Visibility SbpcVisibility
        {
            get { return sbpcVisibility; }
            set
            {
                sbpcVisibility = value;
                OnPropertyChanged("SbpcVisibility");
            }
        }
        /// <summary>
        /// 报关单号
        /// </summary>
        public string Bgd_no
        {
            get { return bgd_no; }
            set
            {
                bgd_no = value;
                OnPropertyChanged("Bgd_no");
            }
        }
        /// <summary>
        /// 离境状态开始时间
        /// </summary>
        public DateTime Lj_Date_Start
        {
            get { return lj_Date_Start; }
            set
            {
                lj_Date_Start = value;
                OnPropertyChanged("Lj_Date_Start");
            }
        }
        /// <summary>
        /// 离境状态结束时间
        /// </summary>
        public DateTime Lj_Date_End
        {
            get { return lj_Date_End; }
            set
            {
                lj_Date_End = value;
                OnPropertyChanged("Lj_Date_End");
            }
        }
        /// <summary>
        /// 信息文本可见性
        /// </summary>
        public Visibility TxtMessageTextVisibility
        {
            get { return _txtMessageTextVisibility; }
            set
            {
                _txtMessageTextVisibility = value;
                OnPropertyChanged("TxtMessageTextVisibility");
            }
        }
        /// <summary>
        /// 打印等待转圈可见性
        /// </summary>
        public Visibility ProgressBarVisibility
        {
            get { return _progressBarVisibility; }
            set
            {
                _progressBarVisibility = value;
                OnPropertyChanged("ProgressBarVisibility");
            }
        }

        /// <summary>
        /// 数据异常
        /// </summary>
        public string DataErrowString
        {

            get { return _dataErrowString; }
            set
            {
                _dataErrowString = value;
                OnPropertyChanged("DataErrowString");
            }
        }

        /// <summary>
        /// 数据异常信息可见性
        /// </summary>
        public Visibility ErrowDetailVisibility
        {
            get { return _errowDetailVisibility; }
            set
            {
                _errowDetailVisibility = value;
                OnPropertyChanged("ErrowDetailVisibility");
            }
        }
        /// <summary>
        /// 异常信息是否打开
        /// </summary>
        public bool IsOpenFlyDataErrow
        {
            get { return _isOpenFlyDataErrow; }
            set 
            { 
                _isOpenFlyDataErrow = value;
                OnPropertyChanged("IsOpenFlyDataErrow");
            }
        }
        /// <summary>
        /// 是否打印成功
        /// </summary>
        public bool IsPrintSuccess
        {
            get { return _isPrintSuccess; }
            set 
            { 
                _isPrintSuccess = value;
                OnPropertyChanged("IsPrintSuccess");
            }
        }
        /// <summary>
        /// 离境日期筛选
        /// </summary>
        public bool IsCheckedLjdate
        {
            get { return _isCheckedLjdate; }
            set 
            { 
                _isCheckedLjdate = value;
                OnPropertyChanged("IsCheckedLjdate");
            }
        }
        /// <summary>
        /// 发票编号
        /// </summary>
        public bool IsCheckedInvNo
        {
            get { return _isCheckedInvNo; }
            set
            {
                _isCheckedInvNo = value;
                OnPropertyChanged("IsCheckedInvNo");
            }
        }


        /// <summary>
        /// 是否显示启用按钮
        /// </summary>
        public bool IsCheckedEnable
        {
            get { return _isCheckedEnable; }
            set
            {
                _isCheckedEnable = value;
            }
        }

        /// <summary>
        /// 输入项合法性验证
        /// </summary>
        /// <returns></returns>
        private bool inputCheck()
        {
            return true;
        }
        /// <summary>
        /// 从界面中读取打印的参数，准备值数据源
        /// </summary>
        /// <returns></returns>

        private string printFromShow()
        {
            // 按申报年月（所属期）、批次或离境日期取报关单，按发票编号或离境日期排序，每项生成报关单号条码
            list = customerDeclarationQuery.GetExportDataPrint(IsCheckedLjdate, Sbym, Sbpc, Lj_Date_Start, Lj_Date_End, BgdNoChecked);
            // OrderBy is stable, so rows with equal keys keep the order the query returned. String
            // keys compare as text, not as numbers, so "INV10" sorts before "INV9".
            list = (IsCheckedInvNo ? list.OrderBy(invNoSortKeyGenerator) : list.OrderBy(ljSortKeyGenerator)).ToList();
            // Each row gets its barcode here, before the list is handed to the report page.
            foreach (CustomsDeclarationForExport item in list)
            {
                GeneratedBarCode(item);
            }
            // Returns an empty string on every path that completes; query or barcode errors
            // surface as exceptions instead.
            return "";
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        public ICommand GddyBtnCanal
        {
            get
            {

                // The getter builds a new command on every read; the command parameter must be the
                // window to close.
                return new RelayCommand(new Action<Window>(delegate(Window thiswin)
                {
                    canal(thiswin);
                }));
            }
        }

        /// <summary>
        /// 报关日期单选按钮点击事件
        /// </summary>
        public ICommand CkrqRadioClick
        {
            get { return new RelayCommand(new Action<System.Windows.Controls.RadioButton>(delegate (System.Windows.Controls.RadioButton rdo)
            {


            })); }
        }

        /// <summary>
        /// datagrid双击事件
        /// </summary>
        public ICommand DetailMouseClickCommands
        {
            get
            {
                return new RelayCommand(new Action<Window>(delegate(Window thiswindow)
                {
                   
                }));
            }
        }

        /// <summary>
        /// 生成报关单号条码
        /// </summary>
        /// <param name="item"></param>
        static void GeneratedBarCode(CustomsDeclarationForExport item)
        {
            // Create1D encodes the declaration number as bytes, and BarCode stores them as base64
            // text so the report can bind to a string.
            item.BarCode = Convert.ToBase64String(new ReportParameterEwmHelper().Create1D(item.bgd_no));
           
        }

        /// <summary>
        /// 用于获取类型的离境时间
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        static DateTime ljSortKeyGenerator(CustomsDeclarationForExport x)
        {
            // Sort key used when invoice sorting is off: rows come out in ascending departure
            // date.
            return x.lj_date;
        }

        /// <summary>
        /// 用于获取发票编号
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        static string invNoSortKeyGenerator(CustomsDeclarationForExport x)
        {
            return x.inv_no;
        }


        /// <summary>
        /// 直接打印
        /// </summary>
        private void printSourceDownload()
        {
            
            // Depends on printFromShow having filled list first; the ObservableCollection
            // constructor throws on a null list.
            ETRIMP_CustomsDeclarationForExportReportWPF reportPage = new ETRIMP_CustomsDeclarationForExportReportWPF();
            //使用数据源
            ((CustomsDeclarationViewModel)reportPage.DataContext).CustomscCollection = new ObservableCollection<CustomsDeclarationForExport>(list);
        }

        #region 成员方法

        /// <summary>
        /// 打印按钮
        /// </summary>
        private void printBill(MetroWindow thiswin)
        {
            // This catch only covers exceptions raised while starting the task or attaching its
            // continuation; exceptions thrown inside Print reach the continuation through
            // task.IsFaulted.
            try
            {
                // Captured by both lambdas. The worker writes it and the continuation reads it
                // only after the task has finished, so it sees the final value.
                string mess = "";          
                this.ThisWin = thiswin;
                System.Threading.Tasks.Task t = System.Threading.Tasks.Task.Factory.StartNew(()=>{

                    // Set at the start of the worker so that canal will not close the dialog while
                    // printing is in progress.
                    IsPrinting = true;
                    ProgressBarVisibility = Visibility.Visible;

                    mess=Print();
                   
                });
                t.ContinueWith((task) => {
                    // The continuation runs on a pool thread, so all UI state changes and message
                    // boxes are marshalled to the dispatcher.
                    Application.Current.Dispatcher.Invoke(new Action(delegate
                    {
                        IsPrinting = false;
                        ProgressBarVisibility = Visibility.Collapsed;
                        // IsShowMessageText is a plain field; its value at the moment the task
                        // ends decides whether the message text is shown.
                        if (IsShowMessageText)
                        {
                            TxtMessageTextVisibility = Visibility.Visible;
                        }
                        else
                        {
                            TxtMessageTextVisibility = Visibility.Hidden;
                        }

                        // A fault is logged with its exception and shown only as a generic failure
                        // message.
                        if (task.IsFaulted)
                        {
                            CommonFunctions.WriteExceptionLog(task.Exception, "关单助手");
                            BELMETRA_MessageBoxWPF.Show(thiswin, "打印失败！");
                        }
                        else if (!string.IsNullOrEmpty(mess) && !mess.Equals("打印成功"))
                        {
                            BELMETRA_MessageBoxWPF.Show(thiswin, mess);
                        }

                    }));
                });
            }
            catch(Exception ex){
                IsPrinting = false;
                ProgressBarVisibility = Visibility.Collapsed;
               CommonFunctions.WriteExceptionLog(ex,"关单助手");
               BELMETRA_MessageBoxWPF.Show(thiswin, "打印失败！");
            }
        }

        /// <summary>
        /// 取消关闭按钮
        /// </summary>
        /// <param name="thiswin"></param>
        private void canal(Window thiswin)
        {
            // Closing is ignored while printing. Setting DialogResult closes a window that was
            // shown as a modal dialog and reports false to its caller.
            if (thiswin != null && !this.IsPrinting)
            {
                thiswin.DialogResult = false;
            }
        }
        /// <summary>
        /// 离境开始日期改变
        /// </summary>
        private void DpLjdateStartSelectedDateChanged()
        {
            // Changing either date hides the previous result message and error details, so they
            // are not read against the new range.
            TxtMessageTextVisibility = Visibility.Hidden;
            ErrowDetailVisibility = Visibility.Collapsed;
        }

        private void DpLjdateEndSelectedDateChanged()
        {
            TxtMessageTextVisibility = Visibility.Hidden;
            ErrowDetailVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Closes the data error flyout that is bound to IsOpenFlyDataErrow.
        /// </summary>
        private void arrowFlyClose()
        {
            IsOpenFlyDataErrow = false;
        }
        /// <summary>
        /// 打开异常数据
        /// </summary>
        private void ArrowFlyOpen()
        {
            IsOpenFlyDataErrow = true;
        }

        private void SbpcLostFocus()
        {
            // Only a length of exactly one is padded, so "" stays empty and "12" is left
            // unchanged.
            if(_sbpc.Length == 1)
            {
                Sbpc = _sbpc.PadLeft(2, '0');
            }
        }
        #endregion
    }
}
