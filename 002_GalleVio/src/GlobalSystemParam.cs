/*
 * Keeps the client's process-wide state as static members of one class that is never instantiated.
 * The state includes fixed constants, debug and feature switches, WPF visibility flags, login and
 * company context, customs code lists, matching collections, and update and interface settings.
 * Because every member is static, a value assigned anywhere is seen by all code in the same
 * application domain until it is reassigned. Fields without initializers keep the CLR defaults
 * (null, false, 0, the enum member with value 0) until something assigns them. Many properties
 * expose only a setter, so other classes can store a value but only this class can read the
 * private backing field.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using MatchingDocuments;
using PlatFormEntities;
using Entities;
using Entities.SC;

namespace GalleVio
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public class GlobalSystemParam
    {
        /// <summary>
        /// Const strings and numbers are copied into the assemblies that use them at compile time,
        /// so changing this value requires rebuilding those callers as well.
        /// </summary>
        public const string CPInfoXML = "CKTSCpinfo.xml";//许可证版本配置文件
        /// <summary>
        /// The class only defines this limit of 3 and does not count attempts itself.
        /// </summary>
        public const int KaPwdErrorMaxCount = 3;//密码错误次数
        /// <summary>
        /// Kept as a constant so every comparison against this error code uses the same spelling.
        /// </summary>
        public const string CloudErrCode_RequestTimeTooSkewed = "RequestTimeTooSkewed";
        /// <summary>
        /// Format string with two slots: {0} is the base address and {1} the query value. For
        /// example, string.Format with "B" and "P" gives
        /// "B/dditax/xtts/encryt/getUserAuth?param=P". string.Format does not escape {1}, so any
        /// encoding must be done before the call.
        /// </summary>
        public const string File_CloudUrl_UserAuth = "{0}/dditax/xtts/encryt/getUserAuth?param={1}";
        /// <summary>
        /// Fixed value held as a constant, so it cannot be changed at run time.
        /// </summary>
        public const string ltShxy_no = "91000000000000000X";

        #region 全局debug开关，右击客户端的Informaition的debugOpen打开；右击Sendbug,关闭debug

        /// <summary>
        /// Backing field for Sdts; a static bool starts false, so debug stays off until the setter
        /// is called.
        /// </summary>
        private static bool sdts;
        /// <summary>
        /// Setter:open打开debug;Sendbug关闭debug
        /// </summary>
        public static bool Sdts
        {
            get
            {
                return sdts;
            }
            set
            {
                sdts = value;
            }
        }
        #endregion


        /// <summary>
        /// Starts false; IsDeQinSwitch below is a plain read/write wrapper around it.
        /// </summary>
        private static bool _isDeQinSwitch;
        public static bool IsDeQinSwitch
        {
            get
            {
                return _isDeQinSwitch;
            }
            set
            {
                _isDeQinSwitch = value;
            }
        }

        private static string _deQinErpAddress;
        /// <summary>
        /// Set-only: other classes can store the address, but only this class can read
        /// _deQinErpAddress, which is null until assigned.
        /// </summary>
        public static string DeQinErpAddress
        {
            set
            {
                _deQinErpAddress = value;
            }
        }

        /// <summary>
        /// The only storage behind IsLorlaRixAI, whose name differs from this field's name; it
        /// starts false.
        /// </summary>
        private static bool isxiaotuAI;//是否小图AI开关

        public static bool IsLorlaRixAI
        {
            get { return isxiaotuAI; }
            set { isxiaotuAI = value; }
        }

        /// <summary>
        /// 主账创建导入按钮显示控制
        /// </summary>
        private static Visibility _zzkpVisibility;
        /// <summary>
        /// Set-only; System.Windows.Visibility has Visible as its zero value, so _zzkpVisibility is
        /// Visible until set to Hidden or Collapsed.
        /// </summary>
        public static Visibility ZZKPVisibility
        {
            set { _zzkpVisibility = value; }
        }


        /// <summary>
        /// Nullable, so it has a third state, null, that is distinct from false until it is first
        /// assigned.
        /// </summary>
        public static bool? IsXtaiBgdFirst;

        /// <summary>
        /// 账户到期提示控制
        /// </summary>
        private static Visibility _billingNoticeVisibility;
        /// <summary>
        /// Reads and writes _billingNoticeVisibility directly; because Visible is the enum's
        /// default, the notice counts as visible until it is explicitly hidden.
        /// </summary>
        public static Visibility BillingNoticeVisibility
        {
            get { return _billingNoticeVisibility; }
            set { _billingNoticeVisibility = value; }
        }

        /// <summary>
        /// 外贸代理按钮显示控制
        /// </summary>
        private static Visibility _foreignServiceVisibility;
        /// <summary>
        /// Same pattern as BillingNoticeVisibility: it defaults to Visible and has no logic in
        /// either accessor.
        /// </summary>
        public static Visibility ForeignServiceVisibility
        {
            get { return _foreignServiceVisibility; }
            set { _foreignServiceVisibility = value; }
        }

        /// <summary>
        /// Null until assigned; it is kept separate from SerialCertificateList, which holds a list
        /// of the same type.
        /// </summary>
        public static CertificateResult CurrentSerialCertificate;

        /// <summary>
        /// 功能权限
        /// </summary>
        public static string ModulePermissions;
        /// <summary>
        /// 是否启用三元
        /// </summary>
        public static bool Serial_sy_flag;
        /// <summary>
        /// 货到钱框按钮显示控制
        /// </summary>
        private static Visibility _hdqkBallVisibility;
        /// <summary>
        /// Plain wrapper over _hdqkBallVisibility, which is Visible until set otherwise.
        /// </summary>
        public static Visibility HdqkBallVisibility
        {
            get { return _hdqkBallVisibility; }
            set { _hdqkBallVisibility = value; }
        }

        /// <summary>
        /// 判断有无交运回写权限
        /// </summary>
        public static bool IsHaveJyhxFunction; /// <summary>
        /// 判断有无返回电子单证功能
        /// </summary>
        public static bool IsHaveDZPDFunction;
        /// <summary>
        /// 功能权限
        /// </summary>
        private static Dictionary<string, List<string>> _functionMoudleList;
        /// <summary>
        /// Set-only; the field keeps a reference to the caller's dictionary, so entries the caller
        /// adds or removes later are also seen through _functionMoudleList.
        /// </summary>
        public static Dictionary<string, List<string>> FunctionMoudleList
        {
            set { _functionMoudleList = value; }
        }

        /// <summary>
        /// 当前验证版本的模式
        /// </summary>
        public static CommonEnum.XtVersionType versionType;
        /// <summary>
        /// Starts false until assigned.
        /// </summary>
        public static bool CAGJCompanyUsing;//标识接口性能优化时与服务器匹配（根据允许客户端连接的mac数量）。
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static EncryptEntity EncryptInfo;//普元后台加密服务返回的实体(只用在报文加解密)

        /// <summary>
        /// Both this key and the array below start null; only the DBTS key that follows has an
        /// inline initializer.
        /// </summary>
        public static string Three_DES_Crypt_Key;

        /// <summary>
        /// Null until assigned; an array assigned here is shared by reference with the code that
        /// supplied it.
        /// </summary>
        public static string[] Three_DES_Crypt_Keys;

        /// <summary>
        /// Initialized when the type is initialized, so it has a value before any other code runs.
        /// Because it is a static field rather than a const, it can still be reassigned.
        /// </summary>
        public static string Three_DES_Crypt_Key_DBTS = "<DBTS_3DES_KEY>";

        /// <summary>
        /// 要求为阳性之后，在进行四要素获取的权限判断
        /// </summary>
        public static object[] ax = null;//要求为阳性之后，在进行四要素获取的权限判断

        #region 本地匹配发票报关单
        //报关单
        private static ObservableCollection<NewMatchingBgdModel> _bgdCollectionNew;
        /// <summary>
        /// Set-only collection for customs declarations; the Dbts variant below is a separate
        /// field, so assigning one does not affect the other.
        /// </summary>
        public static ObservableCollection<NewMatchingBgdModel> BgdCollectionNew
        {
            set { _bgdCollectionNew = value; }
        }
        private static ObservableCollection<NewMatchingBgdModel> _bgdCollectionNewDbts;
        /// <summary>
        /// Set-only companion of BgdCollectionNew with its own backing field.
        /// </summary>
        public static ObservableCollection<NewMatchingBgdModel> BgdCollectionNewDbts
        {
            set { _bgdCollectionNewDbts = value; }
        }

        //发票
        private static ObservableCollection<NewMatchingFpModel> _fpCollectionNew;
        /// <summary>
        /// Set-only invoice collection. This one and the Dbts, Zyck and Zdpd variants below each
        /// store their own reference.
        /// </summary>
        public static ObservableCollection<NewMatchingFpModel> FpCollectionNew
        {
            set { _fpCollectionNew = value; }
        }
        //发票
        private static ObservableCollection<NewMatchingFpModel> _fpCollectionNewDbts;
        /// <summary>
        /// Separate storage from FpCollectionNew; the two are assigned independently.
        /// </summary>
        public static ObservableCollection<NewMatchingFpModel> FpCollectionNewDbts
        {
            set { _fpCollectionNewDbts = value; }
        }

        private static ObservableCollection<NewMatchingFpModel> _fpCollectionNewZyck;
        /// <summary>
        /// Another independent invoice collection of the same model type.
        /// </summary>
        public static ObservableCollection<NewMatchingFpModel> FpCollectionNewZyck
        {
            set { _fpCollectionNewZyck = value; }
        }

        private static ObservableCollection<NewMatchingFpModel> _fpCollectionNewZdpd;
        /// <summary>
        /// Independent invoice collection with its own backing field.
        /// </summary>
        public static ObservableCollection<NewMatchingFpModel> FpCollectionNewZdpd
        {
            set { _fpCollectionNewZdpd = value; }
        }

        private static List<string> _zDPDCompanyList;
        /// <summary>
        /// Set-only; the stored list is the caller's instance, not a copy.
        /// </summary>
        public static List<string> ZDPDCompanyList
        {
            set { _zDPDCompanyList = value; }
        }
        private static List<string> _zNPDNoteSpxhList;
        /// <summary>
        /// Set-only and stored by reference, the same way as ZDPDCompanyList.
        /// </summary>
        public static List<string> ZNPDNoteSpxhList
        {
            set { _zNPDNoteSpxhList = value; }
        }

        #endregion 本地匹配发票报关单
        #region 报关单全局变量
        /// <summary>
        /// 贸易方式
        /// </summary>
        public static IList<TradeMode> TdCodeList; //贸易方式
        /// <summary>
        /// 出口口岸
        /// </summary>
        public static IList<DeparturePort> KaCodeList; //出口口岸    
        /// <summary>
        /// 外币汇率
        /// </summary>
        public static IList<ExternalCurrencyType> ZhbiCodeList; //外币汇率
        /// <summary>
        /// 运输工具
        /// </summary>
        public static IList<MeansOfTransportation> YsfsCodeList; //运输工具
        /// <summary>
        /// 成交方式
        /// </summary>
        public static IList<ExchangeSettlement> JhfsCodeList; //成交方式
        /// <summary>
        /// 境内来源代码
        /// </summary>
        public static IList<DomesticSources> GndqdmCodeList; //境内来源代码
        /// <summary>
        /// 国别
        /// </summary>
        public static IList<Countries> GbCodeList; //国别
        /// <summary>
        /// 征免性质
        /// </summary>
        public static IList<TaxKinds> ZmxzCodeList; //征免性质
        /// <summary>
        /// 包装种类
        /// </summary>
        public static IList<PackageType> BzzlCodeList; //包装种类
        /// <summary>
        /// 征免方式
        /// </summary>
        public static IList<ExemptionMode> ZmfsCodeList; //征免方式
        /// <summary>
        /// 境内目的地
        /// </summary>
        public static IList<DestinationPort> GkhxCodeList;//境内目的地
        /// <summary>
        /// 计量单位
        /// </summary>
        public static IList<UnitType> UnitCodeList; //计量单位 计量单位                         
        /// <summary>
        /// 商品编码
        /// </summary>
        public static IList<CommodityCode> CmCodeList; //商品编码          
        private static DataTable dtCmcodeInfo;
        /// <summary>
        /// Set-only; the DataTable is shared by reference, so rows the caller changes later also
        /// appear through dtCmcodeInfo.
        /// </summary>
        public static DataTable DTCmcodeInfo { set { dtCmcodeInfo = value; } }
        /// <summary>
        /// 币制代码
        /// </summary>
        public static IList<CurrencyType> BiCodeList; //币制
        /// <summary>
        /// 系统配置信息
        /// </summary>
        public static SystemConfigurationEntity SystmeConfig;
        /// <summary>
        /// 企业海关编码
        /// </summary>
        public static string Cpcode;//根据组织机构代码查询某个单位对应的海关代码   
        /// <summary>
        /// 企业税务登记号
        /// </summary>
        public static string NsrdjNo;
        /// <summary>
        /// 企业名称
        /// </summary>
        public static string Cpname;
        /// <summary>
        /// 企业税号
        /// </summary>
        public static string ShxyNo;
        /// <summary>
        /// 企业海关编码
        /// </summary>
        public static string SysInfoCpcode;//登录时从管理端读取的企业海关编码
        /// <summary>
        /// 企业编码（t_syscfg_info.COMP_CODE）
        /// </summary>
        public static string CompCode;
        /// <summary>
        /// 是否查看企业认证状态
        /// </summary>
        public static bool EnterPriseViewSign;
        /// <summary>
        /// 是否远程申报
        /// </summary>
        public static bool RemoteDeclarationSign;
        /// <summary>
        /// 远程申报系统地址
        /// </summary>
        public static string DeclareSystemPath;
        /// <summary>
        /// 报关单读取Excel输出文件的执行参数
        /// </summary>
        public static string ExecutationParamentorCountsThreeReadExcelOutFile;


        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static AIjinglingConfigurationEntity XTTSAISettings;
        #endregion 报关单全局变量

        #region 商品编码
        private static List<CommodityCode> collectionCmcodeInfo;
        /// <summary>
        /// Set-only list of commodity codes. It is separate from CmCodeList above, which is an
        /// IList of the same element type.
        /// </summary>
        public static List<CommodityCode> CollectionCmcodeInfo { set { collectionCmcodeInfo = value; } }
        #endregion //商品编码

        private static List<BusinessTypeCode> collectionYwlxWzf;
        /// <summary>
        /// This list and CollectionYwlx below hold the same element type in two separate fields.
        /// </summary>
        public static List<BusinessTypeCode> CollectionYwlxWzf { set { collectionYwlxWzf = value; } }

        private static List<BusinessTypeCode> collectionYwlx;
        /// <summary>
        /// Set-only and independent of CollectionYwlxWzf.
        /// </summary>
        public static List<BusinessTypeCode> CollectionYwlx { set { collectionYwlx = value; } }

        private static List<Type> _appTypes;
        /// <summary>
        /// Set-only list of Type objects stored by reference.
        /// </summary>
        public static List<Type> AppTypes { set { _appTypes = value; } }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static IList<EnterpriseKZEntity> SysinfKZList;

        /// <summary>
        /// Null until assigned; it is separate from CurrentSerialCertificate.
        /// </summary>
        public static List<CertificateResult> SerialCertificateList;

        //缓存发票pdf文件地址，供打印和下载使用
        private static Dictionary<string, string> _fxdjDic;
        #region 机器人接口
        /// <summary>
        /// 接口剩余查验周期
        /// </summary>
        public static int GhsQueryRemainCount; //接口剩余查验周期
        #endregion
        #region 支付宝授权单位
        /// <summary>
        /// 判断当前登录的企业是否是测试用企业，用于支付宝是否弹出授权窗口
        /// 默认为false
        /// </summary>
        public static bool IsHaveEnhancePermission;
        #endregion

        #region 二维码
        //二维码
        /// <summary>
        /// 扩展码
        /// </summary>
        public static string _Swcode_FXFK;
        /// <summary>
        /// The setter writes _Swcode_FXFK, which is itself public, so the value can be read
        /// directly through that field.
        /// </summary>
        public static string Swcode_FXFK
        {
            set
            {
                _Swcode_FXFK = value;
            }
        }

        /// <summary>
        /// 数据交换中心授权码
        /// </summary>
        public static string DLServer_Regist_ID;

        #endregion

        /// <summary>
        /// 服务器IP
        /// </summary>
        public static string serverIP;

        /// <summary>
        /// 服务器端口
        /// </summary>
        public static string serverPort;

        /// <summary>
        /// 连接数据库服务器失败
        /// </summary>
        public static string ErrServersMessage;

        /// <summary>
        /// 当前登录状态
        /// </summary>
        public static CommonEnum.LoginStatus CurrentLoginStatus;

        #region 用户相关
        /// <summary>
        /// The explicit false is the same as the default for a static bool.
        /// </summary>
        public static bool isNotServers = false;
        /// <summary>
        /// 当前登录用户对象
        /// </summary>
        public static user_info LoginUser;

        /// <summary>
        /// 当前登录用户权限
        /// </summary>
        public static int user_count;

        /// <summary>
        /// 管理端当前登录企业数据库名称
        /// </summary>
        public static string SeverBaseName;

        private static string _createSeverDBName;
        /// <summary>
        /// Set-only; _createSeverDBName is separate from the public SeverBaseName field above.
        /// </summary>
        public static string CreateSeverDBName
        {
            set { _createSeverDBName = value; }
        }

        /// <summary>
        /// 登录角色信息
        /// </summary>
        private static List<role_info> _userRoleMB;

        /// <summary>
        /// 任意角色
        /// </summary>
        private static List<role_info> _userRoleMBAnyUser;

        /// <summary>
        /// 显示企业库选择功能
        /// </summary>
        public static List<khda_info> LoginCompanyList;

        /// <summary>
        ///  是否数据交换一次登录多家企业
        /// </summary>
        public static bool IsDLClientLogin;

        /// <summary>
        /// 是否选择任意企业登陆
        /// </summary>
        public static bool IsAnyCompanyLogin;

        /// <summary>
        /// Declared before its backing field, which C# allows. Other classes can set the value but
        /// cannot read it back through this property.
        /// </summary>
        public static string UserDefaultPwd
        {
            set { _userDefaultPwd = value; }
        }
        private static string _userDefaultPwd;

        /// <summary>
        /// 客户信息接口每次上传的条数
        /// </summary>
        public static int KhxxInterfaceMaxCount;
        #endregion

        #region 检疫申请单
        /// <summary>
        /// Null until assigned, unlike listSql_Fk and listCol, which are created inline.
        /// </summary>
        public static List<string> OnlineAreaCodeList;

        private static string _YD_Data;
        /// <summary>
        /// Set-only string. This one and the three below each have their own backing field and
        /// start null.
        /// </summary>
        public static string YD_Data
        {
            set { _YD_Data = value; }
        }
        private static string _WMYD_Data;
        /// <summary>
        /// Set-only, with independent storage.
        /// </summary>
        public static string WMYD_Data
        {
            set { _WMYD_Data = value; }
        }
        private static string _SCYDCL_Data;
        /// <summary>
        /// Set-only, with independent storage.
        /// </summary>
        public static string SCYDCL_Data
        {
            set { _SCYDCL_Data = value; }
        }
        private static string _WMYDCL_Data;
        /// <summary>
        /// Set-only, with independent storage.
        /// </summary>
        public static string WMYDCL_Data
        {
            set { _WMYDCL_Data = value; }
        }
        #endregion
        #region 是否需要重启软件
        /// <summary>
        /// Enum fields without an initializer start at the member whose value is 0.
        /// </summary>
        public static CommonEnum.FeedBackSourceType FeedBackSourceType; //反馈时使用相应置回反馈窗体置灰
        /// <summary>
        /// Starts at the enum member whose value is 0 until assigned.
        /// </summary>
        public static CommonEnum.FeedBackLXType UIBackStatusFkType;
        #endregion
        #region ReadZbDataFk接口
        /// <summary>
        /// Created when the type is initialized, so it is non-null unless reassigned. Every user
        /// shares this one list instance.
        /// </summary>
        public static List<string> listSql_Fk = new List<string>(); //使用sqlserver临时缓存表
        /// <summary>
        /// Also created inline and shared; items stay in it until code removes them or replaces the
        /// list.
        /// </summary>
        public static List<string> listCol = new List<string>();//记录最后一次比对列
        #endregion ReadZbDataFk接口
        #region 电子发票自动下载
        /// <summary>
        /// 下载的pdf文件类型
        /// </summary>
        public static string PDF_TYPE;
        /// <summary>
        /// 电子发票批量下载是否需要弹出预览界面
        /// </summary>
        public static bool PDF_IsShowPreview = false;
        #endregion 电子发票自动下载
        #region 统一接口
        /// <summary>
        /// PDF打印界面窗口
        /// </summary>
        public static object PDFViewerWindows;
        /// <summary>
        /// PDF浏览界面窗口
        /// </summary>
        public static object PDFViewerFunction;
        /// <summary>
        /// AreaCode对应打印方式
        /// </summary>
        private static Dictionary<string, string> _areaCodeDictionary;
        /// <summary>
        /// Get-only: callers receive the same dictionary instance, so they can change its entries
        /// but cannot replace the instance from outside this class.
        /// </summary>
        public static Dictionary<string, string> AreaCodeDictionary
        {
            get { return _areaCodeDictionary; }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static string TheAreaCode;
        #endregion 统一接口
        #region 异常申报
        /// <summary>
        /// These two strings start empty rather than null, so they can be compared or concatenated
        /// without a null check.
        /// </summary>
        public static string EvbevelTabName = "";
        public static string EvbevelTabType = "";
        /// <summary>
        /// Starts false.
        /// </summary>
        public static bool IsEVBEVELTest = false;
        /// <summary>
        /// Starts at 0.
        /// </summary>
        public static int CreateTabXmlFbNum = 0;

        #region 系统关联报文使用

        /// <summary>
        /// Backing field for IsRelationDeclareSystem, whose accessors add no logic.
        /// </summary>
        private static bool _isRelationDeclareSystem;
        /// <summary>
        /// 判断是否要报关系统的报文
        /// </summary>
        public static bool IsRelationDeclareSystem
        {
            get
            {
                return _isRelationDeclareSystem;
            }
            set
            {
                _isRelationDeclareSystem = value;
            }
        }
        #endregion

        #endregion
        #region 卸载控制
        /// <summary>
        /// Both exit flags start false and keep whatever value is last assigned.
        /// </summary>
        public static bool IsExit = false;
        public static bool IsUnSave = false;
        #endregion 卸载控制
        #region 更新控制
        /// <summary>
        /// The four update strings start as string.Empty rather than null, so string comparisons on
        /// them do not need a null check.
        /// </summary>
        public static string sysDownloadPath = string.Empty;
        public static string sysDownLoadFileName = string.Empty;
        /// <summary>
        /// Starts empty; NewSysVersion on the next line is a separate field.
        /// </summary>
        public static string CurrSysVersion = string.Empty;
        public static string NewSysVersion = string.Empty;

        #region 租户信息不匹配信息
        private static string _encryptCode;
        private static string _filePath;
        /// <summary>
        /// Expression-bodied setters; _encryptCode and _filePath are readable only inside this
        /// class.
        /// </summary>
        public static string EncryptCode { set => _encryptCode = value; }
        public static string FilePath { set => _filePath = value; }
        #endregion 租户信息不匹配信息

        /// <summary>
        /// These two keys are held in separate private fields that are written only through the
        /// set-only properties below.
        /// </summary>
        private static string _encodeKey;
        private static string _encodeKeyEx;
        /// <summary>
        /// Set-only, and the two properties are independent of each other.
        /// </summary>
        public static string EncodeKey { set => _encodeKey = value; }
        public static string EncodeKeyEx { set => _encodeKeyEx = value; }
        #endregion 更新控制
        #region 获取配置库连接信息
        private static string _FlglCode;
        /// <summary>
        /// Set-only; _FlglCode stays null until assigned.
        /// </summary>
        public static string FlglCode { set { _FlglCode = value; } }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static object[] GlobalParams;
        #endregion 获取配置库连接信息
        #region 包车船提示信息
        /// <summary>
        /// 船舶应在装/退货申报截止时间日期前一天进行提示
        /// </summary>
        public static String ExpirationReminderDays;
        #endregion 包车船提示信息

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static string DBScriptPath;

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static TshzCalEntity CommonTshzCalEntiy;

        private static int _BgdOverdueRemindDays;
        /// <summary>
        /// Set-only; _BgdOverdueRemindDays is 0 until assigned.
        /// </summary>
        public static int BgdOverdueRemindDays
        {
            set { _BgdOverdueRemindDays = value; }
        }

        private static DateTime _BgdOverdueRemindDate;
        /// <summary>
        /// Set-only; the backing DateTime starts at DateTime.MinValue until assigned.
        /// </summary>
        public static DateTime BgdOverdueRemindDate
        {
            set { _BgdOverdueRemindDate = value; }
        }

        #region 版本号
        /// <summary>
        /// Explicitly starts at None, as do EvbevelDzType and UserRight.
        /// </summary>
        public static CommonEnum.EnterpriseExportType TheEnterpriseExportType = CommonEnum.EnterpriseExportType.None;
       
        /// <summary>
        /// 当前用户权限
        /// </summary>
        public static CommonEnum.UserRights UserRight = CommonEnum.UserRights.None;
        #endregion 版本号

        /// <summary>
        /// Starts at the enum member whose value is 0 until assigned.
        /// </summary>
        public static CommonEnum.DeclarationWays DeclarationWays;

        public static CommonEnum.EvbevelDzType EvbevelDzType = CommonEnum.EvbevelDzType.None;
        /// <summary>
        /// 当前验证版本
        /// </summary>
        public static CommonEnum.DeclareSystemType CurrentSBVersionType;
        /// <summary>
        /// 版本控制字
        /// </summary>
        public static CommonEnum.FeldVerwirrungVersion DeclareFeldVerwirrung;
        /// <summary>
        /// Starts at the enum member whose value is 0 until assigned.
        /// </summary>
        public static CommonEnum.XTAccessRulesNumber CurrentAccessRulesType;
        /// <summary>
        /// 权限描述绑定
        /// </summary>
        private static Dictionary<CommonEnum.UserRights, string> _userRightDic;
        /// <summary>
        /// Starts at Custom rather than the enum's zero member.
        /// </summary>
        public static CommonEnum.ExchangeRateType CurrentExchangeRateType = CommonEnum.ExchangeRateType.Custom;
        #region 发票
        /// <summary>
        /// Starts at ProvincialTaxBureau until reassigned.
        /// </summary>
        public static CommonEnum.InvoiceDownLoadSource InvoiceDWType = CommonEnum.InvoiceDownLoadSource.ProvincialTaxBureau;
        #endregion

        /// <summary>
        /// 各省国际云国税平台接口VOne地址
        /// </summary>
        public static string CloudUrl_ServerName;

        #region 多线程下载emch清单
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        public static int DownBGDTimeout;//下载超时后的异常，最新下载日期加减1年
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        public static int KpRevortDeadLine;//设置电子发票开票日期截止日(发票超时)
        #endregion

        /// <summary>
        /// 因为需求，最高只允许200M的附件进行上传操作
        /// </summary>
        public static long FjMaxSize;

        /// <summary>
        /// 业务查询显示条数
        /// </summary>
        public static int OnlinePageSize;
        #region 自动处理报关单与插单问题
        /// <summary>
        /// 报关单查询接口最大检测单据数量（默认1000）
        /// </summary>
        public static int BgdInfoDetectMaxCount;
        /// <summary>
        /// 发票查询最大检测单据数量（默认1000）
        /// </summary>
        public static int FpInfoDetectMaxCount;
        #endregion 自动处理报关单与插单问题

        #region 指定海关与其相应的节假日

        /// <summary>
        /// 指定海关与其相应的节假日
        /// </summary>
        public static Dictionary<string, List<string>> FirstWorkingDayDic = new Dictionary<string, List<string>>();

        #endregion 指定海关与其相应的节假日

        #region 统一接口
        private static string _client_id;
        /// <summary>
        /// Set-only with an expression-bodied setter; _client_id can be read only inside this
        /// class.
        /// </summary>
        public static string client_id
        {
            set => _client_id = value;
        }

        private static string _app_secret;
        public static string app_secret
        {
            // Set-only; the value stays in a private field.
            set => _app_secret = value;
        }

        /// <summary>
        /// Public field that starts null.
        /// </summary>
        public static string skpPwd;

        /// <summary>
        /// Starts true, unlike most flags here, which default to false.
        /// </summary>
        public static bool FpDownLoadUseHX = true;
        private static string _app_accessToken;
        /// <summary>
        /// Read/write wrapper over _app_accessToken with no checks in either accessor.
        /// </summary>
        public static string app_accessToken
        {
            get { return _app_accessToken; }
            set { _app_accessToken = value; }
        }

        /// <summary>
        /// 开票人代码
        /// </summary>
        public static string skpShxy_no;

        /// <summary>
        /// Backing field for HYTheAreaCode; it is separate from TheAreaCode.
        /// </summary>
        private static string _HYTheAreaCode;
        /// <summary>
        /// 行邮缴税
        /// </summary>
        public static string HYTheAreaCode
        {
            set { _HYTheAreaCode = value; }
        }
        #endregion 统一接口

        #region 是否走重点审核
        private static string _znpd_flag;
        /// <summary>
        /// Set-only string flag; _znpd_flag is null until assigned.
        /// </summary>
        public static string znpd_flag
        {
            set { _znpd_flag = value; }
        }

        #endregion 是否走重点审核
        #region 商品主数据
        /// <summary>
        /// The current and new version strings start null, while the download path and file name
        /// below start empty.
        /// </summary>
        public static string CurrCmCodeVesion;
        public static string NewCmCodeVesion;
        public static string cmcodeDownloadPath = string.Empty;
        public static string cmcodeDownLoadFileName = string.Empty;
        #endregion 商品主数据
        #region 下载多线程
        /// <summary>
        /// Starts false.
        /// </summary>
        public static bool IsAllExecuteTheScript;
        #endregion

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static PlatformSkinEntity Currentskin;

        /// <summary>
        /// 导出文件路径
        /// </summary>
        public static string ExportFilePath;

        #region 系统标题
        private static string _SysName;
        /// <summary>
        /// Set-only; _SysName is null until assigned.
        /// </summary>
        public static string SysName
        {
            set { _SysName = value; }
        }

        private static string _SysTitle;
        /// <summary>
        /// Set-only; it is stored separately from SysName.
        /// </summary>
        public static string SysTitle
        {
            set { _SysTitle = value; }
        }

        private static string appBase;
        /// <summary>
        /// Set-only; appBase is readable only inside this class.
        /// </summary>
        public static string AppBase
        {
            set { appBase = value; }
        }

        /// <summary>
        /// 本次登录报关系统的文件夹名称
        /// 增加存疑报关单相关信息临时保存到本地文件，文件从保存文件夹通过本次登录报关系统的文件夹名称进行读取
        /// </summary>
        public static string LocalBaseName;
        #endregion

        #region 报关单打印-出口退税网站
        private static string _ExportRebateWebsite;
        /// <summary>
        /// Set-only; _ExportRebateWebsite is null until assigned.
        /// </summary>
        public static string ExportRebateWebsite
        {
            set { _ExportRebateWebsite = value; }
        }
        #endregion 统一接口

        private static string _UpdatePage;
        /// <summary>
        /// Set-only; _UpdatePage is null until assigned.
        /// </summary>
        public static string UpdatePage
        {
            set { _UpdatePage = value; }
        }

    }
}
