/*
 * Holds the values shown on a WPF general settings screen as a flat set of private fields, each
 * exposed through a property. Setters only store the value, and some also call OnPropertyChanged,
 * which raises PropertyChanged so bound controls refresh when code changes the value later. The
 * Visibility-typed properties let the model show or hide whole panels without a converter. Fields
 * with initialisers give the screen its starting state before any values are loaded.
 */
using System.ComponentModel;
using System.Windows;

namespace ElraDor.Model
{
    /// <summary>
    /// Settings model for the general settings screen. Setters store the value in its field; those
    /// the settings centre changes after loading also notify the view.
    /// </summary>
    public class GeneralSettingsOptionModel : INotifyPropertyChanged
    {
        #region 增加字段注意
        /// <summary>
        /// The string passed to OnPropertyChanged must match the property name exactly, because WPF
        /// matches it against the binding path. If the property is renamed but the string is not,
        /// the view silently stops updating.
        /// </summary>
        private string _areaName;
        public string AreaName
        {
            get { return _areaName; }
            set { _areaName = value; OnPropertyChanged("AreaName"); }
        }
        private string _loginUsername;
        public string LoginUsername
        {
            get { return _loginUsername; }
            // This setter raises no notification, so a value assigned after the view has bound is
            // not shown until the binding is read again.
            set { _loginUsername = value; }
        }
        private string _loginUserPassWord;
        public string LoginUserPassWord
        {
            get { return _loginUserPassWord; }
            set { _loginUserPassWord = value; }
        }
        private string _loginUserPassWordNew;
        public string LoginUserPassWordNew
        {
            get { return _loginUserPassWordNew; }
            set { _loginUserPassWordNew = value; }
        }

        /// <summary> 电子导出文件路径 </summary>
        private string _exportPath;

        public string ExportPath
        {
            get { return _exportPath; }
            set { _exportPath = value; OnPropertyChanged("ExportPath"); }
        }

        /// <summary> 证件过期提醒天数 </summary>
        private string _expirationReminderDays = "30";

        /// <summary>
        /// The value is kept as text with a default of "30", so it reaches the view unchanged. Any
        /// code that needs a number must parse it and handle non-numeric input itself.
        /// </summary>
        public string ExpirationReminderDays
        {
            get { return _expirationReminderDays; }
            set { _expirationReminderDays = value; }
        }

        /// <summary> 是否启用数字签名 </summary>
        private bool _digitalSignature = false;
        public bool DigitalSignature
        {
            get { return _digitalSignature; }
            set { _digitalSignature = value; }
        }

        /// <summary> （否启用数字签名）是否启用 </summary>
        private bool _digitalSignatureEnable = true;
        /// <summary>
        /// This starts as true while DigitalSignature starts as false, so the option begins usable
        /// but switched off.
        /// </summary>
        public bool DigitalSignatureEnable
        {
            get { return _digitalSignatureEnable; }
            set { _digitalSignatureEnable = value; }
        }
        /// <summary> 数字签名设备对应密码 </summary>
        private string _theDevicePassword;
        public string TheDevicePassword
        {
            get { return _theDevicePassword; }
            set { _theDevicePassword = value; }
        }

        private bool _sbCmcode;
        /// <summary>
        /// There is only a getter, so bindings can read this value but cannot write it. It keeps
        /// the field's default of false unless the field is assigned inside this class.
        /// </summary>
        public bool SbCmcode
        {
            get { return _sbCmcode; }
        }

        private bool detailCollectingImport;
        public bool DetailCollectingImport
        {
            get { return detailCollectingImport; }
            set { detailCollectingImport = value; }
        }

        private decimal _reasonableMaximum;
        /// <summary>
        /// Neither this setter nor the ReasonableMinimum setter checks the other bound, so any pair
        /// is stored exactly as given, including one where the minimum is above the maximum.
        /// </summary>
        public decimal ReasonableMaximum
        {
            get { return _reasonableMaximum; }
            set { _reasonableMaximum = value; }
        }
        private decimal _reasonableMinimum;
        public decimal ReasonableMinimum
        {
            get { return _reasonableMinimum; }
            set { _reasonableMinimum = value; }
        }
        private string declareSystemExportPath;
        /// <summary>导出申报单Excel原路径</summary>
        public string DeclareSystemExportPath
        {
            get { return declareSystemExportPath; }
            set { declareSystemExportPath = value; OnPropertyChanged("DeclareSystemExportPath"); }
        }

