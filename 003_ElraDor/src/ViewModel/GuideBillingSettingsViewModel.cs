/*
 * Holds the bindable state for a billing setup screen: tax device and taxpayer flags, invoice
 * interface choices, optional field switches, visibility values for parts of the view, and mail
 * sender settings. Each setter stores its value through the base class's SetProperty. No setter
 * changes any other property, so any link between a flag and a visibility must be made by callers
 * or the view. Starting values come only from field initializers.
 */
using ElraDor.Helper;
using ElraDor.Model;
using System.Diagnostics;
using System.Windows;

namespace ElraDor.ViewModel
{
    public class GuideBillingSettingsViewModel : ObservableObject
    {
        /// <summary>
        /// Created with the view model and exposed without a setter, so the same instance is kept
        /// for the object's whole life.
        /// </summary>
        private Model.ZdkpSettingModel _zdkpSettingModels = new ZdkpSettingModel();

        /// <summary>
        /// 税控设备服务 Type
        /// </summary>
        public ZdkpSettingModel ZdkpSettingModels { get => _zdkpSettingModels; }

        /// <summary>
        /// 航信金税盘
        /// </summary>
        private bool _isHangXin;

        /// <summary>
        /// IsHangXin and IsBaiWang are separate flags, and setting one does not clear the other, so
        /// keeping them exclusive is left to callers.
        /// </summary>
        public bool IsHangXin
        {
            get => _isHangXin; set
            {
                SetProperty(ref _isHangXin, value);
            }
        }

        /// <summary>
        /// 百旺金税盘
        /// </summary>
        private bool _isBaiWang;
        public bool IsBaiWang
        {
            get => _isBaiWang;
            set
            {
                SetProperty(ref _isBaiWang, value);
            }
        }

        /// <summary>
        /// 正在初始化控件
        /// </summary>
        private bool _isSetting;

        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        public bool IsSetting
        {
            get => _isSetting;
            set
            {
                SetProperty(ref _isSetting, value);
            }
        }


        /// <summary>
        /// 是否小规模纳税人
        /// </summary>
        private bool _isFDunit = true;
        /// <summary>
        /// Starts true, and it is the only flag in this class that does not start false.
        /// </summary>
        public bool IsFDunit
        {
            get => _isFDunit;
            set
            {
                SetProperty(ref _isFDunit, value);
            }
        }

        /// <summary>
        /// 小规模发票发票显示
        /// </summary>
        private System.Windows.Visibility _fpfpVisbility;

        /// <summary>
        /// The backing field has no initializer, so the value starts at Visibility.Visible, the
        /// enum's zero value. The fob and mail parts start Collapsed instead.
        /// </summary>
        public System.Windows.Visibility FpfpVisbility
        {
            get => _fpfpVisbility;
            set
            {
                SetProperty(ref _fpfpVisbility, value);
            }
        }

        /// <summary>
        /// 是否要显示发票类型分类及超限提示
        /// </summary>
        private bool _isTypeShow;

        public bool IsTypeShow
        {
            get => _isTypeShow;
            set
            {
                SetProperty(ref _isTypeShow, value);
            }
        }

        /// <summary>
        /// A fresh instance exists from construction, so bindings see an object until a caller
        /// assigns another value through the setter.
        /// </summary>
        private ZdkpSettingErrorEntity errorEntity = new ZdkpSettingErrorEntity();

        /// <summary>
        /// 税控服务器地址Errors
        /// </summary>
        public ZdkpSettingErrorEntity ErrorEntity
        {
            get => errorEntity; set
            {
                SetProperty(ref errorEntity, value);
            }
        }
        /// <summary>
        /// 增值税发票接口
        /// </summary>
        private bool _isInterface_Zzsfp;

        public bool IsInterface_Zzsfp
        {
            get => _isInterface_Zzsfp;
            set
            {
                SetProperty(ref _isInterface_Zzsfp, value);
            }
        }

        /// <summary>
        /// 电子发票接口
        /// </summary>
        private bool _isInterface_Dzfp;

