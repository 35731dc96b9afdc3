/*
 * Holds one invoice line of an export repair document as an entity derived from ParentClass, with
 * each public property wrapping a private backing field. Most setters first pass the property
 * name, the field's current value and the incoming value to NotifyPropertyChanged, and only then
 * store the value. Several properties expose only a getter, and nothing in this class assigns
 * their fields, so here they keep their default values. No property computes, converts or
 * validates anything: each getter returns its field exactly as stored.
 */
using System;

namespace Entities.InvoiceEntities
{
    /// <summary>
    /// 
    /// 出口维修函[发票编号][逻辑实体类]
    /// </summary>	
    public class InvoiceItem : ParentClass
    {
        /// <summary>
        /// The Property("Key") attribute marks this field, which ItemId reads and writes, as the
        /// entity's key; the other fields carry no attribute.
        /// </summary>
        [Property("Key")]
        private string _ckbgd_ID;
        private string _fp_no;
        private string _bgd_no;
        private string _spxh;
        private string _cmname;
        /// <summary>
        /// Nullable so that an invoice line can have no invoice date; null is a valid stored state,
        /// unlike the decimal fields below.
        /// </summary>
        private DateTime? _kprq;
        private string _traf_name;
        private string _ht_no;
        private string _jnhydname;
        private string _mdd;
        private string _ycd;
        private string _description;
        private string _xyz_no;
        /// <summary>
        /// These four decimals default to 0, so an unset quantity, price or amount reads as 0
        /// rather than as missing.
        /// </summary>
        private decimal _fd_qnt;
        private decimal _cj_qnt;
        private decimal _pri;
        private decimal _amt;
        private string _khname;
        private string _address;
        private string _tel;
        private string _yb_bz;
        private string _cj_type;
        private string _fd_unit;
        private string _cj_unit;
        /// <summary>
        /// A plain int that starts at 0; no code here increments it, and callers set the whole
        /// count through PrintCount.
        /// </summary>
        private int _dycs;
        private string _AddUserID;
        /// <summary>
        /// Audit times are kept as strings, so no date parsing or format check happens in this
        /// class.
        /// </summary>
        private string _AddTime;
        private string _UpdateUserID;
        private string _UpdateTime;

        /// <summary>
        /// 主键ID，唯一性
        /// </summary>
        public string ItemId
        {
            get
            {
                return _ckbgd_ID;
            }
            // Unlike most setters, this one stores the key without calling NotifyPropertyChanged,
            // so a key change is not passed through that call.
            set
            {
                _ckbgd_ID = value;
            }
        }

        /// <summary>
        /// 发票编号
        /// </summary>
        public string InvoiceNo
        {
            get
            {
                return _fp_no;
            }
            // Every notifying setter uses this order. The call sees the old value in the second
            // argument because the field is assigned afterwards; swapping the two lines would pass
            // the new value twice, e.g. old "A" and new "B" would both arrive as "B".
            set
            {
                NotifyPropertyChanged("InvoiceNo", _fp_no, value);
                _fp_no = value;
            }
        }

        /// <summary>
        /// 报关单号
        /// </summary>
        public string DeclarationNo
        {
            get
            {
                return _bgd_no;
            }
            set
            {
                _bgd_no = value;
            }
        }
        
        /// <summary>
        /// 商品序号
        /// </summary>
        public string ProductSeq
        {
            get
            {
                return _spxh;
            }
            set
            {
                NotifyPropertyChanged("ProductSeq", _spxh, value);
                _spxh = value;
            }
        }
        
        /// <summary>
        /// 商品名称
        /// </summary>
        public string cmname
        {
            // Read-only: with no setter and no assignment to _cmname in this class, this returns
            // null unless the field is filled in some other way.
            get
            {
                return _cmname;
            }
        }
        
        /// <summary>
        /// 开票日期
        /// </summary>
        public DateTime? InvoiceDate
        {
            get
            {
                return _kprq;
            }
            // Null can be assigned and is passed to NotifyPropertyChanged like any other value; no
            // check rejects it.
            set
            {
                NotifyPropertyChanged("InvoiceDate", _kprq, value);
                _kprq = value;
            }
        }
        
        /// <summary>
        /// 运输方式名称
        /// </summary>
        public string traf_name
        {
            get
            {
                return _traf_name;
            }
            set
            {
                NotifyPropertyChanged("traf_name", _traf_name, value);
                _traf_name = value;
            }
        }
        
        /// <summary>
        /// 合同编号
        /// </summary>
        public string ContractNo
        {
            // Read-only, like cmname; _ht_no is never assigned by this class.
            get
            {
                return _ht_no;
            }
        }
        
        /// <summary>
        /// 收发货单位名称
        /// </summary>
        public string ImportCountryName
        {
            get
            {
                return _jnhydname;
            }
            set
            {
                NotifyPropertyChanged("ImportCountryName", _jnhydname, value);
                _jnhydname = value;
            }
        }
        
