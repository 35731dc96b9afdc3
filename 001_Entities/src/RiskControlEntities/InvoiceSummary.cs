/*
 * Holds one invoice summary record as private fields behind public properties, some read-only and
 * some whose setters go through the inherited Update method. Every getter returns its backing
 * field directly. Every setter passes Update the MethodBase of the running set accessor along with
 * the new value, and never writes the field itself. No field is assigned anywhere in this class's
 * own code, so callers read state from the fields but change it only through ParentClass.
 */
using System;
using System.Reflection;
namespace Entities.RiskControlEntities
{
	/// <summary>
	/// Gets Update from ParentClass, and each writable property depends on it, so the base class
	/// must stay in the inheritance chain.
	/// </summary>
	public class InvoiceSummary:ParentClass
	{
		/// <summary>
		/// Each field backs the property of the same name without the underscore. A renamed or
		/// removed field leaves its getter returning nothing meaningful.
		/// </summary>
		private string _SummaryId;
		private string _SummaryNo;
		private string _NotificationNo;
		private string _NotificationId;
		private string _SalesContractPaymentId;
		private string _AgreementPaymentId;
		private string _InvoiceNo;
		private string _InvoiceCode;
		/// <summary>
		/// The date fields are nullable, so a date that was never filled reads as null rather than
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _kp_date;
		private string _SellerTaxNo;
		private string _BuyerTaxNo;
		private string _Receiver;
		private DateTime? _qs_date;
		private string _op_user;
		private DateTime? _op_date;
		private string _tz_user;
		private DateTime? _tz_date;
		private string _Note;
		private string _SellerName;
		private string _SellerAddress;
		private string _SellerBankName;
		private string _BuyerName;
		private string _BuyerAddress;
		private string _BuyerBankName;
		private string _Payee;
		private string _Reviewer;
		private string _Issuer;
		private string _VatRegistration;
		private string _CertifyRecord;
		private DateTime? _SummaryDate;
		/// <summary>
		/// The three money fields are non-nullable decimals, so an unset amount reads as 0 and
		/// cannot be told apart from a real zero.
		/// </summary>
		private decimal _Amount;
		private decimal _TaxAmount;
		private decimal _TotalAmount;
		private string _cmname;
		private string _SalesContractNo;
		private string _ProjectContractNo;
		private string _zzfp_state;
		private string _rz_state;
		/// <summary>
		/// Tags the identifier with the string "Key" for whatever reads this attribute. It has no
		/// setter, so callers cannot change the identifier through the property.
		/// </summary>
		[Property("Key")]
		public string SummaryId
		{
			get{ return this._SummaryId;}
		}
		public string SummaryNo
		{
			get{ return this._SummaryNo;}
			// GetCurrentMethod here yields the accessor itself, named set_SummaryNo, so renaming
			// the property changes the method identity that Update receives. The value reaches
			// Update boxed as object.
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		public string NotificationNo
		{
			// NotificationNo has a getter only, unlike NotificationId, so the number can be read
			// but not changed through this class.
			get{ return this._NotificationNo;}
		}
		/// <summary>
		/// 发票开具通知单标识
		///</summary>
		public string NotificationId
		{
			get{ return this._NotificationId;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 供销合同建议付款单标识
		///</summary>
		public string SalesContractPaymentId
		{
			get{ return this._SalesContractPaymentId;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 货代对客户建议付款单标识
		///</summary>
		public string AgreementPaymentId
		{
			get{ return this._AgreementPaymentId;}
		}
		/// <summary>
		/// 发票号
		///</summary>
		public string InvoiceNo
		{
			get{ return this._InvoiceNo;}
		}
		/// <summary>
		/// 发票代码
		///</summary>
		public string InvoiceCode
		{
			get{ return this._InvoiceCode;}
		}
		/// <summary>
		/// 开票日期
		///</summary>
		public DateTime? kp_date
		{
			// kp_date and op_date are separate fields with their own accessors, and only kp_date
			// is writable here.
			get{ return this._kp_date;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 出口企业纳税人识别号
		///</summary>
		public string SellerTaxNo
		{
			get{ return this._SellerTaxNo;}
		}
		/// <summary>
		/// 进口企业纳税人识别号
		///</summary>
		public string BuyerTaxNo
		{
			get{ return this._BuyerTaxNo;}
		}
		/// <summary>
		/// 签收人
		///</summary>
		public string Receiver
		{
			get{ return this._Receiver;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 签收日期
		///</summary>
		public DateTime? qs_date
		{
			get{ return this._qs_date;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 开票人
		///</summary>
		public string op_user
		{
			get{ return this._op_user;}
		}
		/// <summary>
		/// 开票日期
		///</summary>
		public DateTime? op_date
		{
			get{ return this._op_date;}
		}
		/// <summary>
		/// 通知人
		///</summary>
		public string tz_user
		{
			get{ return this._tz_user;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 通知日期
		///</summary>
		public DateTime? tz_date
		{
			get{ return this._tz_date;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 备注
		///</summary>
		public string Note
		{
			get{ return this._Note;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 客户名称
		///</summary>
		public string SellerName
		{
			get{ return this._SellerName;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 地址
		///</summary>
		public string SellerAddress
		{
			get{ return this._SellerAddress;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 开户行开户行账号
		///</summary>
		public string SellerBankName
		{
			get{ return this._SellerBankName;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 客户名称
		///</summary>
		public string BuyerName
		{
			get{ return this._BuyerName;}
		}
		/// <summary>
		/// 地址
		///</summary>
		public string BuyerAddress
		{
			get{ return this._BuyerAddress;}
		}
		/// <summary>
		/// 开户行开户行账号
		///</summary>
		public string BuyerBankName
		{
			get{ return this._BuyerBankName;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 收款人
		///</summary>
		public string Payee
		{
			get{ return this._Payee;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 复核人
		///</summary>
		public string Reviewer
		{
			get{ return this._Reviewer;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 开票人
		///</summary>
		public string Issuer
		{
			get{ return this._Issuer;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 抵扣联-抵扣认证中已扫描认证总额
		///</summary>
		public string VatRegistration
		{
			// VatRegistration and CertifyRecord are held as strings even though their descriptions
			// name totals, so any arithmetic on them first needs parsing.
			get{ return this._VatRegistration;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 抵扣联-财务人员人工认证总额
		///</summary>
		public string CertifyRecord
		{
			get{ return this._CertifyRecord;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 开票汇总日期
		///</summary>
		public DateTime? SummaryDate
		{
			// SummaryDate has no setter, so it can be read here but not assigned through the
			// class.
			get{ return this._SummaryDate;}
		}
		/// <summary>
		/// 金额
		///</summary>
		public decimal Amount
		{
			get{ return this._Amount;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 税额
		///</summary>
		public decimal TaxAmount
		{
			get{ return this._TaxAmount;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 价税合计
		///</summary>
		public decimal TotalAmount
		{
			// The total is returned as stored. It is not computed from Amount and TaxAmount, so it
			// can differ from their sum.
			get{ return this._TotalAmount;}
		}
		/// <summary>
		/// 客户名称
		///</summary>
		public string cmname
		{
			// cmname is writable and separate from SellerName and BuyerName, so changing one of
			// these names leaves the others as they were.
			get{ return this._cmname;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 供销合同单号
		///</summary>
		public string SalesContractNo
		{
			get{ return this._SalesContractNo;}
		}
		/// <summary>
		/// 项目合同单号
		///</summary>
		public string ProjectContractNo
		{
			get{ return this._ProjectContractNo;}
		}
		/// <summary>
		/// 票是否已扫描认证状态
		///</summary>
		public string zzfp_state
		{
			// zzfp_state and rz_state are free-form strings. Nothing in this class limits them to
			// a fixed set of values.
			get{ return this._zzfp_state;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
		/// <summary>
		/// 财务人员人工认证状态
		///</summary>
		public string rz_state
		{
			get{ return this._rz_state;}
			set{Update(MethodInfo.GetCurrentMethod(),value);}
		}
	}
	
	
}
