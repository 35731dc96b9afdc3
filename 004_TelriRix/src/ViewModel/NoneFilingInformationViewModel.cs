/*
 * Drives the dialog that turns selected customs declarations into a no-information filing for a
 * period (Sb_ym) and a batch (Sb_pc). A caller first hands in the selections through
 * ZhuanWuxxBAInfo. OkExecute then pads and validates the period and batch, checks t_wuxx_info
 * through checkSbInfoCount and runs checkWuxxBgdRepeate. Based on those results it sets a blocking
 * hint, opens a warning dialog (NoneFilingInformation) or opens the import window
 * (WuxxInformation). Windows opened from here get this view model as DataContext, so commands they
 * bind act on the same state, and QrCancelExecute reads the Is_ShPass, Is_SbPass and
 * L_BgdDuplicate values left by OkExecute.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using TelriRix.WPFWindow;
using CheckHelper = TelriRix.CheckData.CheckHelper;
using CustomsDeclaration;
using GalleVio;
using ElraDor.Helper;



namespace TelriRix.ViewModel
{
    public partial class NoneFilingInformationViewModel : ObservableObject
    {
        /// <summary>
        /// 所属期
        /// </summary>
        private string sb_ym;
        /// <summary>
        /// 批次号
        /// </summary>
        private string sb_pc;
        

        private bool isOpenFlyFail = false;

        private Visibility qrCancelVisibility = Visibility.Visible;

        /// <summary>
        /// 是否为审核通过转无信息备案
        /// </summary>
        private bool Is_ShPass = false;
        /// <summary>
        /// 是否为入库通过转无信息备案
        /// </summary>
        private bool Is_SbPass = false;


        /// <summary>
        /// Text for the selection count; it starts at zero and changes only through the notifying
        /// setter.
        /// </summary>
        private string _numDoubtfulPoint = "共选择了0条数据!";
        public string NumDoubtfulPoint
        {
            get
            {
                return _numDoubtfulPoint;
            }
            set
            {
                _numDoubtfulPoint = value;
                OnPropertyChanged("NumDoubtfulPoint");
            }
        }



        /// <summary>
        /// Plain auto-property with no change notification, so replacing the collection is not seen
        /// by bindings, though changes to its items are.
        /// </summary>
        public ObservableCollection<CustomsDeclaration.CustomsDeclarationForWuxx>
           SelectedCustomsDeclarationsCollection
        { get; set; }

        private Visibility _progressBarVisibility = Visibility.Collapsed;

        public Visibility ProgressBarVisibility
        {
            get { return _progressBarVisibility; }
            set
            {
                _progressBarVisibility = value;
                OnPropertyChanged("ProgressBarVisibility");
            }
        }
        public string Sb_ym
        {
            get
            {
                return sb_ym;
            }
            set
            {
                sb_ym = value;
                OnPropertyChanged("Sb_ym");
            }
        }

        public string Sb_pc
        {
            get
            {
                return sb_pc;
            }
            set
            {
                sb_pc = value;
                OnPropertyChanged("Sb_pc");
            }
        }

        private string _hintText = "";
        /// <summary>
        /// Set only from OkExecute, when the period and batch are already approved.
        /// </summary>
        public string HintText
        {
            get { return _hintText; }
            private set
            {
                _hintText = value;
                OnPropertyChanged("HintText");
            }
        }
        /// <summary>
        /// Every read builds a new RelayCommand; the window passed as command parameter reaches
        /// OkExecute.
        /// </summary>
        public ICommand OKCommand
        {
            get
            {
                return new RelayCommand<Window>(OkExecute);
            }
        }
        public RelayCommand<Window> CancelCommand
        {
            get
            {
                return new RelayCommand<Window>(CancelExecute);
            }
        }

        public bool IsOpenFlyFail
        {
            get { return isOpenFlyFail; }
            set
            {
                isOpenFlyFail = value;
                OnPropertyChanged("IsOpenFlyFail");
            }
        }

        private Visibility bgdDuplicateVisibility = Visibility.Collapsed;//报关单重复

        public Visibility BgdDuplicateVisibility
        {
            get { return bgdDuplicateVisibility; }
            set
            {
                bgdDuplicateVisibility = value;
                OnPropertyChanged("BgdDuplicateVisibility");
            }
        }

        private string warningText = "";

        public string WarningText
        {
            get { return warningText; }
        }

        public Visibility QrCancelVisibility
        {
            get { return qrCancelVisibility; }
        }
        /// <summary>
        /// 报关单重复
        /// </summary>
        List<string> L_BgdDuplicate = new List<string>();
        /// <summary>
        /// Filled by ZhuanWuxxBAInfo and handed to the business layer by InsertWuxx.
        /// </summary>
        List<CustomsDeclarationForExport> SelectBgdList = new List<CustomsDeclarationForExport>();

        public RelayCommand<Window> QrCancelCommand
        {
            get
            {
                return new RelayCommand<Window>(QrCancelExecute);
            }
        }
        public ICommand BackCommand
        {
            get
            {
                return new RelayCommand<Window>(BackExecute);
            }
        }

        public NoneFilingInformationViewModel()
        {
        }

        /// <summary>
        /// 批次号补足两位
        /// </summary>
        private void PadSbPc()
        {
            // Only non-empty values are padded: "5" becomes "05", "12" stays, and longer values
            // are not cut. Assigning through Sb_pc raises the change so the bound field shows the
            // padded text.
            if (!string.IsNullOrEmpty(sb_pc))
            {
                Sb_pc = sb_pc.PadLeft(2, '0');
            }
        }

        /// <summary>
        /// 转无信息备案
        /// </summary>
        private void OkExecute(Window thisWindow)
        {
            try
            {

                // Padding runs before CheckData so the batch that is validated and stored is the
                // two-digit form.
                PadSbPc();
                //检数所属期、批次
                if (!CheckData(Sb_ym, Sb_pc))
                {
                    return;
                }
                // Runs before the branches below, which read L_BgdDuplicate.
                checkWuxxBgdRepeate();
                //检验是否已通过
                Is_ShPass = checkSbInfoCount("t_wuxx_info", Sb_ym, true, Sb_pc) > 0;
                // An approved filing blocks everything: only the hint is set, and Is_ShPass stays
                // true for QrCancelExecute.
                if (Is_ShPass)
                {
                    HintText = "该所属期、批次已审核通过，请更改所属期或批次重新备案。";
                    return;
                }
                // A pending, unapproved filing for the same period and batch takes priority over
                // duplicates; warning 3 opens first and duplicates are dealt with later in
                // QrCancelExecute.
                Is_SbPass = checkSbInfoCount("t_wuxx_info", Sb_ym, false, Sb_pc) > 0;
                if (Is_SbPass)
                {
                    ShowWarning(3);//该所属期，批次存在未完成审核的无信息
                }
                else if (L_BgdDuplicate.Count > 0)
                {
                    ShowWarning(1);//报关单重复
                }
                else
                {
                    QrImport(thisWindow);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the dialog stays open without a message.
                CommonFunctions.WriteExceptionLog(ex, "转无信息备案");
            }
        }

        static void CancelExecute(Window thisWindow)
        {
            // Setting DialogResult to false closes a window shown with ShowDialog; a null
            // parameter does nothing.
            if (thisWindow != null) thisWindow.DialogResult = false;
        }

        /// <summary>
        /// 取消转无信息备案
        /// </summary>
        private void QrCancelExecute(Window thisWindow)
        {
            try
            {
                // Uses the flags from the last OkExecute run; in the approved case the only action
                // is to close.
                if (Is_ShPass)
                {
                    if (thisWindow != null) thisWindow.DialogResult = false;
                }
                else if (Is_SbPass)
                {
                    if (L_BgdDuplicate.Count > 0)
                    {
                        // Clearing Is_SbPass sends the next confirmation from the duplicate
                        // warning to the last branch, so each warning appears once before
                        // WuxxProcess opens.
                        Is_SbPass = false;//报关单重复提示确定后不再重复提示
                        ShowWarning(1);//报关单重复
                    }
                    else
                    {
                        UpdWuxxShFlag(thisWindow);
                    }
                }
                else
                {
                    UpdWuxxShFlag(thisWindow);
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "转无信息备案");
            }
        }

        /// <summary>
        /// 返回
        /// </summary>
        private static void BackExecute(Window thisWindow)
        {

            if (thisWindow != null) thisWindow.DialogResult = false;
        }

        /// <summary>
        /// 转无信息备案
        /// </summary>
        public void ZhuanWuxxBAInfo(Dictionary<string, CustomsDeclaration.CustomsDeclarationForExport> selectedDC)
        {
            // Keys are dropped and only values kept. Each call appends and nothing here clears
            // SelectBgdList, so a second call adds the same declarations again.
            if (selectedDC.Count > 0)
            {
                foreach (var pair in selectedDC)
                {
                    SelectBgdList.Add(pair.Value);
                }
            }
        }
        /// <summary>
        /// 生成无信息备案数据
        /// </summary>
        public int InsertWuxx()
        {
            // Reads the current Sb_ym and Sb_pc, so the padding and checks in OkExecute need to
            // have run first; the int comes straight from the business layer.
            return ETRIMP_BusinessLogic.Business.DeclaWuxxInfoBiz.DeclaWuxassInsertWuxxInfo(SelectBgdList,
                Sb_ym, Sb_pc);
        }
        #region 获取所选单证分录

        /// <summary>
        /// 获取分页下所有分录
        /// </summary>
        /// <param name="dir"></param>
        /// <returns></returns>
        public static Dictionary<string, Dictionary<string, Dictionary<string, string>>> GetEntityProperty(string dir)
        {
            // Forwards to the shared XmlManager, which returns the nested string dictionaries read
            // for dir.
            return ElraDor.ViewModel.ExportViewModelBase.XmlManager.GetEntityProperty(dir);
        }

        //检验所属期和批次格式
        private bool CheckData(string sb_ym, string sb_pc)
        {
            // Stops at the first failure, so a bad period hides a bad batch; each failure shows a
            // Growl error and returns false.
            if (!CheckHelper.CheckYearMonth(sb_ym))
            {
                Growl.Error("请输入正确所属期，格式为（yyyyMM）！");
                return false;
            }
            if (!CheckHelper.CheckPhaseNo(sb_pc))
            {
                Growl.Error("请输入正确批次号（1-99）！");
                return false;
            }
            return true;
        }





        //打开数据导入界面
        public void QrImport(Window thisWindow)
        {
            try
            {
                // The window receives this view model through its constructor and as DataContext,
                // and is owned by the calling window; ShowDialog blocks until it closes and its
                // result changes nothing here.
                WuxxInformation wuxxInformation = new WuxxInformation(this, thisWindow);

                wuxxInformation.thisWindow = thisWindow;
                wuxxInformation.Owner = thisWindow;
                wuxxInformation.DataContext = this;
                if (wuxxInformation.ShowDialog() == true)
                {
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "OpenQrDataImport");
            }
        }

        /// <summary>
        /// 弹出提示信息
        /// </summary>
        /// <param name="warningNo"></param>
        public void ShowWarning(int warningNo)
        {
            // warningNo selects the message: OkExecute passes 3 for a pending filing with the same
            // period and batch and 1 for duplicate declarations. The dialog is modal and binds to
            // this instance, so its commands change these same flags.
            NoneFilingInformation noneFilingInformation = new NoneFilingInformation(this, warningNo);
            noneFilingInformation.DataContext = this;
            noneFilingInformation.ShowDialog();
        }
        /// <summary>
        /// 转无信息备案
        /// </summary>
        public void UpdWuxxShFlag(Window thisWindow)
        {
            try
            {
                // Reached from QrCancelExecute once no blocking case remains; like QrImport it
                // shares this view model and blocks until closed.
                WuxxProcess wuxxProcess = new WuxxProcess(this, thisWindow);

                wuxxProcess.thisWindow = thisWindow;
                wuxxProcess.Owner = thisWindow;
                wuxxProcess.DataContext = this;
                if (wuxxProcess.ShowDialog() == true)
                {
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "转无信息备案");
            }
        }
        #endregion
    }
    /// <summary>
    /// Freezables placed in resources receive an inheritance context, so this object lets XAML
    /// reach the data context from places a normal DataContext binding does not flow to.
    /// </summary>
    public class DataContextdp : System.Windows.Freezable
    {
        // 数据源依赖属性
        public static readonly System.Windows.DependencyProperty DataContextProperty =
           System.Windows.DependencyProperty.Register(
       "DataContext",
       typeof(object),
       typeof(DataContextdp),
       new System.Windows.UIPropertyMetadata(null));

        /// <summary>
        /// A Binding with no path and no source resolves to the inherited DataContext itself,
        /// keeping DataContextProperty in step with it.
        /// </summary>
        public DataContextdp()
        {
            // 绑定数据源结点到当前依赖属性上        
            System.Windows.Data.BindingOperations.SetBinding(this, DataContextdp.DataContextProperty, new System.Windows.Data.Binding());
        }

        /// <summary>
        /// Freezable requires this override so WPF can create copies; each copy sets up the same
        /// binding in its constructor.
        /// </summary>
        protected override System.Windows.Freezable CreateInstanceCore()
        {
            return new DataContextdp();
        }

        public object DataContext
        {
            get { return this.GetValue(DataContextProperty); }
            set { this.SetValue(DataContextProperty, value); }
        }

    }
}