        /// <summary>
        /// 目的地
        /// </summary>
        public string Destination
        {
            get
            {
                return _mdd;
            }
            set
            {
                NotifyPropertyChanged("Destination", _mdd, value);
                _mdd = value;
            }
        }
        
        /// <summary>
        /// 预计到(小写)
        /// </summary>
        public string OriginPlace
        {
            get
            {
                return _ycd;
            }
            set
            {
                NotifyPropertyChanged("OriginPlace", _ycd, value);
                _ycd = value;
            }
        }
        
        /// <summary>
        /// 备注
        /// </summary>
        public string description
        {
            get
            {
                return _description;
            }
        }
        
        /// <summary>
        /// 箱柜号
        /// </summary>
        public string LineNo
        {
            get
            {
                return _xyz_no;
            }
            set
            {
                NotifyPropertyChanged("LineNo", _xyz_no, value);
                _xyz_no = value;
            }
        }
        
        /// <summary>
        /// 法定第二数量
        /// </summary>
        public decimal LegalQuantity
        {
            // Read-only decimal; with no assignment here it reads 0.
            get
            {
                return _fd_qnt;
            }
        }
        
        /// <summary>
        /// 成交数量
        /// </summary>
        public decimal UnitQuantity
        {
            get
            {
                return _cj_qnt;
            }
            // Accepts any decimal, including 0 or a negative number; no range check is made before
            // the change call or the store.
            set
            {
                NotifyPropertyChanged("UnitQuantity", _cj_qnt, value);
                _cj_qnt = value;
            }
        }
        
        /// <summary>
        /// 单价
        /// </summary>
        public decimal UnitPrice
        {
            // Read-only; the price is not derived from Amount and UnitQuantity.
            get
            {
                return _pri;
            }
        }
        
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Amount
        {
            get
            {
                return _amt;
            }
            // Amount is stored as given, not computed from UnitQuantity times UnitPrice, so
            // nothing here keeps the three consistent: setting UnitQuantity to 2 leaves Amount
            // unchanged.
            set
            {
                NotifyPropertyChanged("Amount", _amt, value);
                _amt = value;
            }
        }
        
        /// <summary>
        /// 客户
        /// </summary>
        public string khname
        {
            get
            {
                return _khname;
            }
            set
            {
                NotifyPropertyChanged("khname", _khname, value);
                _khname = value;
            }
        }
        
        /// <summary>
        /// 地址
        /// </summary>
        public string address
        {
            get
            {
                return _address;
            }
            set
            {
                NotifyPropertyChanged("address", _address, value);
                _address = value;
            }
        }
        
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone
        {
            // Read-only; _tel has no setter and is not assigned in this class.
            get
            {
                return _tel;
            }
        }
        
        /// <summary>
        /// 原币备注
        /// </summary>
        public string Remark
        {
            get
            {
                return _yb_bz;
            }
            set
            {
                NotifyPropertyChanged("Remark", _yb_bz, value);
                _yb_bz = value;
            }
        }
        
        /// <summary>
        /// 成交计量单位中文
        /// </summary>
        public string cj_type
        {
            // Read-only, as is cj_unit below; both getters return their own separate fields.
            get
            {
                return _cj_type;
            }
        }
        
        /// <summary>
        /// 法定计量单位中文
        /// </summary>
        public string fd_unit
        {
            get
            {
                return _fd_unit;
            }
            // Of the two unit-name fields this one alone has a notifying setter.
            set
            {
                NotifyPropertyChanged("fd_unit", _fd_unit, value);
                _fd_unit = value;
            }
        }
        
        /// <summary>
        /// 成交计量单位中文
        /// </summary>
        public string cj_unit
        {
            get
            {
                return _cj_unit;
            }
        }
        
        /// <summary>
        /// 打印次数
        /// </summary>
        public int PrintCount
        {
            get
            {
                return _dycs;
            }
            // Any int is accepted, including a lower or negative count; the new value replaces the
            // old one after the change call.
            set
            {
                NotifyPropertyChanged("PrintCount", _dycs, value);
                _dycs = value;
            }
        }
        
        /// <summary>
        /// 添加人
        /// </summary>
        public string AddUserID
        {
            get
            {
                return _AddUserID;
            }
            set
            {
                NotifyPropertyChanged("AddUserID", _AddUserID, value);
                _AddUserID = value;
            }
        }
        
        /// <summary>
        /// 添加时间
        /// </summary>
        public string AddTime
        {
            // Read-only, so a new AddTime cannot be set through this property, while AddUserID
            // above can.
            get
            {
                return _AddTime;
            }
        }
        
        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUserID
        {
            // Read-only, even though its companion UpdateTime has a notifying setter; assigning
            // UpdateTime leaves this value untouched.
            get
            {
                return _UpdateUserID;
            }
        }
        
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime
        {
            get
            {
                return _UpdateTime;
            }
            // Takes any string, including null or empty, since the field is plain text and is not
            // parsed as a time.
            set
            {
                NotifyPropertyChanged("UpdateTime", _UpdateTime, value);
                _UpdateTime = value;
            }
        }

    }
}
