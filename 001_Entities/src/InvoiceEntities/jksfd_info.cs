/*
 * Holds one customs declaration and tax payment record as a flat set of private fields, each
 * exposed through a property on a class derived from ParentClass. Settable properties store the
 * new value and then call NotifyPropertyChanged with the property's own name, so listeners using
 * the inherited notification learn of each change. Getter-only properties give outside code no way
 * to assign through this class. Codes and their display names live in separate fields with no link
 * between them, so a caller that updates one must update the other. No property validates, trims
 * or converts what it is given.
 */
using System;

namespace Entities.InvoiceEntities
{
    /// <summary>
    /// Every setter in the class notifies even when the new value equals the current one, because
    /// none compares the old and new values before calling NotifyPropertyChanged.
    /// </summary>
    public class jksfd_info : ParentClass
    {

        /// <summary>
        /// InvoiceId is the only property here marked with the Property attribute carrying "Key";
        /// its setter raises the literal "InvoiceId", so renaming the property also needs that
        /// string changed, or listeners will receive a name that matches nothing.
        /// </summary>
        private string _jksfd_ID;
        /// <summary>
        /// 申报单号
        /// </summary>
        [Property("Key")]
        public string InvoiceId { get { return this._jksfd_ID; } set { this._jksfd_ID = value; NotifyPropertyChanged("InvoiceId"); } }
        /// <summary>
        /// ReceiptNo has no setter, unlike ReceiptSerialNo below, so code outside the class can
        /// read the number but cannot assign it through this property.
        /// </summary>
        private string _sfdh;
        /// <summary>
        /// 通关申报单号
        /// </summary>
        public string ReceiptNo { get { return this._sfdh; } }
        private string _sdxh;
        /// <summary>
        /// 申报序号
        /// </summary>
        public string ReceiptSerialNo { get { return this._sdxh; } set { this._sdxh = value; NotifyPropertyChanged("ReceiptSerialNo"); } }
        private string _sfzl;
        /// <summary>
        /// 申报单类型
        /// </summary>
        public string ReceiptCategory { get { return this._sfzl; } }
        /// <summary>
        /// DateTime fields that are never assigned hold DateTime.MinValue, not null, so an unset
        /// ProduceDate, PrintDate or ImportExportDate can only be told apart from a real date by
        /// comparing against that minimum.
        /// </summary>
        private DateTime _scrq;
        /// <summary>
        /// 录入日期
        /// </summary>
        public DateTime ProduceDate { get { return this._scrq; } }
        /// <summary>
        /// PaymentAmount, TaxAmount and TaxValue are separate decimals with no calculation between
        /// them; any of them that has not been set reads as 0.
        /// </summary>
        private decimal _zfje;
        /// <summary>
        /// 总发票金额
        /// </summary>
        public decimal PaymentAmount { get { return this._zfje; } set { this._zfje = value; NotifyPropertyChanged("PaymentAmount"); } }
        /// <summary>
        /// status is getter-only, while payStatus further down is a separate settable string;
        /// changing payStatus leaves status as it was.
        /// </summary>
        private string _status;
        /// <summary>
        /// 状态
        /// </summary>
        public string status { get { return this._status; } }
        private DateTime _sddyrq;
        /// <summary>
        /// 申报打印日期
        /// </summary>
        public DateTime PrintDate { get { return this._sddyrq; } set { this._sddyrq = value; NotifyPropertyChanged("PrintDate"); } }
        /// <summary>
        /// The code here is read-only, while its display name ImportPortName and the related
        /// DeclarePort fields can be set. Changing the name alone does not alter any code.
        /// </summary>
        private string _bagq;
        /// <summary>
        /// 关区代码
        /// </summary>
        public string FilingCustomsDistrict { get { return this._bagq; } }
        private string _jcka;
        /// <summary>
        /// 进出口岸代码
        /// </summary>
        public string ImportExportPort { get { return this._jcka; } }
        /// <summary>
        /// DeclarePort is settable, but DeclarePortName lives in its own field, so assigning a new
        /// code here does not refresh the name shown to users.
        /// </summary>
        private string _sbka;
        /// <summary>
        /// 申报地点代码
        /// </summary>
        public string DeclarePort { get { return this._sbka; } set { this._sbka = value; NotifyPropertyChanged("DeclarePort"); } }
        /// <summary>
        /// DeclareUnit, ConsignorUnit and TradeUnit each hold a code whose name has a separate
        /// property near the end of the class; the caller must keep each code and name in step.
        /// </summary>
        private string _sbdw;
        /// <summary>
        /// 申报单位CODE
        /// </summary>
        public string DeclareUnit { get { return this._sbdw; } set { this._sbdw = value; NotifyPropertyChanged("DeclareUnit"); } }
        private string _sfhdw;
        /// <summary>
        /// 收货单位CODE
        /// </summary>
        public string ConsignorUnit { get { return this._sfhdw; } set { this._sfhdw = value; NotifyPropertyChanged("ConsignorUnit"); } }
        private string _jydw;
        /// <summary>
        /// 境外收发货人CODE
        /// </summary>
        public string TradeUnit { get { return this._jydw; } set { this._jydw = value; NotifyPropertyChanged("TradeUnit"); } }
        private string _tdh;
        /// <summary>
        /// 提单号
        /// </summary>
        public string BillOfLadingNo { get { return this._tdh; } }
        private string _hth;
        /// <summary>
        /// 合同号
        /// </summary>
        public string ContractNo { get { return this._hth; } set { this._hth = value; NotifyPropertyChanged("ContractNo"); } }
        private string _ysgjh;
        /// <summary>
        /// 运输工具航次号
        /// </summary>
        public string TransportNo { get { return this._ysgjh; } set { this._ysgjh = value; NotifyPropertyChanged("TransportNo"); } }
        /// <summary>
        /// ExemptionType has no setter while ExemptionTypeName does, so the name can be changed
        /// without any way, through this class, to change the code it describes; CurrencyCode and
        /// CurrencyName follow the same pattern.
        /// </summary>
        private string _zmxz;
        /// <summary>
        /// 征免性质 (实际用CODE)
        /// </summary>
        public string ExemptionType { get { return this._zmxz; } }
        /// <summary>
        /// ClearanceMode and ClearanceModeName are both settable but independent: setting the code
        /// raises only "ClearanceMode", so a view bound to the name sees no change.
        /// </summary>
        private string _jgfs;
        /// <summary>
        /// 监管方式CODE(实际用CODE)
        /// </summary>
        public string ClearanceMode { get { return this._jgfs; } set { this._jgfs = value; NotifyPropertyChanged("ClearanceMode"); } }
        private string _sz;
        /// <summary>
        /// 税种
        /// </summary>
        public string Category { get { return this._sz; } }
        private DateTime _jckrq;
        /// <summary>
        /// 进出口日期
        /// </summary>
        public DateTime ImportExportDate { get { return this._jckrq; } set { this._jckrq = value; NotifyPropertyChanged("ImportExportDate"); } }
        private string _jckbz;
        /// <summary>
        /// 币制 (实际用CODE)
        /// </summary>
        public string CurrencyCode { get { return this._jckbz; } }
        /// <summary>
        /// ReportFlag and NoteText carry no doc comments; they are plain settable strings that
        /// notify under their own property names.
        /// </summary>
        private string _tbsbz;
        public string ReportFlag { get { return this._tbsbz; } set { this._tbsbz = value; NotifyPropertyChanged("ReportFlag"); } }
        private string _zbznbz;
        public string NoteText { get { return this._zbznbz; } set { this._zbznbz = value; NotifyPropertyChanged("NoteText"); } }
        private decimal _skje;
        /// <summary>
        /// 实缴金额
        /// </summary>
        public decimal TaxAmount { get { return this._skje; } set { this._skje = value; NotifyPropertyChanged("TaxAmount"); } }
        /// <summary>
        /// TaxAmountText is stored, not derived: setting TaxAmount does not update it, so a caller
        /// that changes the amount must also supply the matching text.
        /// </summary>
        private string _skjedx;
        /// <summary>
        /// 实缴金额大写
        /// </summary>
        public string TaxAmountText { get { return this._skjedx; } set { this._skjedx = value; NotifyPropertyChanged("TaxAmountText"); } }
        private string _xcsdxh;
        public string RefundSerialNo { get { return this._xcsdxh; } set { this._xcsdxh = value; NotifyPropertyChanged("RefundSerialNo"); } }
        private string _zsczy;
        /// <summary>
        /// 经办人[制单员]
        /// </summary>
        public string OperatorName { get { return this._zsczy; } }
        /// <summary>
        /// ControlDate is the only nullable DateTime here, so null can mark it as unset, whereas
        /// the other dates fall back to DateTime.MinValue.
        /// </summary>
        private DateTime? _sdkzrq;
        public DateTime? ControlDate { get { return this._sdkzrq; } set { this._sdkzrq = value; NotifyPropertyChanged("ControlDate"); } }
        /// <summary>
        /// PaymentTerm is a string rather than a DateTime, so comparing it with the date fields
        /// requires the caller to parse it first.
        /// </summary>
        private string _jkqx;
        /// <summary>
        /// 缴款期限
        /// </summary>
        public string PaymentTerm { get { return this._jkqx; } }
        private string _srjg;
        /// <summary>
        /// 收入机关
        /// </summary>
        public string PayeeOrg { get { return this._srjg; } set { this._srjg = value; NotifyPropertyChanged("PayeeOrg"); } }
        private string _srxt;
        /// <summary>
        /// 收入系统
        /// </summary>
        public string PaySystem { get { return this._srxt; } set { this._srxt = value; NotifyPropertyChanged("PaySystem"); } }
        private string _ysjc;
        /// <summary>
        /// 预算级次
        /// </summary>
        public string BudgetAbbr { get { return this._ysjc; } set { this._ysjc = value; NotifyPropertyChanged("BudgetAbbr"); } }
        private string _yskmmc;
        /// <summary>
        /// 预算科目名称
        /// </summary>
        public string BudgetItemName { get { return this._yskmmc; } set { this._yskmmc = value; NotifyPropertyChanged("BudgetItemName"); } }
        private string _skgk;
        /// <summary>
        /// 收款国库
        /// </summary>
        public string TaxTreasury { get { return this._skgk; } set { this._skgk = value; NotifyPropertyChanged("TaxTreasury"); } }
        private string _skdwmc;
        /// <summary>
        /// 收款单位名称
        /// </summary>
        public string PayeeName { get { return this._skdwmc; } set { this._skdwmc = value; NotifyPropertyChanged("PayeeName"); } }
        /// <summary>
        /// PayeeBankAccount and PayeeBankCode are getter-only while PayeeBankName is settable, so
        /// the bank name can be replaced without the account or code changing.
        /// </summary>
        private string _skyhzh;
        /// <summary>
        /// 收款银行帐号
        /// </summary>
        public string PayeeBankAccount { get { return this._skyhzh; } }
        private string _skyhdm;
        /// <summary>
        /// 收款银行代码
        /// </summary>
        public string PayeeBankCode { get { return this._skyhdm; } }
        private string _skyhmc;
        /// <summary>
        /// 收款银行名称
        /// </summary>
        public string PayeeBankName { get { return this._skyhmc; } set { this._skyhmc = value; NotifyPropertyChanged("PayeeBankName"); } }
        private string _sh;
        /// <summary>
        /// 税号
        /// </summary>
        public string TaxNo { get { return this._sh; } }
        private string _hm;
        /// <summary>
        /// 号码
        /// </summary>
        public string Code { get { return this._hm; } set { this._hm = value; NotifyPropertyChanged("Code"); } }
        /// <summary>
        /// DeclareQty is settable, whereas TotalQty, DealQty and StockQty are getter-only decimals
        /// that read as 0 until their fields hold values.
        /// </summary>
        private decimal _sbsl;
        /// <summary>
        /// 申报数量
        /// </summary>
        public decimal DeclareQty { get { return this._sbsl; } set { this._sbsl = value; NotifyPropertyChanged("DeclareQty"); } }
        private string _hwxx_sbdw;
        /// <summary>
        /// 申报单位 单位代码
        /// </summary>
        public string GoodsDeclareUnit { get { return this._hwxx_sbdw; } }
        private string _cjbz;
        /// <summary>
        /// 成交币制(实际用CODE)
        /// </summary>
        public string AmountCurrency { get { return this._cjbz; } set { this._cjbz = value; NotifyPropertyChanged("AmountCurrency"); } }
        private decimal _whzsl;
        public decimal TotalQty { get { return this._whzsl; } }
        /// <summary>
        /// UntaxedPrice is stored as given; nothing in this class multiplies it by a quantity or
        /// relates it to TaxValue.
        /// </summary>
        private decimal _wsjg;
        /// <summary>
        /// 完税价格
        /// </summary>
        public decimal UntaxedPrice { get { return this._wsjg; } set { this._wsjg = value; NotifyPropertyChanged("UntaxedPrice"); } }
        private decimal _cjsl;
        /// <summary>
        /// 成交数量
        /// </summary>
        public decimal DealQty { get { return this._cjsl; } }
        private decimal _clsl;
        /// <summary>
        /// 处理数量
        /// </summary>
        public decimal StockQty { get { return this._clsl; } }
        private decimal _se;
        /// <summary>
        /// 税款金额
        /// </summary>
        public decimal TaxValue { get { return this._se; } set { this._se = value; NotifyPropertyChanged("TaxValue"); } }
        /// <summary>
        /// The four audit properties are getter-only, and both times are held as strings, so
        /// sorting or comparing them as dates depends on the text format they were stored in.
        /// </summary>
        private string _AddUserID;
        /// <summary>
        /// 增加人
        /// </summary>
        public string AddUserID { get { return this._AddUserID; } }
        private string _AddTime;
        /// <summary>
        /// 增加时间
        /// </summary>
        public string AddTime { get { return this._AddTime; } }
        private string _UpdateUserID;
        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUserID { get { return this._UpdateUserID; } }
        private string _UpdateTime;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get { return this._UpdateTime; } }
        /// <summary>
        /// 报关单列表
        /// </summary>
        private string _bgd_no;
        /// <summary>
        /// bgd_no and DeclarationNo are backed by different fields; assigning one leaves the other
        /// untouched, and each setter raises only its own name.
        /// </summary>
        public string bgd_no { get { return _bgd_no; } set { _bgd_no = value; NotifyPropertyChanged("bgd_no"); } }

