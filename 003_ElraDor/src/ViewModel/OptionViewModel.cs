/*
 * Backs an options dialog. It loads every settings model from the option XML on a worker thread,
 * then on the UI thread assigns the models to bound properties. It also decides which tabs are
 * shown, based on login status, module permissions, business types, region and user rights, and
 * keeps WaitImgVisibility up while this runs. CheckEnpriseView and GetRemoteDeclaration read
 * t_syscfg_info for the current company code and copy their flags into both GeneralSettingsModel
 * and GlobalSystemParam. The SaveOption command validates the edited values and sends a test mail
 * only for mailbox settings that changed. If every check passes, it writes the tdcode, option XML
 * and rate settings, then closes the window with a true dialog result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Data;
using ElraDor.Helper;
using GalleVio;
using ETRIMP_DataAccessHelper;
using ElraDor.Model;
using ElraDor.WPFWindow;
using ETRIMP_InterfaceClassLibraryLogic;
using ETRIMP_BusinessLogic;

namespace ElraDor.ViewModel
{
    public partial class OptionViewModel : ObservableObject
    {
        #region private
        /// <summary>
        /// Static, so every OptionViewModel instance reads and writes through the same option XML
        /// object.
        /// </summary>
        private readonly static OptionXmlCommon _optionXmlCommon = new OptionXmlCommon();
        #endregion
        #region public
        /// <summary>
        /// The constructor replaces this instance with the object read from the XML, so anything
        /// holding the initial instance keeps the placeholder.
        /// </summary>
        GeneralSettingsOptionModel _generalSettingsModel = new GeneralSettingsOptionModel();
        /// <summary>
        /// 设置中心常规设置模型
        /// </summary>
        public GeneralSettingsOptionModel GeneralSettingsModel
        {
            get { return _generalSettingsModel; }
            set { _generalSettingsModel = value; OnPropertyChanged("GeneralSettingsModel"); }
        }

        string _declareSysPathWatermark;
        /// <summary>
        /// 申报系统路径水印备注
        /// </summary>
        public string DeclareSysPathWatermark
        {
            // No setter, so bindings can only read it.
            get { return _declareSysPathWatermark; }
        }

        /// <summary>
        /// Replaced by the loaded customs model in the constructor, and later asked to build its
        /// tdcode check models.
        /// </summary>
        CustomsOptionXmlModel _customsModel = new CustomsOptionXmlModel();
        /// <summary>
        /// 报关单设置模型
        /// </summary>
        public CustomsOptionXmlModel CustomsModel
        {
            get { return _customsModel; }
            set { _customsModel = value; OnPropertyChanged("CustomsModel"); }
        }

        /// <summary>
        /// Its FocusDay is the only value SaveRateSettings persists.
        /// </summary>
        RateOptionModel _rateModel = new RateOptionModel();
        /// <summary>
        /// 汇率设置模型
        /// </summary>
        public RateOptionModel RateModel
        {
            // No setter and no change notification, so bindings only ever see the instance created
            // with this field.
            get { return _rateModel; }
        }

        /// <summary>
        /// Replaced by the loaded certification object; the tab that shows it can be collapsed by
        /// the permission check.
        /// </summary>
        CertificationOptionXmlModel _certificationModel = new CertificationOptionXmlModel();
        /// <summary>
        /// 认证设置模型
        /// </summary>
        public CertificationOptionXmlModel CertificationModel
        {
            get { return _certificationModel; }
            set { _certificationModel = value; OnPropertyChanged("CertificationModel"); }
        }

        /// <summary>
        /// Replaced by the loaded object; SaveOption reads its custom association flag and text for
        /// the 上元 check.
        /// </summary>
        MatchingDocumentsOptionModel _matchingDocumentsModel = new MatchingDocumentsOptionModel();
        /// <summary>
        /// 智能配单设置模型
        /// </summary>
        public MatchingDocumentsOptionModel MatchingDocumentsModel
        {
            get { return _matchingDocumentsModel; }
            set { _matchingDocumentsModel = value; OnPropertyChanged("MatchingDocumentsModel"); }
        }

        /// <summary>
        /// Replaced by the loaded object; the constructor then sets its IsSCVisibility and import
        /// hint according to the declare system type.
        /// </summary>
        DetailCollectionOptionModel detailCollectionModel = new DetailCollectionOptionModel();
        /// <summary>
        /// 明细采集设置模型
        /// </summary>
        public DetailCollectionOptionModel DetailCollectionModel
        {
            get { return detailCollectionModel; }
            set { detailCollectionModel = value; OnPropertyChanged("DetailCollectionModel"); }
        }

        /// <summary>
        /// 开票引导设置对象
        /// </summary>
        GuideBillingSettingsViewModel guideBillingSettingsViewModels = new GuideBillingSettingsViewModel();
        /// <summary>
        /// Replaced in the constructor by the loaded object. Its mail fields feed both the pro*
        /// snapshot and the invoice mail check in SaveOption.
        /// </summary>
        public GuideBillingSettingsViewModel GuideBillingSettingsViewModels
        {
            get { return guideBillingSettingsViewModels; }
            set { guideBillingSettingsViewModels = value; OnPropertyChanged("GuideBillingSettingsViewModels"); }
        }

        ///风控设置对象
        RiskControlSettingsViewModel riskControlSettingsViewModels = new RiskControlSettingsViewModel();
        /// <summary>
        /// Replaced by the loaded object. Under the 企业端 right, SaveOption checks its mailbox
        /// against the snapshot.
        /// </summary>
        public RiskControlSettingsViewModel RiskControlSettingsViewModels
        {
            get { return riskControlSettingsViewModels; }
            set { riskControlSettingsViewModels = value; OnPropertyChanged("RiskControlSettingsViewModels"); }
        }
        ///用户管理对象
        UserManagerViewModel userManagerViewModels = new UserManagerViewModel();
        /// <summary>
        /// The setter raises no change notification, unlike its siblings, so bindings are not told
        /// when this instance is replaced.
        /// </summary>
        public UserManagerViewModel UserManagerViewModels
        {
            get { return userManagerViewModels; }
            set { userManagerViewModels = value; }
        }

        /// <summary>
        /// Loaded in the constructor. Its mail fields are copied into emailAddress and the related
        /// properties, and SaveOption compares against those copies.
        /// </summary>
        private FTCSSettingsViewModel _fTCSSettingsViewModel = new FTCSSettingsViewModel();
        public FTCSSettingsViewModel FTCSSettingsViewModel
        {
            get { return _fTCSSettingsViewModel; }
            set { _fTCSSettingsViewModel = value; OnPropertyChanged("FTCSSettingsViewModel"); }
        }

        //文件读写操作
        readonly CommonXmlManager _cxm = new CommonXmlManager();
        /// <summary>
        /// DataOperate
        /// </summary>
        readonly DataOperate _dataOperate = new DataOperate();

        int _listSelectIndex;
        /// <summary>
        /// ListBox的SelectIndex属性,根据初始化的值确定默认选中的页面
        /// </summary>
        public int ListSelectIndex
        {
            get { return _listSelectIndex; }
            set { _listSelectIndex = value; OnPropertyChanged("ListSelectIndex"); }
        }

        /// <summary>
        /// Visibility fields without an initializer start as Visibility.Visible, the enum's default
        /// value, so tabs like this one stay shown until code collapses them.
        /// </summary>
        Visibility _hhcbVisibility;
        /// <summary>
        /// 是否显示合并装箱号或者是否显示Excel导入模板设置
        /// </summary>
        public Visibility HhcbVisibility
        {
            get { return _hhcbVisibility; }

            set { _hhcbVisibility = value; OnPropertyChanged("HhcbVisibility"); }
        }
        Visibility _hlsxVisibility;
        /// <summary>
        /// 是否显示汇率同步设置
        /// </summary>
        public Visibility HlsxVisibility
        {
            get { return _hlsxVisibility; }

            set { _hlsxVisibility = value; OnPropertyChanged("HlsxVisibility"); }
        }
        Visibility _matchingDocumentsVisibility;
        /// <summary>
        /// 是否显示智能配单设置
        /// </summary>
        public Visibility MatchingDocumentsVisibility
        {
            // No setter, so it keeps the field's value, Visible by default.
            get { return _matchingDocumentsVisibility; }
        }
        /// <summary>
        /// Starts Hidden, which keeps its space in the layout, unlike the Collapsed defaults
        /// further down.
        /// </summary>
        Visibility _jyVisibily = Visibility.Hidden;
        /// <summary>
        /// 是否显示校验禁止同价不同量商品设置
        /// </summary>
        public Visibility JYVisibily
        {
            get { return _jyVisibily; }

            set { _jyVisibily = value; OnPropertyChanged("JYVisibily"); }
        }

        /// <summary>
        /// Starts Visible. The constructor collapses it only when a company login lacks the 认证设置
        /// permission.
        /// </summary>
        Visibility _certificationSettingsVisibility;
        /// <summary>
        /// 是否显示认证设置
        /// </summary>
        public Visibility CertificationSettingsVisibility
        {
            get { return _certificationSettingsVisibility; }
            set { _certificationSettingsVisibility = value; OnPropertyChanged("CertificationSettingsVisibility"); }
        }
        Visibility _deatialsSettingsVisibility;
        /// <summary>
        /// 是否显示明细采集设置
        /// </summary>
        public Visibility DeatialsSettingsVisibility
        {
            get { return _deatialsSettingsVisibility; }

            set { _deatialsSettingsVisibility = value; OnPropertyChanged("DeatialsSettingsVisibility"); }
        }
        Visibility _customSettingsVisibility;
        /// <summary>
        /// 是否显示报关单设置
        /// </summary>
        public Visibility CustomSettingsVisibility
        {
            get { return _customSettingsVisibility; }
            set { _customSettingsVisibility = value; OnPropertyChanged("CustomSettingsVisibility"); }
        }

        string sbljts = "";
        /// <summary> 
        /// 申报路径提示       
        /// </summary>
        public string Sbljts
        {
            get { return sbljts; }
            set { sbljts = value; OnPropertyChanged("Sbljts"); }
        }

        /// <summary>
        /// TogglePasswordVisibility flips this between Visible and Collapsed on each call.
        /// </summary>
        Visibility _passwordVisibility = Visibility.Collapsed;
        /// <summary>
        /// 报关单用户密码修改框显隐
        /// </summary>
        public Visibility PasswordVisibility
        {
            get { return _passwordVisibility; }
            set { _passwordVisibility = value; OnPropertyChanged("PasswordVisibility"); }
        }

        bool _isFirstStart;
        /// <summary>
        /// 是否首次设置
        /// </summary>
        public bool IsFirstStart
        {
            get { return _isFirstStart; }

            // The setter raises no change notification.
            set { _isFirstStart = value; }
        }

        bool _IsCopyTssbExe;
        string _Sbversion = "";

        /// <summary>
        /// Starts Collapsed and becomes Visible only when the loaded business types include ZDKP
        /// and the permission rule allows it.
        /// </summary>
        Visibility _guideBillingSettingsVisibility = Visibility.Collapsed;
        /// <summary>
        /// 开票引导tab显隐
        /// </summary>
        public Visibility GuideBillingSettingsVisibility
        {
            get { return _guideBillingSettingsVisibility; }
            set
            {
                _guideBillingSettingsVisibility = value;

                OnPropertyChanged("GuideBillingSettingsVisibility");
            }
        }
        /// <summary>
        /// Starts Collapsed and becomes Visible only when the loaded business types include FXFK
        /// and the permission rule allows it.
        /// </summary>
        Visibility _riskControlSettingsVisibility = Visibility.Collapsed;
        /// <summary>
        /// 风控tab显隐
        /// </summary>
        public Visibility RiskControlSettingsVisibility
        {
            get { return _riskControlSettingsVisibility; }
            set { _riskControlSettingsVisibility = value; OnPropertyChanged("RiskControlSettingsVisibility"); }
        }

        /// <summary>
        /// SaveOption compares this with OptionMenu.GuideBilling to decide whether the invoice
        /// export choice must be validated.
        /// </summary>
        private OptionMenu _selectedOptionMenu;
        public OptionMenu SelectedOptionMenu
        {
            get { return _selectedOptionMenu; }
            set
            {
                _selectedOptionMenu = value;

                OnPropertyChanged("SelectedOptionMenu");
            }
        }

        /// <summary>
        /// Starts Collapsed; the constructor shows it after a successful company login.
        /// </summary>
        Visibility _userManagerVisibility = Visibility.Collapsed;
        /// <summary>
        /// 用户管理tab显隐
        /// </summary>
        public Visibility UserManagerVisibility
        {
            get { return _userManagerVisibility; }
            set
            {
                _userManagerVisibility = value;

                OnPropertyChanged("UserManagerVisibility");
            }
        }

        Visibility _companyManagerVisibility = Visibility.Collapsed;
        /// <summary>
        /// 公司管理tab显隐
        /// </summary>
        public Visibility CompanyManagerVisibility
        {
            get { return _companyManagerVisibility; }
            set
            {
                _companyManagerVisibility = value;

                OnPropertyChanged("CompanyManagerVisibility");
            }
        }

        /// <summary>
        /// Starts Collapsed. The constructor first copies ForeignServiceVisibility into it and then
        /// may collapse it again.
        /// </summary>
        Visibility _fTCSSettingsVisibility = Visibility.Collapsed;
        /// <summary>
        /// 离境退税tab显隐
        /// </summary>
        public Visibility FTCSSettingsVisibility
        {
            get { return _fTCSSettingsVisibility; }
            set { _fTCSSettingsVisibility = value; OnPropertyChanged("FTCSSettingsVisibility"); }
        }

        /// <summary>
        /// Shown at the start of the constructor and collapsed at the end of loading on both the
        /// success and the failure path.
        /// </summary>
        Visibility _waitImgVisibility = Visibility.Collapsed;
        /// <summary>
        /// 等待图标显隐
        /// </summary>
        public Visibility WaitImgVisibility
        {
            get { return _waitImgVisibility; }
            set
            {
                _waitImgVisibility = value;

                OnPropertyChanged("WaitImgVisibility");
            }
        }

        /// <summary>
        /// 已保存的邮箱地址
        /// </summary>
        public string emailAddress { get; set; }
        /// <summary>
        /// 已保存的邮箱服务器
        /// </summary>
        public string emailServerName { get; set; }
        /// <summary>
        /// 已保存的邮箱用户名
        /// </summary>
        public string emailUserName { get; set; }
        /// <summary>
        /// 已保存的邮箱密码
        /// </summary>
        public string emailPassword { get; set; }
        /// <summary>
        /// 已保存的发票邮箱地址
        /// </summary>
        public string proEmailAddress { get; set; }
        /// <summary>
        /// 已保存的发票邮箱服务器
        /// </summary>
        public string proEmailServerName { get; set; }
        /// <summary>
        /// 已保存的发票邮箱用户名
        /// </summary>
        public string proEmailUserName { get; set; }
        /// <summary>
        /// 已保存的发票邮箱密码
        /// </summary>
        public string proEmailPassword { get; set; }

        #endregion
        #region Ctor 构造函数
        /// <summary>
        /// Returns as soon as the load task is started. Properties keep their field defaults until
        /// the dispatched block runs, so bindings first see the placeholder models and then the
        /// loaded ones.
        /// </summary>
        public OptionViewModel()
            : base()
        {
            // Invoke runs synchronously, so the wait icon is visible before the worker task
            // starts.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                WaitImgVisibility = Visibility.Visible;
            }));

            // The XML read runs on a pool thread. All property assignments below are sent back
            // through Dispatcher.Invoke because the bound objects belong to the UI thread.
            Task.Factory.StartNew(() =>
            {
                // Blocks the worker thread, not the UI, for one second before reading, so the wait
                // icon stays up at least that long.
                Thread.Sleep(1000);

                // The returned array is indexed by OptionCollect values, and the casts below
                // depend on each slot holding the matching type. A mismatch throws
                // InvalidCastException into the catch at the end.
                object[] objRef = _optionXmlCommon.ReadOptionXml();

                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // Only for a company login that is not the any-company mode: a tab whose
                        // module name is missing from ModulePermissions is collapsed. In every
                        // other login state these three tabs keep their default Visible.
                        if (GlobalSystemParam.CurrentLoginStatus == CommonEnum.LoginStatus.公司登录成功 && GlobalSystemParam.IsAnyCompanyLogin == false)
                        {
                            if (!GlobalSystemParam.ModulePermissions.Contains(FunctionModule.自定义设置.ToString()))
                            {
                                CustomSettingsVisibility = Visibility.Collapsed;
                            }
                            if (!GlobalSystemParam.ModulePermissions.Contains(FunctionModule.明细采集设置.ToString()))
                            {
                                DeatialsSettingsVisibility = Visibility.Collapsed;
                            }
                            if (!GlobalSystemParam.ModulePermissions.Contains(FunctionModule.认证设置.ToString()))
                            {
                                CertificationSettingsVisibility = Visibility.Collapsed;
                            }
                        }

                        // Assigning through the properties raises change notification, so bound
                        // controls switch to the loaded values.
                        GeneralSettingsModel = (GeneralSettingsOptionModel)objRef[(int)OptionCollect.常规设置];

                        CustomsModel = (CustomsOptionXmlModel)objRef[(int)OptionCollect.报关单设置];

                        CertificationModel = (CertificationOptionXmlModel)objRef[(int)OptionCollect.认证设置];

                        MatchingDocumentsModel = (MatchingDocumentsOptionModel)objRef[(int)OptionCollect.智能配单设置];

                        DetailCollectionModel = (DetailCollectionOptionModel)objRef[(int)OptionCollect.明细采集设置];

                        RiskControlSettingsViewModels = (RiskControlSettingsViewModel)objRef[(int)OptionCollect.风控设置];

                        GuideBillingSettingsViewModels = (GuideBillingSettingsViewModel)objRef[(int)OptionCollect.开蓝补票设置];

                        FTCSSettingsViewModel = (FTCSSettingsViewModel)objRef[(int)OptionCollect.离境退税设置];

                        // Copies the saved foreign-service mailbox at load, so SaveOption can tell
                        // whether the user edited it and only then send a test mail.
                        if (GlobalSystemParam.ForeignServiceVisibility == Visibility.Visible)
                        {
                            this.emailAddress = FTCSSettingsViewModel.EMailFromAddress;
                            this.emailServerName = FTCSSettingsViewModel.EMailServerName;
                            this.emailUserName = FTCSSettingsViewModel.EMailFromUserName;
                            this.emailPassword = FTCSSettingsViewModel.EMailFromPassword;
                        }

                        // The invoice mailbox copy is taken only when billing notice is on and
                        // foreign service is off, the same condition under which SaveOption checks
                        // that mailbox.
                        if (GlobalSystemParam.BillingNoticeVisibility == Visibility.Visible && GlobalSystemParam.ForeignServiceVisibility != Visibility.Visible)
                        {
                            this.proEmailAddress = GuideBillingSettingsViewModels.EMailFromAddress;
                            this.proEmailServerName = GuideBillingSettingsViewModels.EMailServerName;
                            this.proEmailUserName = GuideBillingSettingsViewModels.EMailFromUserName;
                            this.proEmailPassword = GuideBillingSettingsViewModels.EMailFromPassword;
                        }

                        QuerySyscfgInfo();

                        // A null entry skips the whole block, so both tabs stay at their Collapsed
                        // defaults.
                        List<string> dataType = (List<string>)objRef[(int)OptionCollect.显示业务类型];

                        if (dataType != null)
                        {
                            // Rule for ZDKP: under a company login that is not any-company, the
                            // tab also needs the 开蓝补票设置 permission; otherwise it is shown
                            // outright. Example: company login, types ["ZDKP"], permission
                            // missing, and the tab stays Collapsed.
                            if (dataType.Contains("ZDKP"))
                            {
                                if (GlobalSystemParam.CurrentLoginStatus == CommonEnum.LoginStatus.公司登录成功 && GlobalSystemParam.IsAnyCompanyLogin == false)
                                {
                                    if (GlobalSystemParam.ModulePermissions.Contains(FunctionModule.开蓝补票设置.ToString()))
                                    {
                                        GuideBillingSettingsVisibility = Visibility.Visible;
                                    }
                                }
                                else
                                {
                                    GuideBillingSettingsVisibility = Visibility.Visible;
                                }
                            }

                            // FXFK controls the risk-control tab by the same rule, using the 风控设置
                            // permission.
                            if (dataType.Contains("FXFK"))
                            {
                                if (GlobalSystemParam.CurrentLoginStatus == CommonEnum.LoginStatus.公司登录成功 && GlobalSystemParam.IsAnyCompanyLogin == false)
                                {
                                    if (GlobalSystemParam.ModulePermissions.Contains(FunctionModule.风控设置.ToString()))
                                    {
                                        RiskControlSettingsVisibility = Visibility.Visible;
                                    }
                                }
                                else
                                {
                                    RiskControlSettingsVisibility = Visibility.Visible;
                                }
                            }
                        }
                        // For 上元 the extra option is shown and the import hint mentions tax and
                        // refundable tax. For any other system the option is collapsed and the
                        // hint mentions only the refund amount.
                        if (GlobalSystemParam.CurrentSBVersionType == CommonEnum.DeclareSystemType.上元)
                        {
                            DetailCollectionModel.IsSCVisibility = Visibility.Visible;
                            DetailCollectionModel.DetailCollectingImportContent = "数据导入时自动计算税额和可退税额";
                        }
                        else
                        {
                            DetailCollectionModel.IsSCVisibility = Visibility.Collapsed;
                            DetailCollectionModel.DetailCollectingImportContent = "数据导入时自动计算应退税额";
                        }
                        // Three steps narrow this tab: start from ForeignServiceVisibility,
                        // collapse it unless UserRight is 离境退税, then collapse it for a company
                        // login without the 离境退税设置 permission. Example: Visible, 离境退税, permission
                        // present, and the tab stays Visible.
                        FTCSSettingsVisibility = GlobalSystemParam.ForeignServiceVisibility;

                        if (GlobalSystemParam.UserRight != CommonEnum.UserRights.离境退税)
                        {
                            FTCSSettingsVisibility = Visibility.Collapsed;
                        }
                        if (GlobalSystemParam.CurrentLoginStatus == CommonEnum.LoginStatus.公司登录成功 && GlobalSystemParam.IsAnyCompanyLogin == false)
                        {
                            if (!GlobalSystemParam.ModulePermissions.Contains(FunctionModule.离境退税设置.ToString()))
                            {
                                FTCSSettingsVisibility = Visibility.Collapsed;
                            }
                        }

                        // With foreign service on, the invoice mail fields are hidden; otherwise
                        // they follow BillingNoticeVisibility.
                        if (GlobalSystemParam.ForeignServiceVisibility == Visibility.Visible)
                        {
                            GuideBillingSettingsViewModels.ProEmailsVisibility = Visibility.Collapsed;
                        }
                        else
                        {
                            GuideBillingSettingsViewModels.ProEmailsVisibility = GlobalSystemParam.BillingNoticeVisibility;
                        }

                        // The regional setting appears only when TheAreaCode equals this fixed
                        // code string; any other code collapses it.
                        if (GlobalSystemParam.TheAreaCode == "13700000000")
                        {
                            _generalSettingsModel.ShangDongSettingVisibility = Visibility.Visible;
                        }
                        else
                        {
                            _generalSettingsModel.ShangDongSettingVisibility = Visibility.Collapsed;
                        }
                        // The ERP options are shown for the ERP and 报关单系统 rights only.
                        if (GlobalSystemParam.UserRight == CommonEnum.UserRights.ERP || GlobalSystemParam.UserRight == CommonEnum.UserRights.报关单系统)
                        {
                            _generalSettingsModel.ErpVisibility = Visibility.Visible;
                        }
                        else
                        {
                            _generalSettingsModel.ErpVisibility = Visibility.Collapsed;
                        }
                        // These three run after the models are assigned, so their results land on
                        // the loaded GeneralSettingsModel instead of the placeholder.
                        GetDeclareSystemExportPath();
                        GetRemoteDeclaration();
                        CheckEnpriseView();
                        // Offline declaration hides the online option; other declaration modes
                        // leave IsOnline as loaded.
                        if (GlobalSystemParam.DeclarationWays == CommonEnum.DeclarationWays.离线申报)
                        {
                            GeneralSettingsModel.IsOnline = Visibility.Collapsed;
                        }
                        // If the lookup throws, for example because the area code is absent, the
                        // error is logged and the name shows as 未知 without stopping the rest of
                        // the load.
                        try
                        {
                            GeneralSettingsModel.AreaName = GlobalSystemParam.AreaCodeDictionary[GlobalSystemParam.TheAreaCode];
                        }
                        catch (Exception ex)
                        {
                            GeneralSettingsModel.AreaName = "未知";
                            CommonFunctions.WriteExceptionLog(ex, "设置地区名称");
                        }
                        CustomsModel.SetDataCheckTdcodeModels();
                        // The user tab is shown and its list queried only after a successful
                        // company login, whatever IsAnyCompanyLogin holds.
                        if (GlobalSystemParam.CurrentLoginStatus == CommonEnum.LoginStatus.公司登录成功)
                        {
                            UserManagerVisibility = Visibility.Visible;
                            UserManagerViewModels.QueryData();
                        }
                        // Already on the UI thread here, so this Invoke runs the assignment
                        // inline.
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            WaitImgVisibility = Visibility.Collapsed;
                        }));
                    }
                    catch (Exception ex)
                    {
                        // An exception skips every later step, so tabs and flags keep whatever had
                        // been set so far. The icon is still hidden and the error is logged.
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            WaitImgVisibility = Visibility.Collapsed;
                        }));
                        CommonFunctions.WriteExceptionLog(ex, "设置中心");
                    }
                }));
            });
        }

        private void QuerySyscfgInfo()
        {
        }

        /// <summary>
        /// 查询是否查看企业认证状态
        /// </summary>
        public void CheckEnpriseView()
        {
            // Looks up the current company's row. A null CompCode becomes an empty string, and
            // single quotes are doubled before the code goes into the literal.
            DataTable dt = _dataOperate.GetDataTable("SELECT ENTERPRISE_VIEW FROM t_syscfg_info where COMP_CODE='" + (GlobalSystemParam.CompCode ?? "").Replace("'", "''") + "'");
            // With no table or no row, both flags keep their previous values.
            if (dt != null && dt.Rows.Count > 0)
            {
                int id = 0;
                string val = "";
                // A database NULL arrives as DBNull, which is not null and converts to an empty
                // string, so TryParse fails and id stays 0.
                if (dt.Rows[0]["ENTERPRISE_VIEW"] != null)
                {
                    val = dt.Rows[0]["ENTERPRISE_VIEW"].ToString();
                }
                int.TryParse(val, out id);
                // Only a value parsing to 1 enables the flag. "1" gives true; "0", "" or "yes"
                // give false, for both the model and the global copy.
                if (id == 1)
                {
                    GeneralSettingsModel.EnterPriseViewSign = true;
                    GlobalSystemParam.EnterPriseViewSign = true;
                }
                else
                {
                    GeneralSettingsModel.EnterPriseViewSign = false;
                    GlobalSystemParam.EnterPriseViewSign = false;
                }
            }
        }
        /// <summary>
        /// 更新Syscfg表UpdateSyscfgInfo
        /// </summary>
        private void UpdateSyscfgInfo()
        {
            // Reads the stored declare system export path back into the model.
            GeneralSettingsModel.DeclareSystemExportPath = _cxm.GetDeclareSystemExportPathSettingsOption();
        }

        /// <summary>
        /// The 显示业务类型 slot read in the constructor is not written back by this call.
        /// </summary>
        private void SaveOptionSettings()
        {
            // 顺序同 OptionCollect
            _optionXmlCommon.WriteOptionXml(new object[] { GeneralSettingsModel, CustomsModel, CertificationModel, MatchingDocumentsModel, DetailCollectionModel, RiskControlSettingsViewModels, GuideBillingSettingsViewModels, FTCSSettingsViewModel });
            // 电子导出文件路径即导出读取的导出报表路径（CommonXmlManager.GetExportPath）
            _cxm.SetExportPath(GeneralSettingsModel.ExportPath);
        }

        private void SaveRateSettings()
        {
            // Persists the rate model's focus day through the shared option XML object.
            _optionXmlCommon.SetFocusDay(RateModel.FocusDay);
        }

        private void SaveTdcodesSettings()
        {
            // Passes both the manually entered tdcodes and the matched tdcodes to
            // MatchTDCodeModel.AddTDCode.
            MatchTDCodeModel.AddTDCode(CustomsModel.ManualInptMatchTdcodeModels, CustomsModel.MatchTdcodeModels);
        }
        #endregion
        #region Method
        private void FolderBrowserDialogExcute()
        {
            // SelectFolder receives the current path, and its return value replaces ExportPath.
            GeneralSettingsModel.ExportPath = SelectFolder(GeneralSettingsModel.ExportPath);
        }

        private bool CanSaveAllXmlExcute()
        {
            return true;
        }

        /// <summary>
        /// Fills UserTCode, NetName and SerialNumber from the first row of t_platform_info in the
        /// database at path. Returns true only when all three values are non-empty.
        /// </summary>
        private bool CheckCpInfo(string path)
        {
            // If the table is missing, shows a warning telling the user to close the software and
            // returns false.
            if (_dataOperate.CheckTable(path, "T_PLATFORM_INFO"))
            {
                string sql = "select T_CODE,T_NAME,SN from t_platform_info";
                IList<object[]> list = _dataOperate.DataReader_L(path, null, sql);

                // A null list returns false without a message. An empty list makes list[0] throw,
                // and the catch turns that into a warning and false.
                if (list != null)
                {
                    try
                    {
                        // Fields are assigned one at a time, so an empty T_NAME returns false
                        // after UserTCode has already been overwritten.
                        if (!string.IsNullOrEmpty(list[0][0].ToString()))
                        {
                            this.GeneralSettingsModel.UserTCode = list[0][0].ToString();
                        }
                        else
                        {
                            return false;
                        }

                        if (!string.IsNullOrEmpty(list[0][1].ToString()))
                        {
                            this.GeneralSettingsModel.NetName = list[0][1].ToString();
                        }
                        else
                        {
                            return false;
                        }

                        if (!string.IsNullOrEmpty(list[0][2].ToString()))
                        {
                            this.GeneralSettingsModel.SerialNumber = list[0][2].ToString();
                        }
                        else
                        {
                            return false;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception, including a null cell whose ToString call fails, is shown
                        // to the user as its message and yields false.
                        BELMETRA_MessageBoxWPF.Show(null, ex.Message, BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Warning, BELMETRA_MessageBoxButtons.OK);

                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                BELMETRA_MessageBoxWPF.Show(null, "参数数据中不存在企业信息表请关闭软件！", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Warning, BELMETRA_MessageBoxButtons.OK);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Tells the database kind by which marker table exists: 生产 for t_hwcksb_info, 外贸 for any
        /// other returned name, and an empty string when neither exists.
        /// </summary>
        public string IsManufacturingOrForeignTrade(string path = "")
        {
            object dbtype;

            // The UNION yields zero, one or two names and the scalar call takes only the first, so
            // when both tables exist the answer depends on which row comes back first.
            string sql1 = @"SELECT name FROM sqlite_master WHERE type = 'table'  and name='t_hwcksb_info'
                           UNION
                           SELECT name FROM sqlite_master WHERE type = 'table'  and name='t_tssb_info';";

            // An empty path queries the default connection; otherwise the database at path is
            // opened with GlobalSystemParam.LocalBaseName.
            if (string.IsNullOrEmpty(path))
            {
                dbtype = _dataOperate.GetDataScalar(sql1);
            }
            else
            {
                dbtype = _dataOperate.DataScalar_L(path, GlobalSystemParam.LocalBaseName, sql1);
            }


            // Null and empty both mean no marker table was found.
            if (dbtype == null)
            {
                return "";
            }
            else if (dbtype.ToString().Length == 0)
            {
                return "";
            }
            else
            {
                if (dbtype.ToString().Equals("t_hwcksb_info"))
                {
                    return "生产";
                }
                else
                {
                    return "外贸";
                }
            }
        }

        #endregion

        #region ICommand
        public ICommand ShowFolderBrowserDialog
        {
            // Each read of a command property builds a new DelegateCommand bound to the same
            // method.
            get { return new DelegateCommand(FolderBrowserDialogExcute); }
        }

        public ICommand ShowTssbFolderBrowserDialog
        {
            // Picks the declare system export path, not ExportPath.
            get { return new DelegateCommand(UpdDeclareSystemExportPath); }
        }

        /// <summary>
        /// 用户界面中用户密码修改框显隐
        /// </summary>
        public ICommand ChangePassWordCommond
        {
            get { return new DelegateCommand(TogglePasswordVisibility); }
        }

        public void UpdDeclareSystemExportPath()
        {
            // Same pattern as the export folder: SelectFolder gets the current value and its
            // result replaces DeclareSystemExportPath.
            GeneralSettingsModel.DeclareSystemExportPath = SelectFolder(GeneralSettingsModel.DeclareSystemExportPath);
        }

        #region 远程申报

        /// <summary>
        /// 查询是否支持远程申报,并设置申报系统地址
        /// </summary>
        public void GetRemoteDeclaration()
        {
            // Same company-code lookup as CheckEnpriseView, here reading the remote flag and the
            // declare system address.
            DataTable dt = _dataOperate.GetDataTable("SELECT IS_REMOTE,SB_SYSTEM_PATH FROM t_syscfg_info where COMP_CODE='" + (GlobalSystemParam.CompCode ?? "").Replace("'", "''") + "'");
            if (dt != null && dt.Rows.Count > 0)
            {
                int id = 0;
                string val = "";
                if (dt.Rows[0]["IS_REMOTE"] != null)
                {
                    val = dt.Rows[0]["IS_REMOTE"].ToString();
                }
                int.TryParse(val, out id);
                // Only an IS_REMOTE value parsing to 1 turns remote declaration on, and only then
                // is the address copied. Otherwise DeclareSystemPath keeps its previous value.
                if (id == 1)
                {
                    GeneralSettingsModel.RemoteDeclarationSign = true;
                    GlobalSystemParam.RemoteDeclarationSign = true;
                    if (dt.Rows[0]["SB_SYSTEM_PATH"] != null)
                    {
                        GlobalSystemParam.DeclareSystemPath = dt.Rows[0]["SB_SYSTEM_PATH"].ToString();
                        // Makes the address end in a slash: "host/sb" becomes "host/sb/", while
                        // "host/sb/" is left as it is.
                        if (!GlobalSystemParam.DeclareSystemPath.EndsWith("/"))
                            GlobalSystemParam.DeclareSystemPath += "/";
                    }
                }
                else
                {
                    GeneralSettingsModel.RemoteDeclarationSign = false;
                    GlobalSystemParam.RemoteDeclarationSign = false;
                }
            }
        }
        #endregion
        #region 发送邮箱测试方法
        /// <summary>
        /// Returns true when the SMTP server accepts the message. Any failure, from a malformed
        /// address to a refused login, is logged and returns false.
        /// </summary>
        public bool SendEmil(string address, string password, string username, string serverName, string pzly)
        {
            // 经该SMTP服务器给本邮箱发一封测试邮件，发出即为配置正确。pzly：FK风控邮箱，FP发票邮箱
            try
            {
                // SmtpClient is built with only a host, so it uses its default port. Sender and
                // recipient are the same address, and username is used only as the display name.
                using (SmtpClient client = new SmtpClient(serverName))
                using (MailMessage message = new MailMessage(new MailAddress(address, username), new MailAddress(address)))
                {
                    // The login name passed to the server is the address, not username.
                    client.Credentials = new NetworkCredential(address, password);
                    // FK gives the 风控 subject; any other value, including FP, gives 发票.
                    message.Subject = (pzly == "FK" ? "风控" : "发票") + "邮箱测试";
                    message.Body = message.Subject;
                    // Send blocks until the server answers, so the caller waits on it.
                    client.Send(message);
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "邮箱测试");
                return false;
            }
        }
        #endregion
        #region 页面渲染，点击保存
        private void TogglePasswordVisibility()
        {
            if (PasswordVisibility == Visibility.Visible)
            {
                PasswordVisibility = Visibility.Collapsed;
            }
            else
            {
                PasswordVisibility = Visibility.Visible;
            }
        }
        public ICommand SaveOption
        {
            get
            {
                // Runs with the dialog window as its parameter; a null window skips the close
                // step.
                return new DelegateCommand<Window>((wd) =>
                {
                    try
                    {
                        // Set to linked whenever the path is not blank. This happens before any
                        // validation, so the flag changes even if the save is later refused.
                        GlobalSystemParam.IsRelationDeclareSystem = !string.IsNullOrWhiteSpace(_generalSettingsModel.DeclareSystemExportPath);
                        bool IsExit = false;
                        // The export folder is created before validation, so it exists even when
                        // the save is rejected.
                        if (!Directory.Exists(_generalSettingsModel.ExportPath))
                        {
                            Directory.CreateDirectory(_generalSettingsModel.ExportPath);
                        }
                        // Every check below runs and shows its own message, and a failure only
                        // sets IsExit, so one click can raise several prompts before returning.
                        if (_generalSettingsModel.DigitalSignature && _generalSettingsModel.TheDevicePassword.Length == 0)
                        {
                            BELMETRA_MessageBoxWPF.Show(null, "※启用数字签名，设备密码不能为空※", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Information, BELMETRA_MessageBoxButtons.OK);
                            IsExit = true;
                        }
                        if (string.IsNullOrEmpty(_generalSettingsModel.LoginUsername.Trim()))
                        {
                            BELMETRA_MessageBoxWPF.Show(null, "用户名不能为空！", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Information, BELMETRA_MessageBoxButtons.OK);
                            IsExit = true;
                        }

                        //验证邮箱
                        if (GlobalSystemParam.ForeignServiceVisibility == Visibility.Visible)
                        {
                            // Under foreign service, the 企业端 right checks the risk-control mailbox
                            // and any other right checks the foreign-service mailbox. Both are
                            // compared with the copy taken from FTCSSettingsViewModel at load.
                            if (GlobalSystemParam.UserRight == CommonEnum.UserRights.企业端)
                            {
                                // A test mail is sent only when all four fields are filled and at
                                // least one differs from the copy. Unchanged or partly empty
                                // settings pass without a network call.
                                if (!string.IsNullOrEmpty(this.RiskControlSettingsViewModels.EMailFromAddress) &&
                                    !string.IsNullOrEmpty(this.RiskControlSettingsViewModels.EMailFromUserName) &&
                                    !string.IsNullOrEmpty(this.RiskControlSettingsViewModels.EMailFromPassword) &&
                                      !string.IsNullOrEmpty(this.RiskControlSettingsViewModels.EMailServerName))
                                {
                                    if (this.RiskControlSettingsViewModels.EMailFromAddress != emailAddress ||
                                        this.RiskControlSettingsViewModels.EMailFromUserName != emailUserName ||
                                        this.RiskControlSettingsViewModels.EMailFromPassword != emailPassword ||
                                        this.RiskControlSettingsViewModels.EMailServerName != emailServerName)
                                    {
                                        bool IsTureEmail = SendEmil(this.RiskControlSettingsViewModels.EMailFromAddress,
                                                                    this.RiskControlSettingsViewModels.EMailFromPassword,
                                                                     this.RiskControlSettingsViewModels.EMailFromUserName,
                                                                      this.RiskControlSettingsViewModels.EMailServerName, "FK");
                                        if (!IsTureEmail)
                                        {
                                            BELMETRA_MessageBoxWPF.Show(null, "您配置的风控邮箱有误,请确认后重试！", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Information, BELMETRA_MessageBoxButtons.OK);
                                            IsExit = true;
                                        }
                                    }

                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(FTCSSettingsViewModel.EMailFromAddress) &&
                                  !string.IsNullOrEmpty(FTCSSettingsViewModel.EMailFromUserName) &&
                                  !string.IsNullOrEmpty(FTCSSettingsViewModel.EMailFromPassword) &&
                                    !string.IsNullOrEmpty(FTCSSettingsViewModel.EMailServerName))
                                {
                                    if (FTCSSettingsViewModel.EMailFromAddress != emailAddress ||
                                             FTCSSettingsViewModel.EMailFromUserName != emailUserName ||
                                              FTCSSettingsViewModel.EMailFromPassword != emailPassword ||
                                              FTCSSettingsViewModel.EMailServerName != emailServerName)
                                    {
                                        bool IsTureEmail = SendEmil(FTCSSettingsViewModel.EMailFromAddress,
                                                                    FTCSSettingsViewModel.EMailFromPassword,
                                                                     FTCSSettingsViewModel.EMailFromUserName,
                                                                      FTCSSettingsViewModel.EMailServerName, "FK");
                                        if (!IsTureEmail)
                                        {
                                            BELMETRA_MessageBoxWPF.Show(null, "您配置的风控邮箱有误,请确认后重试！", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Information, BELMETRA_MessageBoxButtons.OK);
                                            IsExit = true;
                                        }
                                    }

                                }
                            }
                        }

                        // Same condition as the invoice mailbox copy in the constructor. The
                        // guide-billing mailbox is compared with the pro* values and tested under
                        // the FP label.
                        if (GlobalSystemParam.BillingNoticeVisibility == Visibility.Visible && GlobalSystemParam.ForeignServiceVisibility != Visibility.Visible)
                        {
                            if (!string.IsNullOrEmpty(GuideBillingSettingsViewModels.EMailFromAddress) &&
                                !string.IsNullOrEmpty(GuideBillingSettingsViewModels.EMailFromUserName) &&
                                !string.IsNullOrEmpty(GuideBillingSettingsViewModels.EMailFromPassword) &&
                                  !string.IsNullOrEmpty(GuideBillingSettingsViewModels.EMailServerName))
                            {
                                if (GuideBillingSettingsViewModels.EMailFromAddress != proEmailAddress ||
                                    GuideBillingSettingsViewModels.EMailFromUserName != proEmailUserName ||
                                    GuideBillingSettingsViewModels.EMailFromPassword != proEmailPassword ||
                                    GuideBillingSettingsViewModels.EMailServerName != proEmailServerName)
                                {
                                    bool IsTureEmail = SendEmil(GuideBillingSettingsViewModels.EMailFromAddress,
                                                                GuideBillingSettingsViewModels.EMailFromPassword,
                                                                 GuideBillingSettingsViewModels.EMailFromUserName,
                                                                  GuideBillingSettingsViewModels.EMailServerName, "FP");
                                    if (!IsTureEmail)
                                    {
                                        BELMETRA_MessageBoxWPF.Show(null, "您配置的发票邮箱有误,请确认后重试！", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Information, BELMETRA_MessageBoxButtons.OK);
                                        IsExit = true;
                                    }
                                }
                            }
                        }
                        //开蓝补票不能无选择
                        if (_guideBillingSettingsVisibility == Visibility.Visible && guideBillingSettingsViewModels.IsTypeShow && _selectedOptionMenu == OptionMenu.GuideBilling)
                        {
                            // Applies only when the guide-billing tab is visible, the type choice
                            // is shown and that tab is the selected menu. If neither export method
                            // is chosen, saving is blocked.
                            if (!guideBillingSettingsViewModels.IsHangXin && !guideBillingSettingsViewModels.IsBaiWang)
                            {
                                BELMETRA_MessageBoxWPF.Show(null, "请先设置发票导出方式！", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Information, BELMETRA_MessageBoxButtons.OK);
                                IsExit = true;
                            }
                        }

                        // For 上元 with a custom association number enabled, an empty text blocks
                        // saving; the condition tests emptiness only.
                        if (GlobalSystemParam.CurrentSBVersionType == CommonEnum.DeclareSystemType.上元 && _matchingDocumentsModel.AssociationOfCustom && string.IsNullOrEmpty(_matchingDocumentsModel.AssociationOfCustomText))
                        {
                            BELMETRA_MessageBoxWPF.Show(null, "智能配单中自定义关联号应为10位长度！", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Information, BELMETRA_MessageBoxButtons.OK);
                            IsExit = true;
                        }
                        // Any failed check returns here, before anything is written.
                        if (IsExit)
                            return;
                        // The save steps run in this order. An exception in one is logged and
                        // skips the later steps and the close.
                        DealAndChk();
                        SaveTdcodesSettings();
                        SaveOptionSettings();
                        SaveRateSettings();
                        if (wd != null)
                        {
                            // Setting DialogResult on a window not opened with ShowDialog throws
                            // in WPF, and the catch below logs that.
                            wd.DialogResult = true;
                            wd.Close();
                        }
                    }
                    catch (Exception exc)
                    {
                        CommonFunctions.WriteExceptionLog(exc, "设置保存");
                    }
                });
            }

        }
        #endregion

        #region 开蓝补票设置跳转
        /// <summary>
        /// 超链接跳转到SMTP配置指南
        /// </summary>
        private static void GotoSMTPHelper()
        {
            // Process.Start opens the help page with the system's default handler.
            Process.Start("http://support.example:8880/smtp/smtp.html");
        }
        #endregion
        #region 离境退税设置
        /// <summary>
        /// 税控盘印章设置按钮
        /// </summary>
        private static void SetupESealCommand()
        {
            try
            {
                // Global parameters are prepared first; the viewer is then taken from
                // GlobalSystemParam.PDFViewerFunction and cast directly to PDFViewer.
                new DeclareSignaturePDF().SetGlobalSystemParam();
                PDFViewer pdfViewer = (PDFViewer)GlobalSystemParam.PDFViewerFunction;
                int iRet = pdfViewer.SetupESeal();
                // A return of 0 means the seal was configured; any other value is reported as a
                // wrong seal file.
                if (iRet == 0)
                {
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                      {
                          BELMETRA_MessageBoxWPF.Show(null, "配置成功！", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Information, BELMETRA_MessageBoxButtons.OK);
                      }));
                }
                else
                {
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                      {
                          BELMETRA_MessageBoxWPF.Show(null, "请选择正确的印章文件！", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Error, BELMETRA_MessageBoxButtons.OK);
                      }));
                }
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // COM failures and all other exceptions are logged under the same label but shown
                // with different error codes.
                CommonFunctions.WriteExceptionLog(ex, "税控盘印章配置");
                BELMETRA_MessageBoxWPF.Show(null, "电子签章组件检测失败，请安装电子签章组件后重试！[错误代码:QZ001]", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Error, BELMETRA_MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "税控盘印章配置");
                BELMETRA_MessageBoxWPF.Show(null, "电子签章组件检测失败，请安装电子签章组件后重试！[错误代码:QZ003]", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Error, BELMETRA_MessageBoxButtons.OK);
            }
        }
        #endregion
        #endregion
    }
}
