/*
 * Holds the WPF view-model state for the data-check area: bindable flags, counters and
 * collections, most with setters that raise change notifications through OnPropertyChanged, plus
 * the menu of check steps built in the constructor. The constructor picks which steps appear from
 * global switches and CheckYfQntVisibility, so the menu's length and order are fixed at
 * construction time. Two lookups turn goods codes into names. GetSubstringCmname searches
 * collectionsMssp_Cmcode for the longest matching prefix. GetCmname filters the tci_table rows
 * held by platformProcessing, picks one record row, returns its name and passes its quantity back
 * through a ref argument. Both return an empty string when nothing matches.
 */
using CustomsDeclaration;
using CustomsDeclaration.Model;
using DetailEntities.CM;
using DetailEntities.SC;
using Entities;
using BELMETRA_BusinessLogic;
using GalleVio;
using ElraDor;
using ElraDor.Helper;
using ElraDor.ResourceDic.Helper;
using SolroLixAppBizLogic;
using TelriRix.Helper;
using TelriRix.Model;
using BELMETRA_DataAccessHelper;
using BELMETRA_ExcelHelper;
using BELMETRA_InterfaceClassLibraryLogic;
using MatchingDocuments;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Threading;
using System.Xml.Serialization;


namespace TelriRix.ViewModel
{
    /// <summary>
    /// 数据检测区域
    /// </summary>
    public partial class DataCheckVM : ObservableObject
    {
      #region 数据检测

        /// <summary>
        /// Source of the tci_table rows that GetCmname filters. It is created together with the
        /// view-model, so each instance holds its own PlatformProcessing object.
        /// </summary>
        private PlatformProcessing platformProcessing = new PlatformProcessing();
        private CommonXmlManager _commonXmlManager = new CommonXmlManager();
        private CustomsDeclarationDownloadDiSanFang _cdd = new CustomsDeclarationDownloadDiSanFang();
        /// <summary>
        /// Field initializers run on the thread that constructs the view-model, so this is the
        /// dispatcher bound to that thread, not necessarily the application's UI dispatcher.
        /// </summary>
        private System.Windows.Threading.Dispatcher newDispatcher = Dispatcher.CurrentDispatcher;
        /// <summary>
        /// 是否开启数据检测的状态
        /// </summary>
        private bool isOpen_FlyDataChecked;

        /// <summary>
        /// The setter raises a notification on every assignment, even when the value does not
        /// change, so bound elements re-read it each time it is set.
        /// </summary>
        public bool IsOpen_FlyDataChecked
        {
            get
            {
                return this.isOpen_FlyDataChecked;
            }
            set
            {
                this.isOpen_FlyDataChecked = value;
                this.OnPropertyChanged("IsOpen_FlyDataChecked");
            }
        }
        private bool isOpen_FlyBelongYearMonth;
        public bool IsOpen_FlyBelongYearMonth
        {
            get
            {
                return this.isOpen_FlyBelongYearMonth;
            }
        }

        private string count_BelongYearMonth;
        public string Count_BelongYearMonth
        {
            get
            {
                return this.count_BelongYearMonth;
            }
            set
            {
                this.count_BelongYearMonth = value;
                this.OnPropertyChanged("Count_BelongYearMonth");
            }
        }

        /// <summary>
        /// Hidden, unlike Collapsed, keeps the bound element's layout space while it is not drawn.
        /// </summary>
        private Visibility pcVisibility = Visibility.Hidden;
        public Visibility PcVisibility
        {
            get
            {
                return this.pcVisibility;
            }
        }

        private bool isOpen_FlyDataProcessing;
        public bool IsOpen_FlyDataProcessing
        {
            get
            {
                return this.isOpen_FlyDataProcessing;
            }
            set
            {
                this.isOpen_FlyDataProcessing = value;
                this.OnPropertyChanged("IsOpen_FlyDataProcessing");
            }
        }

        private bool isOpen_FlyOperationAchieve;
        public bool IsOpen_FlyOperationAchieve
        {
            get
            {
                return this.isOpen_FlyOperationAchieve;
            }
            set
            {
                this.isOpen_FlyOperationAchieve = value;
                this.OnPropertyChanged("IsOpen_FlyOperationAchieve");
            }
        }

