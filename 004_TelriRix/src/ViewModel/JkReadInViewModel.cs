/*
 * Backs an Excel import dialog. GetFilePath fills FilePath from a file picker, and StartImport
 * then swaps the list view for a progress bar and calls ImportDataBackGroundWork. When the
 * BackgroundWorker finishes, bgMeet_RunWorkerCompleted restores the views, turns the collected
 * error text into ErrowText and opens the result flyout with the row counts. CancelWindow stops a
 * running worker and closes the dialog. The worker, the error buffer and the three counters are
 * shared between these steps, so an import must be started before its completion handler can
 * report anything.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows;
using GalleVio;
using ElraDor.Helper;
using SolroLixAppBizLogic;
using Microsoft.Win32;

namespace TelriRix.ViewModel
{
    public partial class JkReadInViewModel : ObservableObject
    {
        /// <summary>
        /// These two getters raise no change notification, so the view never learns of any later
        /// change to their backing fields.
        /// </summary>
        public Visibility IsCoverVisible { get { return isCoverVisible; } }
        public Visibility MessageShowVis { get { return messageShowVis; } }
        private Visibility isCoverVisible = Visibility.Hidden;
        private Visibility messageShowVis = Visibility.Collapsed;
        private string _primaryKey = "ckbgd_ID";
        /// <summary>
        /// Passed to cdq.CheckImportData as its third argument, beside each row dictionary being
        /// checked.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> _entityAttribute;
        /// <summary>
        /// Error lines gather here across the run; the completion handler adds the worker's
        /// exception message and shows the text only when it is non-empty.
        /// </summary>
        private StringBuilder _tempErroText = new StringBuilder();
        private string _errowText;
        private string _filePath;
        private Visibility _progressBarVisibility = Visibility.Collapsed;
        private Visibility _lbViewVisibility;
        private Visibility _importErrowVisibility = Visibility.Collapsed;
        private bool _flyImportResultIsOpen;
        private bool _flyImportErrowIsOpen;
        private bool _isConver = false;
        private CustomerDeclarationQuery cdq = new CustomerDeclarationQuery();
        /// <summary>
        /// The three counters fill the summary message in bgMeet_RunWorkerCompleted.
        /// </summary>
        private int _skipCount;
        private int _dataCount;
        private BackgroundWorker backGroundWorker;
        /// <summary>
        /// CancelWindow sets this together with CancelAsync; it is public, so code outside this
        /// class can read it.
        /// </summary>
        public bool DoWorkStop = false;
        private string _remindMsg = "可导入Excel文件格式。";
        private string _importDataRowsMsg;
        private int _importRowCount=0;
        public string ErrowText
        {
            get { return _errowText; }
            set
            {
                // Notifies only when the value really changes; the setters below follow the same
                // rule.
                if (value != _errowText)
                {
                    _errowText = value;
                    OnPropertyChanged("ErrowText");
                }
            }
        }
        public string FilePath
        {
            get { return _filePath; }
            set
            {
                if (value != _filePath)
                {
                    _filePath = value;
                    OnPropertyChanged("FilePath");
                }
            }
        }     
        public Visibility ProgressBarVisibility
        {
            get { return _progressBarVisibility; }
            set
            {
                if (value != _progressBarVisibility)
                {
                    _progressBarVisibility = value;
                    OnPropertyChanged("ProgressBarVisibility");
                }
            }
        }
        public Visibility LbViewVisibility
        {
            get { return _lbViewVisibility; }
            set
            {
                if (value != _lbViewVisibility)
                {
                    _lbViewVisibility = value;
                    OnPropertyChanged("LbViewVisibility");
                }
            }
        }
        public Visibility ImportErrowVisibility
        {
            get { return _importErrowVisibility; }
            set
            {
                if (value != _importErrowVisibility)
                {
                    _importErrowVisibility = value;
                    OnPropertyChanged("ImportErrowVisibility");
                }
            }
        }

        public bool FlyImportResultIsOpen
        {
            get { return _flyImportResultIsOpen; }
            set
            {
                if (value != _flyImportResultIsOpen)
                {
                    _flyImportResultIsOpen = value;
                    OnPropertyChanged("FlyImportResultIsOpen");
                }
            }
        }
        public bool FlyImportErrowIsOpen
        {
            get { return _flyImportErrowIsOpen; }
            set
            {
                if (value != _flyImportErrowIsOpen)
                {
                    _flyImportErrowIsOpen = value;
                    OnPropertyChanged("FlyImportErrowIsOpen");
                }
            }
        }
        public bool IsConver
        {
            get { return _isConver; }
        }
        public string ImportDataRowsMsg
        {
            get { return _importDataRowsMsg; }
            // Unlike the other setters, this one notifies even when the text is unchanged.
            set
            {
                _importDataRowsMsg = value;
                OnPropertyChanged("ImportDataRowsMsg");
            }
        }
        public string RemindMsg
        {
            get { return _remindMsg; }
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        private void bgMeet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The views are restored before the Cancelled check, so a cancelled run still hides
            // the progress bar.
            ProgressBarVisibility = Visibility.Collapsed;
            LbViewVisibility = Visibility.Visible;
            if (e.Cancelled)
            {
                // A cancelled run returns here, so no errors are shown and the result flyout stays
                // closed.
                return;
            }
            if (e.Error != null)
            {
                // The exception is logged under this tag, and its message is also added to the
                // visible error text.
                CommonFunctions.WriteExceptionLog(e.Error, "关单助手");
                _tempErroText.AppendLine(e.Error.Message);
            }
            if (_tempErroText.Length > 0)
            {
                ErrowText = _tempErroText.ToString();
                ImportErrowVisibility = Visibility.Visible;
            }
            // For example, _dataCount 10, _importRowCount 7 and _skipCount 3 give
            // "共10条，导入7条，已存在跳过3条。".
            ImportDataRowsMsg = string.Format("共{0}条，导入{1}条，已存在跳过{2}条。", _dataCount, _importRowCount, _skipCount);
            FlyImportResultIsOpen = true;
        }
        /// <summary>
        /// 字段验证
        /// </summary>
        /// <param name="_tempErroText"></param>
        /// <param name="dic"></param>
        /// <returns></returns>
        private bool BusinessFieldDataProcessing(StringBuilder _tempErroText, Dictionary<string, Dictionary<string, string>> dic)
        {
            // Returns CheckImportData's verdict; passing the shared buffer lets its messages
            // collect alongside the other errors.
            return cdq.CheckImportData(_tempErroText, dic, _entityAttribute);
        }
        /// <summary>
        /// 打开文件
        /// </summary>
        private void GetFilePath()
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel文件|*.xlsx;*.xls" };
            // ShowDialog returns bool?, so cancelling or closing the picker leaves FilePath
            // unchanged.
            if (dialog.ShowDialog() == true)
            {
                FilePath = dialog.FileName;
            }
        }
        public RelayCommand DetailMouseClickCommands
        {
            get
            {

                // Each read of the property builds a new command object.
                return new RelayCommand(OpenImportErrow);
            }
        }
        public RelayCommand<System.Windows.Window> CancelCommand
        {
            get
            {

                return new RelayCommand<System.Windows.Window>(CancelWindow);
            }
        }

        private void OpenFile()
        {
            GetFilePath();
        }

        private void StartImport()
        {
            // A second start while the worker is still busy is ignored, so two imports never run
            // at once.
            if (backGroundWorker != null && backGroundWorker.IsBusy)
            {
                return;
            }
            // An empty or whitespace path does nothing and leaves the views as they were.
            if (!string.IsNullOrWhiteSpace(FilePath))
            {
                LbViewVisibility = Visibility.Hidden;
                ProgressBarVisibility = Visibility.Visible;
                ImportDataBackGroundWork();
            }
        }

        private void OpenImportErrow()
        {
            FlyImportErrowIsOpen = true;
        }

        private void CloseImportErrow()
        {
            FlyImportErrowIsOpen = false;
        }

        private static void ConfirmWindow(System.Windows.Window thisWindow)
        {
            if (thisWindow != null)
            {
                // In WPF, setting DialogResult closes a window opened with ShowDialog.
                thisWindow.DialogResult = true;
            }
        }

        private void CancelWindow(System.Windows.Window thisWindow)
        {
            if (backGroundWorker != null && backGroundWorker.IsBusy)
            {
                // CancelAsync only requests a stop, so the worker ends later, with Cancelled set
                // when it honours the request.
                backGroundWorker.CancelAsync();
                DoWorkStop = true;
            }
            if (thisWindow != null)
            {
                // Closes the dialog and reports false to the caller even while a cancelled import
                // is still winding down.
                thisWindow.DialogResult = false;
            }
        }
    }
}