        /// <summary>
        /// 税单序号
        /// </summary>
        private string _taxHeadSeqNo;
        /// <summary>
        /// taxHeadSeqNo is independent of ReceiptSerialNo; neither setter copies its value into the
        /// other.
        /// </summary>
        public string taxHeadSeqNo { get { return _taxHeadSeqNo; } set { _taxHeadSeqNo = value; NotifyPropertyChanged("taxHeadSeqNo"); } }

        /// <summary>
        /// 征免性质名称
        /// </summary>
        private string _zmxzmc;
        public string ExemptionTypeName { get { return _zmxzmc; } set { _zmxzmc = value; NotifyPropertyChanged("ExemptionTypeName"); } }

        /// <summary>
        /// 币制名称
        /// </summary>
        private string _jckbzmc;
        public string CurrencyName { get { return _jckbzmc; } set { _jckbzmc = value; NotifyPropertyChanged("CurrencyName"); } }

        /// <summary>
        /// 监管方式名称
        /// </summary>
        private string _jgfsmc;
        public string ClearanceModeName { get { return _jgfsmc; } set { _jgfsmc = value; NotifyPropertyChanged("ClearanceModeName"); } }

        /// <summary>
        /// 进口口岸名称
        /// </summary>
        private string _jckamc;
        public string ImportPortName { get { return _jckamc; } set { _jckamc = value; NotifyPropertyChanged("ImportPortName"); } }