        private ObservableCollection<string> menuCollection;
        public ObservableCollection<string> MenuCollection
        {
            get
            {
                return this.menuCollection;
            }
        }

        /// <summary>
        /// Starts at -1, meaning no menu entry is selected until one is assigned. Like the other
        /// setters here, it notifies on every assignment.
        /// </summary>
        private int selectedIndex = -1;
        public int SelectedIndex
        {
            get
            {
                return this.selectedIndex;
            }
            set
            {
                this.selectedIndex = value;
                this.OnPropertyChanged("SelectedIndex");
            }
        }

        private ItemState selectItemState;
        public ItemState SelectItemState
        {
            get
            {
                return this.selectItemState;
            }
        }

        /// <summary>
        ///  数据检测提示文本
        /// </summary>
        private string showCheckText = "正在检查...";
        /// <summary>
        /// 数据得来自:备案表/账册表/标准版比对信息采集表 状态
        /// </summary>
        private string showDataConfirmText = "正在检查...";

        /// <summary>
        /// 监控网速时间 间隔 
        /// </summary>
        private int sleepSeconds = 2000;
        /// <summary>
        /// pc执行操作
        /// </summary>
        private CustomerDeclarationQuery _customerDeclarationQuery = new CustomerDeclarationQuery();
       
        /// <summary>
        /// 报关单位下拉菜单数据
        /// </summary>
        private string _glywbComBoxText = "";

        /// <summary>
        /// 保存按钮
        /// </summary>
        private bool _btnSaveClickIsEnable = true;

        #region 汇率查询

        private ObservableCollection<HLModelEntity> _comboBoxCollections_HL = new ObservableCollection<HLModelEntity>();

        private CommonXmlManager _cxm = new CommonXmlManager();

        /// <summary>
        /// 记录聚焦的天。。。。用于汇率数据保存时。做数据过滤
        /// </summary>
        private string _focusDay = string.Empty;

        /// <summary>
        /// 汇率检查错误提示文本
        /// </summary>
        private string _hlCheckErrowText = "";

        #endregion  汇率查询
        #region 商品数量

        /// <summary>
        /// 主账册子账册集合
        /// </summary>
        public ObservableCollection<CustomsDeclarationForCheckCmcode> collectionsKzm_Cmcode = new ObservableCollection<CustomsDeclarationForCheckCmcode>();

        /// <summary>
        ///子账册数据集
        /// </summary>
        public ObservableCollection<CustomsDeclarationForCheckCmcode> collectionsSub_Cmcode = new ObservableCollection<CustomsDeclarationForCheckCmcode>();

        /// <summary>
        /// 商品货号集合
        /// </summary>
        public ObservableCollection<CustomsDeclarationForCheckCmcode> collectionsCmdy_Cmcode = new ObservableCollection<CustomsDeclarationForCheckCmcode>();

        /// <summary>
        /// Cleared to an empty string by GetCmnameValue through the SelectItem_Kzm property.
        /// </summary>
        private string _selectItem_Kzm = "";

        /// <summary>
        /// 数量检查集合
        /// </summary>
        private ObservableCollection<DataCheckTdcodeModel> _dataCheckTdcodeModels = new ObservableCollection<DataCheckTdcodeModel>();
        #endregion  商品数量
        #region 数据确认
        /// <summary>
        /// 子账册商品名称集合
        /// </summary>
        public Dictionary<string, string> collectionsMssp_Cmcode = new Dictionary<string, string>();
        /// <summary>
        /// 母子账册数据
        /// </summary>
        public Dictionary<string, string> collectionsBtssp_Cmcode = new Dictionary<string, string>();

        /// <summary>
        /// 母子账册数据
        /// </summary>
        public Dictionary<string, string> collectionsTssp_Cmcode = new Dictionary<string, string>();
        #endregion  数据确认
        #region 商品数量
        /// <summary>
        ///考账数量限制开关
        ///如果开过参数，那么开关才生效
        /// </summary>
        private Visibility _checkYfQntVisibility = Visibility.Collapsed;

        private ObservableCollection<CustomsDeclarationForExport> _yfQntShowCollection = new ObservableCollection<CustomsDeclarationForExport>();
        #endregion  商品数量
        #region 运行状态
        /// <summary>
        ///信息检测
        ///报关下的服务器，需要把信息检测放在流程栏上
        /// </summary>
        private Visibility _detectionBGVisibility = Visibility.Collapsed;
        /// <summary>
        /// 提示文本模型
        /// </summary>
        private string showResultText = "";
        #endregion  运行状态

