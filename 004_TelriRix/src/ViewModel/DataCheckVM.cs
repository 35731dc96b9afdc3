/*
 * Declares the field state of the data-check view model, which derives from ObservableObject. The
 * fields are grouped into regions: header saving, related business, exchange rates, commodity-code
 * checks, taxes, reduction serial numbers, data confirmation with declaration month and batch
 * number, and a menu. Most fields are private and hold no value until assigned, so they start as
 * null, false or zero. A few fields are public and can be written from outside the class: the
 * dispatcher, the inquiry object, the copy of declarations, the counters and the coverage flag.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using System.Xml.XPath;
using CustomsDeclaration;
using DataAccess_CustomsDeclaration;
using DataAccess_CustomsDeclaration.Common;
using DataAccess_CustomsDeclaration.Report;
using DataAccess_CustomsDeclaration.ThirdPartyDownload.ExrateDay;
using DeclarationSystemHelper;
using DetailEntities.SC;
using BELMETRA_BusinessLogic;
using GalleVio;
using ElraDor.Helper;
using ElraDor.Message_Window.Message_window;
using ElraDor.ResourceDic.Helper;
using SolroLixAppBizLogic;
using TelriRix.Model;
using BELMETRA_DataAccessHelper;
using BELMETRA_DeclarationSystemHelper;
using BELMETRA_ExcelHelper;
using BELMETRA_InterfaceClassLibraryLogic;
using Entities;
using Entities.ExchangeRateEntities;
using ElraDor.Message_Window;
using HtmlAgilityPack;
using MatchingDocuments;
using MatchingDocuments.DataAccess;
namespace TelriRix.ViewModel
{
    /// <summary>
    /// 数据检查ViewModel
    /// </summary>
    public partial class DataCheckVM : ObservableObject
    {
        #region 数据初始化及属性set/get

        #region

        /// <summary>
        /// The background worker is not created here, so it stays null until it is assigned.
        /// </summary>
        private BackgroundWorker backGroundWorker;
        /// <summary>
        /// Win32 wininet import that reports whether the system sees an internet connection; the
        /// reserved argument is expected to be zero.
        /// </summary>
        [DllImport("winInet.dll")]
        private static extern bool InternetGetConnectedState(int dwFlag, int dwReserved);
        private readonly PlatformProcessing platformProcessing;
        private CommonXmlManager _commonXmlManager;
        /// <summary>
        /// Filled from GetInstance when the view model is constructed; readonly, so it cannot be
        /// replaced later.
        /// </summary>
        private readonly CustomsDeclarationDownloadDiSanFang _cdd = CustomsDeclarationDownloadDiSanFang.GetInstance();
        /// <summary>
        /// 是否打开了数据确认窗体
        /// </summary>
        private bool isDataConfirmOpenDataCheck;
        /// <summary>
        /// 是否需要进行切换业务类型时检查
        /// </summary>
        public bool IsCheckData = false;
        /// <summary>
        /// Public and not readonly, so code outside the class can set or swap this dispatcher at
        /// any time.
        /// </summary>
        public Dispatcher newDispatcher;
        private string showCheckText;
        private string showDataConfirmText;
        /// <summary>
        /// Readonly with the initializer 0; only a constructor could give it another value.
        /// </summary>
        private readonly int sleepSeconds = 0;
        public Inquire _cargoOrProduct;
        private CheckBgdItem checkBgdItem;
        private CheckBgdStatus checkBgdStatus;
        /// <summary>
        /// A Visibility field left unassigned starts as Visibility.Visible, because that is the
        /// enum's zero value; this holds for each Visibility field here.
        /// </summary>
        private Visibility _proRingControlVisibility;
        /// <summary>
        /// An int that is never assigned starts at 0, which is the first tab or column position.
        /// </summary>
        private int _tabColCmcodeIndex;
        private Visibility _grdDataConfirmVisibility;
        private Visibility _grdDataCheckVisibility;
        /// <summary>
        /// Starts null, unlike the Sub and Cmdy lists further down, which are created empty; code
        /// must check it for null before use.
        /// </summary>
        private IList<CustomsDeclarationForExport> _isEmptyBusiness;
        public IList<CustomsDeclarationForExport> _customsDeclarationCopy;
        private readonly CustomerDeclarationQuery _customerDeclarationQuery;
        #endregion
        #endregion

        #region 表头区域，保存数据
        private ObservableCollection<t_dbfcode_info> comboBoxCollections_DBF;
        private string count_DBF;
        #endregion

        #region "关联业务"
        private bool isOpen_FlyBusinessRelated;
        /// <summary>
        /// Initial text of the related-business combo box, set before any other assignment.
        /// </summary>
        private string _glywbComBoxText = "包裹单(直邮)";
        private bool _btnSaveClickIsEnable;
        #endregion
        #region 换汇
        private bool isOpen_FlyExchangeRate;
        /// <summary>
        /// Created as an empty list so it can be enumerated at once; Collections_Bicode, declared
        /// next to it, stays null until assigned.
        /// </summary>
        private IList<HlCodeEntity> Collections_HL = new List<HlCodeEntity>();
        private IList<CurrencyType> Collections_Bicode;

        private ObservableCollection<HLModelEntity> _comboBoxCollections_HL;
        /// <summary>
        /// The DataTable starts null and must be filled before rows are read.
        /// </summary>
        private DataTable rateDayOnlineTable;
        /// <summary>
        /// Readonly, unlike _commonXmlManager, which has the same type and can be reassigned.
        /// </summary>
        private readonly CommonXmlManager _cxm;
        private string _focusDay;
        private string _hlCheckErrowText;

        #endregion
        #region 数据检查
        private bool isOpen_FlyCommodityCode;



        /// <summary>
        /// These three collections stay null until they are created, so bindings to them show
        /// nothing before that.
        /// </summary>
        private ObservableCollection<CustomsDeclarationForCheckCmcode> collectionsKzm_Cmcode;
        private ObservableCollection<CustomsDeclarationForCheckCmcode> collectionsSub_Cmcode;
        private ObservableCollection<CustomsDeclarationForCheckCmcode> collectionsCmdy_Cmcode;
        private IList<CommodityCode> collections_Cmcode;
        private IList<AdjustmentCommodityCode> collections_Cmdy;
        private IList<TradeMode> collections_Tdcode;
        /// <summary>
        /// Both lists are created empty, so adding to them or counting them works without a null
        /// check.
        /// </summary>
        private IList<CustomsDeclarationForExport> _isEmptyBusinessSub = new List<CustomsDeclarationForExport>();
        private IList<CustomsDeclarationForExport> _isEmptyBusinessCmdy = new List<CustomsDeclarationForExport>();
        #endregion

        #region DataGrid展示所需要的数据
        private object _selectItem_Kzm;
        private object _dataGridSelectItem;
        #endregion

        #region 税费
        /// <summary>
        /// The public counters start at 0 and can be changed from outside the class.
        /// </summary>
        public int msspbtsspcount;
        //最终市场采购贸易方式征税 减免序号计数
        public int Finallymsspbtsspcount;
        private bool isOpen_FlyTaxRebate;
        private ObservableCollection<DataCheckTdcodeModel> _dataCheckTdcodeModels;
        #endregion


        #region 减免序号公共集合

        //MSSP ：市场采购贸易方式下的市场采购项目
        //BTSSP：报关单表体商检填报说明征免方式与市场采购表头“征免方式”不一致的项目

        /// <summary>
        /// 减免序号集合MSSP
        /// </summary>
        Dictionary<string, string> collectionsMssp_Cmcode = new Dictionary<string, string>();
        /// <summary>
        /// 减免序号集合BTSSP
        /// </summary>
        Dictionary<string, string> collectionsBtssp_Cmcode = new Dictionary<string, string>();
        /// <summary>
        /// 减免序号集合TSSP_已填报说明征税方式不一致
        /// </summary>
        Dictionary<string, string> collectionsTssp_Cmcode = new Dictionary<string, string>();
        #endregion
        #region 不做单生意要的字段

        private Visibility _checkYfQntVisibility;

        /// <summary>
        /// Like the other isOpen_Fly flags, this starts false, so each of these panels begins
        /// closed.
        /// </summary>
        private bool isOpen_FlyYfQnt;
        private ObservableCollection<CustomsDeclarationForExport> _yfQntShowCollection;
        /// <summary>
        /// Starts at 0 until a count is stored.
        /// </summary>
        private int BgdCount;
        private Visibility _detectionBGVisibility;
        private string showResultText;
        private string LorlaRixAIUpdMsg;
        /// <summary>
        /// Starts false until a detection step records a failure.
        /// </summary>
        private bool isDetectFailed;
        #endregion
        #region 病害生物

        private bool isOpen_FlyAchieve;

        /// <summary>
        /// 病害明细--query（没有查询几次 ）
        /// </summary>
        List<deqckmx_info> deqCollection;

        /// <summary>
        /// 病害退文中的报关单
        /// </summary>
        List<string> deqBgdList = new List<string>();
        #endregion
        #region 数据确认
        /// <summary>
        /// Starts false, while the private isDataCoverage declared below starts true; the two flags
        /// are kept separately.
        /// </summary>
        public bool isSetDataCoverage = false;
        /// <summary>
        /// Both confirmation lists start null; the _Temp list is a second reference of the same
        /// type.
        /// </summary>
        private  IList<CustomsDeclarationForExportDataConfirm> _confirmationDb ;

        private  IList<CustomsDeclarationForExportDataConfirm> _confirmationDb_Temp ;
        private  ObservableCollection<CustomsDeclarationForDataConfirmation> confirmationData ;
        #region 申报月
        /// <summary>
        /// Each value is paired with its own error-text field in this region and in the
        /// batch-number region.
        /// </summary>
        private string sb_ym;
        private string showErrorSb_ymText;
        #endregion 申报月

        #region 批次号
        /// <summary>
        /// Holds the batch number, with its error message in the field that follows.
        /// </summary>
        private string sb_pc;
        private string showErrorSb_pcText;
        #endregion 批次号

        /// <summary>
        /// 重复数据录入
        /// </summary>
        private ObservableCollection<CustomsDeclarationForInsertDbfTable> duplicateData;
        /// <summary>
        /// 是否录入过的数据，是否是完全覆盖。默认完全覆盖，并且用户也没有操作过
        /// </summary>
        private bool isDataCoverage = true;
        #endregion
        #region 房子的visibility
        private bool isOpen_FlyDataChecked;
        private bool isOpen_FlyBelongYearMonth;
        #endregion

        #region 归属年月
        private string count_BelongYearMonth;
        private Visibility pcVisibility;
        #endregion

        #region 数据处理
        private bool isOpen_FlyDataProcessing;
        #endregion

        #region 病害生物
        /// <summary>
        /// isOpen_FlyOperationAchieve
        /// </summary>
        private bool isOpen_FlyOperationAchieve;
        #endregion
        #region  方法情况
        private bool sbcmcode_flag;
        #endregion

        #region MenuViewModel

        /// <summary>
        /// The menu collection starts null; selectedIndex starts at 0 and so points at the first
        /// entry.
        /// </summary>
        private ObservableCollection<string> menuCollection;
        private int selectedIndex;
        private ItemState selectItemState;
        private int deqinMxCount;
        #endregion
        }
}