        /// <summary>
        /// 申报口岸名称
        /// </summary>
        private string _sbkamc;
        /// <summary>
        /// DeclarePortName's setter raises only "DeclarePortName", so listeners bound to
        /// DeclarePort are not told when the name changes.
        /// </summary>
        public string DeclarePortName { get { return _sbkamc; } set { _sbkamc = value; NotifyPropertyChanged("DeclarePortName"); } }

        /// <summary>
        /// 申报单位名称
        /// </summary>
        private string _sbdwmc;
        public string DeclareUnitName { get { return _sbdwmc; } set { _sbdwmc = value; NotifyPropertyChanged("DeclareUnitName"); } }

        /// <summary>
        /// 收货单位名称
        /// </summary>
        private string _sfhdwmc;
        public string ConsignorUnitName { get { return _sfhdwmc; } set { _sfhdwmc = value; NotifyPropertyChanged("ConsignorUnitName"); } }

        /// <summary>
        /// 境外收发货人名称
        /// </summary>
        private string _jydwmc;
        public string TradeUnitName { get { return _jydwmc; } set { _jydwmc = value; NotifyPropertyChanged("TradeUnitName"); } }

        /// <summary>
        /// 代征标志
        /// </summary>
        private string _dutyFormFlag;
        /// <summary>
        /// dutyFormFlag and extendField1 accept any string, including null or empty, and pass it
        /// straight to the field.
        /// </summary>
        public string dutyFormFlag { get { return _dutyFormFlag; } set { _dutyFormFlag = value; NotifyPropertyChanged("dutyFormFlag"); } }
        /// <summary>
        /// 扩展字段1
        /// </summary>
        private string _extendField1;
        public string extendField1 { get { return _extendField1; } set { _extendField1 = value; NotifyPropertyChanged("extendField1"); } }