        /// <summary>
        /// 应急切换提示文本
        /// </summary>
        public string LorlaRixAIUpdMsg = "";

        public List<deqckmx_info> deqCollection = new List<deqckmx_info>();

        /// <summary>
        /// 报关单=》报关申报中 是否 存在对应报关单
        /// </summary>
        public List<string> deqBgdList = new List<string>();

        private ObservableCollection<CustomsDeclarationForDataConfirmation> confirmationData = new ObservableCollection<CustomsDeclarationForDataConfirmation>();

        private string sb_ym = string.Empty;

        private string showErrorSb_ymText = string.Empty;

        private string sb_pc = string.Empty;

        private string showErrorSb_pcText = string.Empty;

        private ObservableCollection<CustomsDeclarationForInsertDbfTable> duplicateData = new ObservableCollection<CustomsDeclarationForInsertDbfTable>();

        private bool isDataCoverage = true;

        /// <summary>
        /// Worked case: with IsWelviZoSwitch off, CheckYfQntVisibility not Visible and a non-server
        /// declaration way, the menu holds five entries: 业务关联, 汇率配置, 商品代码, 商品类型, 检查完成. With every
        /// option on it holds eight, with ERP 明细 first and 检查完成 always last.
        /// </summary>
        public DataCheckVM()
        {
            // Must be assigned before the Add calls below, which go through the MenuCollection
            // getter that returns this field. Without it, the first Add would throw a
            // NullReferenceException.
            this.menuCollection = new ObservableCollection<string>();
            if (GlobalSystemParam.IsWelviZoSwitch)
            {
                this.MenuCollection.Add("ERP 明细");
            }
            this.MenuCollection.Add("业务关联");
            this.MenuCollection.Add("汇率配置");
            this.MenuCollection.Add("商品代码");
            // Reads CheckYfQntVisibility as it stands during construction, so 折算数量 is included
            // only if that value is already Visible at this point. The _checkYfQntVisibility field
            // initializer sets Collapsed.
            if (this.CheckYfQntVisibility == Visibility.Visible)
            {
                this.MenuCollection.Add("折算数量");
            }
            this.MenuCollection.Add("商品类型");
            // Both conditions must hold: server-mode declaration and an area code other than the
            // one excluded value. The detection step is then shown and inserted just before 检查完成.
            if (GlobalSystemParam.DeclarationWays == CommonEnum.DeclarationWays.服务器 && GlobalSystemParam.TheAreaCode != "13100000000")
            {
                this.DetectionBGVisibility = Visibility.Visible;
                this.MenuCollection.Add("信息检测");
            }
            this.MenuCollection.Add("检查完成");
        }

        /// <summary>
        /// 窗口应对类信息展示页面
        /// </summary>
        public void WPF_DataCheck(IList<CustomsDeclarationForExport> checkList, Inquire CargoOrProduct, bool IsDataCheck, int rowCount)
        {
        }
        #endregion

        private void OnBackgroundWorker()
        {
        }

        private void bgMeet_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgMeet_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// BackgroundWorker raises this event after DoWork ends, whether it finished, failed or was
        /// cancelled, so the progress ring is hidden in every case.
        /// </summary>
        private void bgMeet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProRingControlVisibility = System.Windows.Visibility.Collapsed;
        }

        #region 外部方法

         #region 获取备案单
        public void CheckWelviZoGetBbgd()
        {
        }
        #endregion

        public void UpdateDbfCode()
        {
        }

      
        public void CheckRates()
        {
        }

        #endregion
        
        public void CheckRatesing()
        {
         
        }

        public string GetParameterHL()
        {
            return "需要处理";
        }

        public int InsertHLData()
        {
            return 0;
        }
       
        #region 子账册

