/*
 * Turns the selected declaration rows into an export file and reports where it went. In the cloud
 * mode flagged by IsYBG, the rows go as JSON to DBHelper.ExportDeclaration, and YbgExportXml reads
 * the returned table, posts an archive callback and returns the stored path. Otherwise the rows
 * are grouped by bgd_no and handed to the assigned ExcelHelper. Finished, bound through
 * FinishedCommand, runs the export synchronously and then shows the result in either a lower-right
 * message window or the fly-out panel. SelectedCustomsDeclarationsCollection must be set before an
 * export starts, and ExcelHelper must also be set for the Excel paths.
 */
using CustomsDeclaration;
using CustomsDeclarationService.DataAccess;
using CustomsDeclarationWPF.CustomsDeclarationPublicServer;
using TelriRix.Model;
using TelriRix.UserControlUI.CustomsDeclaration;
using ElraDor.Service;
using ElraDor.WPFWindow;
using ETRIMP_ExcelHelper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows.Input;
using ElraDor.ViewModel;
using ElraDor.Helper;
using System.Windows;
using System.Threading.Tasks;

namespace TelriRix.ViewModel
{
    /// <summary>
    /// 数据导出界面
    /// </summary>
    public partial class DataExportVM : ElraDor.Helper.ObservableObject
    {
        // 导出上限 5万条
        private const int MaxExportCount = 50000;

        public Dictionary<string, Dictionary<string, string>> EntityXml
        {
            get;
            set;
        }

        public List<string> NotMustFields
        {
            get;
            set;
        }


        public string strWhere;



        public Inquire CargoOrProduct;
        // 导出已选中的备案数据
        public ObservableCollection<CustomsDeclarationForExport> SelectedCustomsDeclarationsCollection { get; set; }

        // 导出已选中的进口通关单数据
        public ObservableCollection<CustomsDeclarationForImport> SelectedImportDeclarationsCollection { get; set; }

        /// <summary>
        /// Finished only checks this for null, which decides whether isExport is updated.
        /// </summary>
        public System.Collections.Generic.IList<System.ComponentModel.INotifyPropertyChanged> ExportCollection
        {
            get;
            set;
        }

        // 待检验统计表 统计结果 
        public DataTable TempTable { get; set; }
        
        // 是否全选
        private bool isAllFileds = true;
        public bool IsAllFileds
        {
            get { return isAllFileds; }
            set { isAllFileds = value; }
        }

        // excel帮助类
        ExcelHelper excelHelper;
        /// <summary>
        /// Both Excel branches of GetDataExportPath call this instance, so it must be assigned
        /// before a non-cloud export.
        /// </summary>
        public ExcelHelper ExcelHelper
        {
            get { return excelHelper; }
            set { excelHelper = value; }
        }

        /// <summary>
        /// Holds the path of the last export and is read later by the result message, the fly-out
        /// and OpenFileAndClose; it is null after YbgExportXml reported an error.
        /// </summary>
        private string dataExportPath = string.Empty;

        // 疑点数据数量
        private string _numDoubtfulPoint = "共选择了0条数据!";
        /// <summary>
        /// Starts at the zero-count text and raises change notification on every assignment, even
        /// when the text is unchanged.
        /// </summary>
        public string NumDoubtfulPoint
        {
            get
            {
                return _numDoubtfulPoint;
            }
            set
            {
                _numDoubtfulPoint = value;
                NotifyPropertyChanged("NumDoubtfulPoint");
            }
        }

     
        private string _exportDriectoryText = "";
        private bool _flyPanelIsOpen;
        public bool FlyPanelIsOpen
        {
            get
            {
                return _flyPanelIsOpen;
            }
            set
            {
                _flyPanelIsOpen = value;
                NotifyPropertyChanged("FlyPanelIsOpen");
            }
        }

