/*
 * Holds invoice-generation settings as bindable properties and, in a second class, one bool error
 * flag per card field. Both classes derive from ObservableObject. A bound view learns of a change
 * only from setters that call NotifyPropertyChanged with their own property name; the other
 * setters store the value silently. A property that exposes only a getter cannot be changed
 * through that property. In ZdkpSettingModel its value sits in a private backing member, except
 * for bwVersion, whose backing field is public.
 */
using ElraDor.Helper;

namespace ElraDor.Model
{
    public class ZdkpSettingModel:ObservableObject
    {
        //公司企业名称
        private string _gs_no { get; set; }
        /// <summary>
        /// Setting gs_no raises no change notification, so a view bound to it keeps showing the old
        /// value until it reads the property again.
        /// </summary>
        public string gs_no
        {
            get
            {
                return _gs_no;
            }
            set
            {
                _gs_no = value;
            }
        }
        /// <summary>
        /// _sys_ID is a plain field, while most backing members here are private auto-properties;
        /// both hold the value in the same way.
        /// </summary>
        private string _sys_ID;
        /// <summary>
        /// sys_ID has no setter, so callers of this class can only read it.
        /// </summary>
        public string sys_ID
        {
            get
            {
                return _sys_ID;
            }
        }
        private string _khyh { get; set; }
        /// <summary>
        /// 开户银行
        /// </summary>
        public string khyh
        {
            // khyh has only a getter, so it can be changed only from inside this class.
            get
            {
                return _khyh;
            }
        }