        private string declareSystemExportPathCopy;
        /// <summary>导出申报单Excel复制路径</summary>
        public string DeclareSystemExportPathCopy
        {
            get { return declareSystemExportPathCopy; }
            set { declareSystemExportPathCopy = value; }
        }

        private bool _productOrForeign;
        public bool ProductOrForeign
        {
            get { return _productOrForeign; }
        }

        private string remoteDeclaration;
        /// <summary>申报文件导出位置</summary>
        public string RemoteDeclaration
        {
            get { return remoteDeclaration; }
            set { remoteDeclaration = value; }
        }

        private bool certifeicationList;
        public bool CertifeicationList
        {
            get { return certifeicationList; }
            set { certifeicationList = value; }
        }


        /// <summary>
        /// The type is Visibility rather than bool, so a control can bind to it directly. Because
        /// the setter notifies, the element appears or hides as soon as the value is assigned.
        /// </summary>
        private Visibility isOnline;
        public Visibility IsOnline
        {
            get { return isOnline; }
            set { isOnline = value; OnPropertyChanged("IsOnline"); }
        }

        private string _officeVersion;
        public string OfficeVersion
        {
            get { return _officeVersion; }
        }

        #region 山东
        #region 专用访问字段  对外提供属性
        private bool _isHaveShangDong;
        /// <summary>
        /// This starts as Collapsed, so the section stays hidden until code sets it to Visible. The
        /// ShangDongSettingVisibility setter then notifies, which makes the section appear.
        /// </summary>
        private Visibility _shangDongSettingVisibility = Visibility.Collapsed;
        private bool _shangDongSignIsEnabled;
        #endregion

        #region 专用属性  对外提供访问
        public Visibility ShangDongSettingVisibility
        {
            get { return _shangDongSettingVisibility; }
            set { _shangDongSettingVisibility = value; OnPropertyChanged("ShangDongSettingVisibility"); }
        }
        public bool IsHaveShangDong
        {
            get { return _isHaveShangDong; }
            // Unlike ShangDongSettingVisibility, this setter and the ShangDongSignIsEnabled setter
            // do not notify, so changes made after binding do not reach the view.
            set { _isHaveShangDong = value; }
        }
        public bool ShangDongSignIsEnabled
        {
            get { return _shangDongSignIsEnabled; }
            set { _shangDongSignIsEnabled = value; }
        }
        #endregion
        #endregion

        #region ERP
        #region 专用访问字段  对外提供属性
        private Visibility _erpVisibility = Visibility.Collapsed;
        /// <summary>
        /// The field is initialised to an empty string, so reading ErpAddress before any assignment
        /// gives "" rather than null.
        /// </summary>
        private string _erpAddress = "";
        #endregion
        #region 专用属性  对外提供访问
        public Visibility ErpVisibility
        {
            get { return _erpVisibility; }
            set { _erpVisibility = value; OnPropertyChanged("ErpVisibility"); }
        }

        /// <summary> ERP输出地址 </summary>
        public string ErpAddress
        {
            get { return _erpAddress; }
            set { _erpAddress = value; }
        }

        #endregion
        #endregion
        #endregion

        private bool _enterPriseViewSign;
        /// <summary> 是否查看企业认证状态 </summary>
        public bool EnterPriseViewSign
        {
            get { return _enterPriseViewSign; }
            set { _enterPriseViewSign = value; OnPropertyChanged("EnterPriseViewSign"); }
        }

        private bool _remoteDeclarationSign;
        /// <summary> 是否支持远程申报 </summary>
        public bool RemoteDeclarationSign
        {
            get { return _remoteDeclarationSign; }
            set { _remoteDeclarationSign = value; OnPropertyChanged("RemoteDeclarationSign"); }
        }

        /// <summary> 企业信息：用户编码、企业名称、序列号 </summary>
        public string UserTCode { get; set; }
        /// <summary>
        /// Auto-properties raise no notification, so UserTCode, NetName and SerialNumber must be
        /// set before the view binds if they are to be displayed.
        /// </summary>
        public string NetName { get; set; }
        public string SerialNumber { get; set; }

        /// <summary> 属性，改变通知 </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke means that when nothing is subscribed, the call does nothing
        /// instead of throwing. The handler is read only once, so an unsubscribe between the null
        /// check and the call cannot cause a null reference.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