        /// <summary>
        /// Only Finished sets this. It becomes true after a plain Excel export with a null
        /// ExportCollection, false for a cloud export, and false again once the fly-out shows a
        /// non-JKBGD result.
        /// </summary>
        private bool isExport;
        public bool IsExport
        {
            get { return isExport; }
        }

        public string ExportDriectoryText
        {
            get
            {
                return _exportDriectoryText;
            }
            set
            {
                _exportDriectoryText = value;
                NotifyPropertyChanged("ExportDriectoryText");
            }
        }

        //导出成功图片
        private Visibility resultPic;
        public Visibility ResultPic
        {
            get
            {
                return resultPic;
            }
            set
            {
                resultPic = value;
                NotifyPropertyChanged("ResultPic");
            }
        }

        /// <summary>
        /// Finished compares this text with the exact failure string to choose the message style,
        /// so a failure must be recorded with that string; it starts as the completion text.
        /// </summary>
        private string exportStatus = "导出完成!";
        public string ExportStatus
        {
            get
            {
                return exportStatus;
            }
            set
            {
                exportStatus = value;
                NotifyPropertyChanged("ExportStatus");
            }
        }

        private System.Windows.Visibility _isCheckedExportTypeShow;
        /// <summary>
        /// 是否显示导出报检单模板的类型选择
        /// </summary>
        public System.Windows.Visibility IsCheckedExportTypeShow
        {
            get
            {
                return _isCheckedExportTypeShow;
            }
            set
            {
                // Raises notification only when the value actually changes, unlike the other
                // notifying setters here.
                if (_isCheckedExportTypeShow != value)
                {
                    _isCheckedExportTypeShow = value;
                    NotifyPropertyChanged("IsCheckedExportTypeShow");
                }
            }
        }

        private bool _isJKBGD;
        /// <summary>
        /// This setter, like those of IsOverdue and IsYBG, raises no change notification; the flags
        /// are read when Finished runs.
        /// </summary>
        public bool IsJKBGD
        {
            get
            {
                return _isJKBGD;
            }
            set
            {
                _isJKBGD = value;
            }
        }

        private bool _isOverdue;
        public bool IsOverdue
        {
            get
            {
                return _isOverdue;
            }
            set
            {
                _isOverdue = value;
            }
        }

        private bool _isEnableClick = true;
        public bool IsEnableClick
        {
            get { return _isEnableClick; }
            set
            {
                _isEnableClick = value;
                NotifyPropertyChanged("IsEnableClick");
            }
        }

        private bool _isYBG;
        /// <summary>
        /// 是否云报关数据导出
        /// </summary>
        public bool IsYBG
        {
            get
            {
                return _isYBG;
            }
            set
            {
                _isYBG = value;
            }
        }

        /// <summary>
        /// Stores the supplied rows and statistics table, then runs the cloud export and keeps the
        /// returned path.
        /// </summary>
        public void YbgDataExport(ObservableCollection<CustomsDeclarationForExport> selectForExports, DataTable tempTable)
        {
            SelectedCustomsDeclarationsCollection = selectForExports;
            TempTable = tempTable;

            dataExportPath = DataExport();
        }

        /// <summary>
        /// 云报关数据导出
        /// </summary>
        /// <returns></returns>
        public string DataExport()
        {
            // 相同报关单 放在一起 规则
            SelectedCustomsDeclarationsCollection = new ObservableCollection<CustomsDeclarationForExport>(
                SelectedCustomsDeclarationsCollection.OrderBy(i => i.bgd_no).ThenBy(i => i.bgd_no).ThenBy(i => i.bgd_td_no).ToList());
            // The sorted collection, which replaces the previous one, is serialized to JSON for
            // DBHelper.ExportDeclaration; the JSON reply is read back as a DataTable and passed to
            // YbgExportXml, so the result is the stored path or null.
            return  YbgExportXml(JsonHelper.DeserializeJsonToObject<DataTable>(DBHelper.ExportDeclaration(JsonHelper.SerializeObject<ObservableCollection<CustomsDeclarationForExport>>(SelectedCustomsDeclarationsCollection))));
        }