        ///直接根据货号获取子账册表对应的商品名称
        /// <summary>
        /// 子账册
        /// </summary>
        /// <param name="cmname"></param>
        /// <returns></returns>
        public string GetSubstringCmname(string cmname)
        {
            // Stays empty when no prefix is a key, and also for an empty cmname, because the loop
            // then does not run. The empty prefix itself is never looked up. A null cmname throws
            // on Length.
            string SubCmName = "";

            // Prefixes are tried from longest to shortest. For cmname "ABC12" the keys checked are
            // "ABC12", "ABC1", "ABC", "AB", "A", stopping at the first hit, so a longer key wins
            // over a shorter one.
            for (int i = 0; i < cmname.Length; i++)
            {
                if (this.collectionsMssp_Cmcode.ContainsKey(cmname.Substring(0, cmname.Length - i)))
                {
                    SubCmName = this.collectionsMssp_Cmcode[cmname.Substring(0, cmname.Length - i)];
                    break;
                }
            }

            return SubCmName;
        }
        #endregion


        #region 母子账册

        /// <summary>
        ///直接根据母子账册表对应的货号获取备案单表对应的货号
        /// 母子账册
        /// </summary>
        /// <param name="cmcode"></param>
        /// <returns></returns>
        public string GetCmname(string cmcode ,string lj_date,  ref decimal tsl )
        {
            // The query is deferred, so each Count and FirstOrDefault below re-runs this filter
            // over tci_table. A row must match cmcode on D_Gn_no, have Type "1", a non-empty
            // Codets, SpecialFlag "101", and an LjDate equal to lj_date with its hyphens removed.
            // A null lj_date throws as soon as a row passes the earlier tests, because Replace
            // runs inside the filter.
            var parameterAccrDateModel_ = this.platformProcessing.tci_table.Where(s => (s.D_Gn_no == cmcode && s.Type == "1"
            && !string.IsNullOrEmpty(s.Codets) && s.SpecialFlag=="101" && s.LjDate == lj_date.Replace("-","")));
            
            // With no matching row, the method falls through to the empty result and tsl keeps the
            // caller's value.
            if (parameterAccrDateModel_.Count() >= 1)
            {

                //报关Cbs_cmdy_CD_type 
                ParameterAccrDateModel parameterAccrDateModel = null;
                // The record row is chosen only when Global.IsWelviZoSwitch is off. When it is
                // on, parameterAccrDateModel stays null, the method returns "" and tsl is left
                // unchanged.
                if (!Global.IsWelviZoSwitch)
                {
                    // The three branches amount to one rule: take the first RecordType "0" row if
                    // one exists, otherwise the first "2" row. Rows with any other RecordType are
                    // never chosen, and when neither kind exists the record stays null.
                    var Cbs_cmdy_CD_type = parameterAccrDateModel_.Where(s => s.RecordType == "0");
                    var Cbs_cmdy_CD_type_ = parameterAccrDateModel_.Where(s => s.RecordType == "2");
                    if (Cbs_cmdy_CD_type.Count() > 0 && Cbs_cmdy_CD_type_.Count() > 0)
                    {
                        parameterAccrDateModel = Cbs_cmdy_CD_type.FirstOrDefault();
                    }
                    else if (Cbs_cmdy_CD_type.Count() == 0 && Cbs_cmdy_CD_type_.Count() > 0)
                    {
                        // When there is no "0" row, the first "2" row is taken.
                        parameterAccrDateModel = Cbs_cmdy_CD_type_.FirstOrDefault();
                    }
                    else if (Cbs_cmdy_CD_type.Count() > 0 && Cbs_cmdy_CD_type_.Count() == 0)
                    {
                        parameterAccrDateModel = Cbs_cmdy_CD_type.FirstOrDefault();
                    }
                }


                if (parameterAccrDateModel != null)
                {
                    string cmname = parameterAccrDateModel.Gdsnmegs;
                    // tsl is written only on this path. After an empty result, the caller's
                    // variable still holds whatever it held before the call.
                    tsl = Convert.ToDecimal(parameterAccrDateModel.Qty1);

                    return cmname;
                }
                


            }

            return "";
        }
        #endregion

      

        #region 校验商品次操作

        public void GetCmnameValue(object rows)
        {
            this.SelectItem_Kzm = "";
        }
        #endregion

        #region 修改子账册对应的数据

        /// <summary>
        /// 修改子账册对应的数据
        /// </summary>
        /// <returns></returns>
        public bool UpdateCmcodeData()
        {
            return true;
        }

        #endregion
    }
}