        /// <summary>
        /// 序号
        /// </summary>
        private string _itemsNumD;
        public string itemsNumD { get { return _itemsNumD; } set { _itemsNumD = value; NotifyPropertyChanged("itemsNumD"); } }

        /// <summary>
        /// 操作类型
        /// </summary>
        private string _opType;
        /// <summary>
        /// From here on, the lower-case properties raise notification strings that match their
        /// names exactly, including case, so renaming any of them means editing the literal as
        /// well.
        /// </summary>
        public string opType { get { return _opType; } set { _opType = value; NotifyPropertyChanged("opType"); } }

        /// <summary>
        /// 备注
        /// </summary>
        private string _payRemark;
        public string payRemark { get { return _payRemark; } set { _payRemark = value; NotifyPropertyChanged("payRemark"); } }

        /// <summary>
        /// 支付状态
        /// </summary>
        private string _payStatus;
        public string payStatus { get { return _payStatus; } set { _payStatus = value; NotifyPropertyChanged("payStatus"); } }

        /// <summary>
        /// serviceRate is kept as text; nothing here parses it as a number, so a rate string that
        /// is not numeric is accepted as is.
        /// </summary>
        private string _serviceRate;
        public string serviceRate { get { return _serviceRate; } set { _serviceRate = value; NotifyPropertyChanged("serviceRate"); } }