        /// <summary>
        /// 获取数据导出路径
        /// </summary>
        /// <returns></returns>
        public string GetDataExportPath()
        {
            // Cloud mode repeats the DataExport round trip but sends the rows in their current
            // order, without re-sorting them first.
            if (IsYBG)
            {
                return YbgExportXml(JsonHelper.DeserializeJsonToObject<DataTable>(DBHelper.ExportDeclaration(JsonHelper.SerializeObject<ObservableCollection<CustomsDeclarationForExport>>(SelectedCustomsDeclarationsCollection))));
            }
            // Sorting before GroupBy keeps groups in bgd_no order and lines in bgd_td_no order.
            // For example, rows with bgd_no A, B, A, C give three groups: A with two lines, then
            // B, then C.
            List<IGrouping<string, CustomsDeclarationForExport>> exports = SelectedCustomsDeclarationsCollection.OrderBy(i => i.bgd_no).ThenBy(i => i.bgd_no).ThenBy(i => i.bgd_td_no).ToList().GroupBy(i => i.bgd_no).ToList();
            if (IsJKBGD)
            {
                // The JKBGD template receives the groups themselves.
                return excelHelper.CreateJKBGD_Excel(exports);
            }
            // The plain Excel export receives only the number of groups, 3 in the example above,
            // and none of the rows.
            return excelHelper.CreateExcel(exports.Count());
        }

        /// <summary>
        /// 数据导出
        /// </summary>
        private void ExcelMethod()
        {
            // Reruns the cloud export with the rows already held, without replacing the inputs.
            dataExportPath = DataExport();
        }

        /// <summary>
        /// 云报关数据导出
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string YbgExportXml(DataTable dt)
        {
            // Only the first row of the returned table is read: its BGD_DATA is the export path,
            // and its BGD_NO and DECLARE_TYPE fill the archive request.
            string exportPath = "";
            if (dt != null)
            {
                exportPath = dt.Rows[0]["BGD_DATA"].ToString();
            }
            // A null table or an empty BGD_DATA shows a modal error asking for a re-export and
            // returns null, which Finished treats as no result.
            if (string.IsNullOrEmpty(exportPath))
            {
                ElraDor.WPFWindow.PromptDialog dialog = new PromptDialog(ElraDor.ViewModel.MessageType.ERROR, "导出时异常,须重新导出!");
                dialog.ShowDialog();
                return null;
            }
            else
            {
                // The archive callback is sent before the path is returned, with the logged-in
                // user recorded as modifier.
                ArchiveCallBackRequest archiveCallBackRequest = new ArchiveCallBackRequest();
                archiveCallBackRequest.ObjectPath = exportPath;
                archiveCallBackRequest.ArchiveCode = dt.Rows[0]["BGD_NO"].ToString();
                // DECLARE_TYPE is mapped to a business type through
                // UCCustomsDeclaration.GetBusinessType.
                archiveCallBackRequest.BusinessType = UCCustomsDeclaration.GetBusinessType(dt.Rows[0]["DECLARE_TYPE"].ToString());
                archiveCallBackRequest.ModifierCode = LoginInfo.UserCode;
                archiveCallBackRequest.ModifierName = LoginInfo.UserName;

                CustomsDeclarationService.DataAccess.DBHelper.ArchiveCallBack(archiveCallBackRequest);
            }
            // Reads the same cell again, so this equals exportPath.
            return dt.Rows[0]["BGD_DATA"].ToString();
        }

        // 导出按钮命令
        public ICommand FinishedCommand
        {
            get
            {
                // Each read builds a new command bound to Finished, which receives the window as
                // the command parameter.
                return new RelayCommand<System.Windows.Window>(new Action<System.Windows.Window>(Finished));
            }
        }