        private string _bank { get; set; }
        /// <summary>
        /// 银行
        /// </summary>
        public string bank
        {
            get
            {
                return _bank;
            }
            set
            {
                _bank = value;
                // The string passed must match the property name exactly, or bindings to bank will
                // not refresh when it changes.
                NotifyPropertyChanged("bank");
            }
        }
        private string _swift { get; set; }
        /// <summary>
        /// 银行SWIFT代码
        /// </summary>
        public string swift
        {
            get
            {
                return _swift;
            }
            set
            {
                _swift = value;
                // As with bank, the notification name must stay in step with the property name if
                // the property is renamed.
                NotifyPropertyChanged("swift");
            }
        }
        private string _account { get; set; }
        /// <summary>
        /// 银行账号
        /// </summary>
        public string account
        {
            get
            {
                return _account;
            }
        }
        private string _zc_add { get; set; }
        /// <summary>
        /// 注册地址
        /// </summary>
        public string zc_add
        {
            get
            {
                return _zc_add;
            }
            set
            {
                _zc_add = value;
                // Notifies under "zc_add", so a view bound to the registration address updates as
                // soon as the value is assigned.
                NotifyPropertyChanged("zc_add");
            }
        }
        private string _address { get; set; }
        /// <summary>
        /// 生产地址
        /// </summary>
        public string address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
                // Notifies under "address"; the same pattern is repeated in the fax setter.
                NotifyPropertyChanged("address");
            }
        }
        private string _tel { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string tel
        {
            get
            {
                return _tel;
            }
        }
        private string _fax { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        public string fax
        {
            get
            {
                return _fax;
            }
            set
            {
                _fax = value;
                // Notifies under "fax", the last notifying setter in this class.
                NotifyPropertyChanged("fax");
            }
        }
        private string _note { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string note
        {
            get
            {
                return _note;
            }
        }
        private string _kpr { get; set; }
        /// <summary>
        /// 开票人
        /// </summary>
        public string kpr
        {
            get
            {
                return _kpr;
            }
        }
        private string _skr { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public string skr
        {
            get
            {
                return _skr;
            }
        }
        private string _fhr { get; set; }
        /// <summary>
        /// 复核人
        /// </summary>
        public string fhr
        {
            get
            {
                return _fhr;
            }
        }

        /// <summary>
        /// A decimal starts at 0, so topamt reads 0 until its backing member is assigned.
        /// </summary>
        private decimal _topamt { get; set; }
        /// <summary>
        /// 自动生成发票文件时，发票允许最大金额，导入发票文件时，发票文件中金额超过此值，则导入失败
        /// </summary>
        public decimal topamt
        {
            get
            {
                return _topamt;
            }
        }

        /// <summary>
        /// A bool starts at false, so topamt_flag reads false until its backing member is assigned.
        /// </summary>
        private bool _topamt_flag { get; set; }
        /// <summary>
        /// 自动生成发票文件时，发票如果超过允许最大金额，则自动拆分为多个
        /// </summary>
        public bool topamt_flag
        {
            get
            {
                return _topamt_flag;
            }
        }

        private bool _xml_flag { get; set; }
        /// <summary>
        /// 根据增票品名类别生成不同发票标识。假如选中,则在打印增值发票管理页面最终显示为XML格式。
        /// </summary>
        public bool xml_flag
        {
            get
            {
                return _xml_flag;
            }
        }

        private string _fpdc_path { get; set; }
        /// <summary>
        /// 发票导出路径，为空则默认路径
        /// </summary>
        public string fpdc_path
        {
            get
            {
                return _fpdc_path;
            }
        }

        private string _fpdr_path { get; set; }
        /// <summary>
        /// 发票导出路径，为空则默认路径
        /// </summary>
        public string fpdr_path
        {
            get
            {
                return _fpdr_path;
            }
        }

        private string _spbmbbh { get; set; }
        /// <summary>
        /// 商品编码版本号，导出格式为十位
        /// </summary>
        public string spbmbbh
        {
            get
            {
                return _spbmbbh;
            }
        }

        /// <summary>
        /// The ssflbm_flag setter stores the value without notifying, unlike bank or fax.
        /// </summary>
        private bool _ssflbm_flag { get; set; }
        /// <summary>
        /// 含有主控功能时，本地生成发票可以选择税收分类码
        /// </summary>
        public bool ssflbm_flag
        {
            get
            {
                return _ssflbm_flag;
            }
            // A bound checkbox writing here changes the stored flag, but other views bound to
            // ssflbm_flag are not told of the change.
            set
            {
                _ssflbm_flag = value;
            }
        }

        private bool _exportxmlways { get; set; }
        /// <summary>
        /// 是否强制导出成XML格式
        /// </summary>
        public bool exportxmlways
        {
            get
            {
                return _exportxmlways;
            }
            // Like ssflbm_flag, this setter stores the value without raising any change
            // notification.
            set
            {
                _exportxmlways = value;
            }
        }
        private string _type { get; set; }

        /// <summary>
        /// 本地开票机单票上限金额，为空不校验限额
        /// </summary>
        public string type
        {
            get
            {
                return _type;
            }
            set
            {
                // type is held as a string and starts as null; the setter does not notify.
                _type = value;
            }
        }
        private string _cpname { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string cpname
        {
            get
            {
                return _cpname;
            }
        }

        private string _ywcpname { get; set; }
        /// <summary>
        /// 英文产品名称
        /// </summary>
        public string ywcpname
        {
            get
            {
                return _ywcpname;
            }
            // The setter stores the value silently; a view showing ywcpname refreshes only when it
            // reads the property again.
            set
            {
                _ywcpname = value;
            }
        }
        /// <summary>
        /// 报文版本号
        /// </summary>
        public string bwVersion
        {
            get
            {
                return _bwVersion;
            }
        }
        /// <summary>
        /// This backing field is public, so code outside the class can change bwVersion directly,
        /// and no change notification is raised when it does.
        /// </summary>
        public string _bwVersion;

        /// <summary>
        /// Held as a string rather than a bool, so it reads null until a value is assigned.
        /// </summary>
        private string _haveggxh;
        /// <summary>
        /// 是否需要规格型号
        /// </summary>
        public string haveggxh
        {
            get
            {
                return _haveggxh;
            }
            set
            {
                _haveggxh = value;
            }
        }

        /// <summary>
        /// Like _haveggxh, this is a string-valued setting; its setter does not notify.
        /// </summary>
        private string _haveFob;
        /// <summary>
        /// 是否需要外贸单价（有些省市不区分贸易方式）
        /// </summary>
        public string haveFob
        {
            get
            {
                return _haveFob;
            }
            set
            {
                _haveFob = value;
            }
        }

        /// <summary>
        /// fDunit has no setter, so this field can be assigned only from inside the class.
        /// </summary>
        private string _fDunit;
        /// <summary>
        /// 海关的数量单位是0，并且报文中数量为1的情况下需要传这个值
        /// </summary>
        public string fDunit
        {
            get
            {
                return _fDunit;
            }
        }

        /// <summary>
        /// _xmlways_zdkp is a private auto-property and is the only store for xmlways_zdkp.
        /// </summary>
        private string _xmlways_zdkp { get; set; }
        /// <summary>
        /// 强制将手动开出的发票强制为XML格式
        /// </summary>
        public string xmlways_zdkp
        {
            get
            {
                return _xmlways_zdkp;
            }
            // The setter assigns silently, like the other string settings near the end of this
            // class.
            set
            {
                _xmlways_zdkp = value;
            }
        }


    }

    /// <summary>
    /// 卡片录入错误验证实体类
    /// </summary>
    public class ZdkpSettingErrorEntity : ObservableObject
    {
        /// <summary>
        /// Each flag pairs with a same-named property of ZdkpSettingModel; all start false, which
        /// shows no error for that field.
        /// </summary>
        private bool _ywcpname;
        private bool _address;
        //开户银行
        private bool _bank;
        private bool _account;
        private bool _tel;
        private bool _kpr;
        private bool _skr;
        private bool _fhr;

        /// <summary>
        /// ywcpname can only be read; in this class only bank and skr have setters.
        /// </summary>
        public bool ywcpname
        {
            get
            {
                return _ywcpname;
            }
        }

        public bool address
        {
            get
            {
                return _address;
            }
        }

        public bool bank
        {
            get
            {
                return _bank;
            }
            // Setting bank raises a notification under "bank", so a bound error marker appears or
            // clears at once.
            set
            {
                _bank = value;
                NotifyPropertyChanged("bank");
            }
        }
        public bool account
        {
            get
            {
                return _account;
            }
        }


        /// <summary>
        /// tel has only a getter, so its flag cannot be set through this property.
        /// </summary>
        public bool tel
        {
            get
            {
                return _tel;
            }
        }

        public bool kpr
        {
            get
            {
                return _kpr;
            }
        }

        public bool skr
        {
            get
            {
                return _skr;
            }
            // Setting skr raises a notification under "skr", the only other flag that bound views
            // see change.
            set
            {
                _skr = value;
                NotifyPropertyChanged("skr");
            }
        }

        /// <summary>
        /// fhr, like kpr and account, exposes its flag read-only.
        /// </summary>
        public bool fhr
        {
            get
            {
                return _fhr;
            }
        }
    }
}