        /// <summary>
        /// 科目代码
        /// </summary>
        private string _subjectCode;
        /// <summary>
        /// subjectCode and subjectName are independent fields like the other code-and-name pairs,
        /// so setting the code does not update the name.
        /// </summary>
        public string subjectCode { get { return _subjectCode; } set { _subjectCode = value; NotifyPropertyChanged("subjectCode"); } }

        /// <summary>
        /// 科目名称
        /// </summary>
        private string _subjectName;
        public string subjectName { get { return _subjectName; } set { _subjectName = value; NotifyPropertyChanged("subjectName"); } }

        /// <summary>
        /// 纳税人登记号
        /// </summary>
        private string _taxyRegNo;
        public string taxyRegNo { get { return _taxyRegNo; } set { _taxyRegNo = value; NotifyPropertyChanged("taxyRegNo"); } }

        /// <summary>
        /// 贸易国别
        /// </summary>
        private string _tradeCountry;
        public string tradeCountry { get { return _tradeCountry; } set { _tradeCountry = value; NotifyPropertyChanged("tradeCountry"); } }

        /// <summary>
        /// 运输方式
        /// </summary>
        private string _trafMode;
        public string trafMode { get { return _trafMode; } set { _trafMode = value; NotifyPropertyChanged("trafMode"); } }

        /// <summary>
        /// 手册号
        /// </summary>
        private string _manualNo;
        public string manualNo { get { return _manualNo; } set { _manualNo = value; NotifyPropertyChanged("manualNo"); } }
        /// <summary>
        /// 申请单位编号
        /// </summary>
        private string _sqdwbh;
        /// <summary>
        /// ApplyUnitCode is getter-only, so through this class it returns whatever its field holds,
        /// or null if nothing has set it.
        /// </summary>
        public string ApplyUnitCode { get { return this._sqdwbh; } }

        /// <summary>
        /// 报关单号
        /// </summary>
        private string _bgdno;
        /// <summary>
        /// DeclarationNo spreads its accessors over several lines but behaves like the other
        /// settable properties: it stores the value, then notifies with its own name.
        /// </summary>
        public string DeclarationNo
        {
            get { return _bgdno; }
            set { _bgdno = value; NotifyPropertyChanged("DeclarationNo"); }
        }
    }
}