        private void Finished(System.Windows.Window thisWindow)
        {
            try
            {
                // The export runs here, synchronously. A null or empty result, including the
                // error-dialog case in YbgExportXml, stops before the result is shown.
                dataExportPath = GetDataExportPath();
                if (string.IsNullOrEmpty(dataExportPath))
                {
                    return;
                }
                // isExport changes only when ExportCollection is null, and even then it stays as
                // it was in JKBGD mode.
                if (ExportCollection == null)
                {
                    if (IsYBG)
                    {
                        isExport = false;
                    }
                    else if (!IsJKBGD)
                    {
                        isExport = true;
                    }
                }
                // The file is already written above; the continuation shows its path.
                Task exportTask = Task.Factory.StartNew(new Action(() => { }));
                // ContinueWith without a scheduler argument uses TaskScheduler.Current. The
                // surrounding try does not catch exceptions raised in this continuation, because
                // it runs after Finished has returned.
                exportTask.ContinueWith(new Action<Task>(task =>
                {
                    // Overdue mode reports through a separate lower-right window and closes this
                    // dialog instead of opening the fly-out.
                    if (IsOverdue)
                    {
                        // Creating and showing windows is marshalled onto the application
                        // Dispatcher, because the continuation may run off the UI thread.
                        System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            WinLowerRightMsg msgWindow = new WinLowerRightMsg(true);
                            LowerRightMsgViewModel msgViewModel = msgWindow.DataContext as LowerRightMsgViewModel;
                            msgViewModel.Title = "导出";
                            // Only the exact failure text switches the message to the error state
                            // with clicking disabled; any other status is shown as a success.
                            if ("导出失败!".Equals(ExportStatus))
                            {
                                msgViewModel.Text = "导出失败!";
                                msgViewModel.IsEnableClick = false;
                                msgViewModel.ShowState = ShowState.Error;
                            }
                            else
                            {
                                msgViewModel.Text = "导出完成!";
                            }
                            msgViewModel.ExplainText = dataExportPath;
                            // Clicking the explanation text opens the exported file at the stored
                            // path.
                            msgViewModel.ExplainCommand = new ElraDor.Helper.RelayCommand(new Action(() =>
                            {
                                ExcelHelper.OpenExcelFiles(dataExportPath);
                            }));
                            msgWindow.Show();
                            // Setting DialogResult to false closes this window, so it must have
                            // been opened with ShowDialog.
                            thisWindow.DialogResult = false;
                        }));
                        // Leaves only the continuation, which skips the fly-out update.
                        return;
                    }
                    // These property changes are raised from the continuation's thread, not
                    // through the Dispatcher.
                    ExportDriectoryText = dataExportPath;
                    if (!IsJKBGD)
                    {
                        isExport = false;
                    }
                    // Opening the fly-out shows the path that was just stored in
                    // ExportDriectoryText.
                    FlyPanelIsOpen = true;
                }));
            }
            catch (Exception exp)
            {
                // Errors from the synchronous export are only written to the console, and the
                // dialog stays open.
                System.Console.WriteLine(exp);
            }
        }

        /// <summary>
        /// 完成打开执行文件
        /// </summary>
        /// <param name="thiswindow"></param>
        private void OpenFileAndClose(System.Windows.Window thiswindow)
        {
            // Opens the last exported file, then closes the dialog if a window was passed.
            ExcelHelper.OpenExcelFiles(dataExportPath);
            if (thiswindow != null)
            {
                thiswindow.DialogResult = false;
            }
        }

        /// <summary>
        /// Ignores a null window; otherwise setting DialogResult to false ends the ShowDialog call.
        /// </summary>
        private static void CloseWindow(System.Windows.Window thiswindow)
        {
            if (thiswindow != null)
            {
                thiswindow.DialogResult = false;
            }
        }

        /// <summary>
        /// 取消和界面导航事件
        /// </summary>
        private static void CancelWindow(System.Windows.Window thisWindow)
        {
            // Closes the window in the same way as CloseWindow.
            if (thisWindow != null)
            {
                thisWindow.DialogResult = false;
            }
        }
    }
}