        public bool IsInterface_Dzfp
        {
            get => _isInterface_Dzfp;
            set
            {
                SetProperty(ref _isInterface_Dzfp, value);
            }
        }

        /// <summary>
        /// 是否有规格型号
        /// </summary>
        private bool _isHaveGgxh;

        public bool IsHaveGgxh
        {
            get => _isHaveGgxh;
            set
            {
                SetProperty(ref _isHaveGgxh, value);
            }
        }

        /// <summary>
        /// 百旺税盘
        /// </summary>
        private string _bwVersion = "2.0";

        /// <summary>
        /// Starts as "2.0" and accepts any string; nothing here limits it to known versions.
        /// </summary>
        public string BwVersion
        {
            get => _bwVersion;
            set
            {
                SetProperty(ref _bwVersion, value);
            }
        }

        /// <summary>
        /// 是否有箱唛
        /// </summary>
        private bool _isHaveFob;

        public bool IsHaveFob
        {
            get => _isHaveFob;
            set
            {
                SetProperty(ref _isHaveFob, value);
            }
        }
        /// <summary>
        /// FOB显示
        /// </summary>
        private Visibility _haveFobTextWarpVisibility = Visibility.Collapsed;

        /// <summary>
        /// Starts Collapsed, as does ProEmailsVisibility.
        /// </summary>
        public Visibility HaveFobTextWarpVisibility
        {
            get => _haveFobTextWarpVisibility;
            set
            {
                SetProperty(ref _haveFobTextWarpVisibility, value);
            }
        }
        /// <summary>
        /// 未税显示
        /// </summary>
        private Visibility _haveFDunitTextWarpVisibility;
        /// <summary>
        /// Get-only, and its backing field is never assigned in this class, so it stays at Visible.
        /// </summary>
        public Visibility HaveFDunitTextWarpVisibility
        {
            get => _haveFDunitTextWarpVisibility;
        }
        /// <summary>
        /// 邮箱设置
        /// </summary>
        private Visibility _proEmailsVisibility = Visibility.Collapsed;

        public Visibility ProEmailsVisibility
        {
            get => _proEmailsVisibility;
            set
            {
                SetProperty(ref _proEmailsVisibility, value);
            }
        }
        /// <summary>
        /// 邮箱服务器地址
        /// </summary>
        private string _eMailServerName;

        public string EMailServerName { get => _eMailServerName;
            set
            {
                SetProperty(ref _eMailServerName, value);
            }
        }

        /// <summary>
        /// 发件人邮箱地址
        /// </summary>
        private string _eMailFromAddress;
        public string EMailFromAddress { get => _eMailFromAddress;
            set
            {
                SetProperty(ref _eMailFromAddress, value);
            }
        }

        /// <summary>
        /// 发件人姓名
        /// </summary>
        private string _eMailFromUserName;

        public string EMailFromUserName { get => _eMailFromUserName; 
            set
            {
                SetProperty(ref _eMailFromUserName, value);
            }
        }
        /// <summary>
        ///登录密码
        /// </summary>
        private string _eMailFromPassword;

        /// <summary>
        /// Stored as given, like the other three mail fields; none of them is checked here.
        /// </summary>
        public string EMailFromPassword { get => _eMailFromPassword;
            set
            {
                SetProperty(ref _eMailFromPassword, value);
            }
        }

        /// <summary>
        /// Empty on purpose; all starting state comes from field initializers.
        /// </summary>
        public GuideBillingSettingsViewModel()
        {
        }

        /// <summary>
        /// 跳转至服务地址页面
        /// </summary>
        public System.Windows.Input.ICommand EmailSettingCommand
        {
            // Each read builds a new RelayCommand, so two reads give two separate objects. The
            // action takes no parameter.
            get
            {
                return new RelayCommand(() =>
                {
                    // Passes a fixed address to Process.Start; none of the mail fields above are
                    // used.
                    Process.Start("http://mail-setup.example:8880/smtp/smtp.html");
                });
            }
        }
    }
}
