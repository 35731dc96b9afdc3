/*
 * Holds one invoice line as a plain data carrier derived from ParentClass. Each public property
 * reads and writes its own private field, with no validation, conversion or cross-field logic, so
 * every value is exactly what the last setter stored. On a new object, strings and nullable dates
 * are null, decimals are 0 and the bool is false until assigned, so readers must handle those
 * defaults.
 */
using System;
namespace Entities.RiskControlEntities
{
	public class InvoiceLine:ParentClass
	{

		private string _ckbgd_ID;
		/// <summary>
		/// Of all the properties, only ReimbursementId carries the Property attribute with "Key".
		/// Moving or removing the attribute changes which member any reader of that attribute
		/// treats as the key.
		/// </summary>
		[Property("Key")]
		public string ReimbursementId
		{
			get { return _ckbgd_ID; }
			set { _ckbgd_ID = value; }
		}
        /// <summary>
        /// InvoiceNumber and InvoiceCode are separate strings with no check between them, and each
        /// stays null until assigned.
        /// </summary>
        private string _fp_no;
        public string InvoiceNumber
        {
            get { return _fp_no; }
            set { _fp_no = value; }
        }
        private string _fp_dm;
        public string InvoiceCode
        {
            get { return _fp_dm; }
            set { _fp_dm = value; }
        }
        private string _ht_no;
        public string ContractNumber
        {
            get { return _ht_no; }
            set { _ht_no = value; }
        }

        private string _fj_name;
        public string fj_name
        {
            get { return _fj_name; }
            set { _fj_name = value; }
        }
        /// <summary>
        /// have_fj is a plain stored flag that nothing here derives from fj_name, so a non-null
        /// fj_name can sit alongside a false value.
        /// </summary>
        private bool _have_fj;
        ///<summary>
        ///是否有附件
        ///</summary>
        public bool have_fj
        {
            get { return _have_fj; }
            set { _have_fj = value; }
        }
        /// <summary>
        /// IssueDate is nullable, so an unset issue date reads as null rather than
        /// DateTime.MinValue; op_date and tz_date behave the same way.
        /// </summary>
        private DateTime? _kprq;
        public DateTime? IssueDate
        {
            get { return _kprq; }
            set { _kprq = value; }
        }
        private string _khname;
        public string khname
        {
            get { return _khname; }
            set { _khname = value; }
        }
        private string _cmname;
        public string cmname
        {
            get { return _cmname; }
            set { _cmname = value; }
        }
        private string _ggxh;
        public string Specification
        {
            get { return _ggxh; }
            set { _ggxh = value; }
        }
        private string _unitcode;
        public string unitcode
        {
            get { return _unitcode; }
            set { _unitcode = value; }
        }
        /// <summary>
        /// Quantity, UnitPrice and Amount are independent. On a new object, setting Quantity to 2
        /// and UnitPrice to 5 leaves Amount at 0 until a caller stores 10 itself.
        /// </summary>
        private decimal _qnt;
        public decimal Quantity
        {
            get { return _qnt; }
            set { _qnt = value; }
        }
        private decimal _pri;
        public decimal UnitPrice
        {
            get { return _pri; }
            set { _pri = value; }
        }
        private string _bicode;
        public string bicode
        {
            get { return _bicode; }
            set { _bicode = value; }
        }
        private decimal _amt;
        public decimal Amount
        {
            get { return _amt; }
            set { _amt = value; }
        }
        private string _op_user;
        public string op_user
        {
            get { return _op_user; }
            set { _op_user = value; }
        }
        private DateTime? _op_date;
        public DateTime? op_date
        {
            get { return _op_date; }
            set { _op_date = value; }
        }
        private string _tz_user;
        public string tz_user
        {
            get { return _tz_user; }
            set { _tz_user = value; }
        }
        private DateTime? _tz_date;
        public DateTime? tz_date
        {
            get { return _tz_date; }
            set { _tz_date = value; }
        }
        private string _note;
        public string Remark
        {
            get { return _note; }
            set { _note = value; }
        }
        private string _xmht_id;
        public string ProjectContractId
        {
            get { return _xmht_id; }
            set { _xmht_id = value; }
        }

        private string _xf_mc;
        ///<summary>
        ///销方名称
        ///</summary>
        public string SellerName
        {
            get { return _xf_mc; }
            set { _xf_mc = value; }
        }
        private string _gf_mc;
        ///<summary>
        ///购方名称
        ///</summary>
        public string BuyerName
        {
            get { return _gf_mc; }
            set { _gf_mc = value; }
        }
        private string _ht_mc;
        ///<summary>
        ///合同名称
        ///</summary>
        public string ContractName
        {
            get { return _ht_mc; }
            set { _ht_mc = value; }
        }
        private string _biname;
        public string biname
        {
            get { return _biname; }
            set { _biname = value; }
        }

        private string _cmcode;
        ///<summary>
        ///材料编码
        ///</summary>
        public string cmcode
        {
            get { return _cmcode; }
            set { _cmcode = value; }
        }
        private string _cmunit;
        ///<summary>
        ///材料单位
        ///</summary>
        public string cmunit
        {
            get { return _cmunit; }
            set { _cmunit = value; }
        }
        /// <summary>
        /// FdQuantity is a string, unlike the decimal Quantity, so no numeric parsing or rounding
        /// happens here. Callers converting it must handle null or non-numeric text.
        /// </summary>
        private string _fd_qnt;
        ///<summary>
        ///辅单数量
        ///</summary>
        public string FdQuantity
        {
            get { return _fd_qnt; }
            set { _fd_qnt = value; }
        }
        /// <summary>
        /// yb_price is likewise string-typed, while OriginalAmount and ExchangeRate below are
        /// decimals. Comparing them requires parsing this value first.
        /// </summary>
        private string _yb_price;
        ///<summary>
        ///原币单价
        ///</summary>
        public string yb_price
        {
            get { return _yb_price; }
            set { _yb_price = value; }
        }
        private string _yb_bz;
        ///<summary>
        ///原币币种
        ///</summary>
        public string OriginalCurrency
        {
            get { return _yb_bz; }
            set { _yb_bz = value; }
        }
        private decimal _yb_amt;
        ///<summary>
        ///原币金额
        ///</summary>
        public decimal OriginalAmount
        {
            get { return _yb_amt; }
            set { _yb_amt = value; }
        }
        /// <summary>
        /// ExchangeRate is not applied anywhere in this class. With OriginalAmount 100 and
        /// ExchangeRate 7, RmbAmount stays 0 until a caller stores 700 itself.
        /// </summary>
        private decimal _yb_hl;
        ///<summary>
        ///原币汇率
        ///</summary>
        public decimal ExchangeRate
        {
            get { return _yb_hl; }
            set { _yb_hl = value; }
        }
        private decimal _rmb_amt;
        ///<summary>
        ///本位币含税金额
        ///</summary>
        public decimal RmbAmount
        {
            get { return _rmb_amt; }
            set { _rmb_amt = value; }
        }
        /// <summary>
        /// RmbAmountExclTax, TaxAmount and RmbAmount are stored separately. Values of 100, 13 and
        /// 120 are all accepted, because the class never checks that the amount without tax plus
        /// the tax equals the amount with tax.
        /// </summary>
        private decimal _rmb_amt_bhs;
        ///<summary>
        ///本位币不含税金额
        ///</summary>
        public decimal RmbAmountExclTax
        {
            get { return _rmb_amt_bhs; }
            set { _rmb_amt_bhs = value; }
        }
        /// <summary>
        /// TaxRate is held as text, so a value like "13%" or "0.13" passes through unchanged. Any
        /// arithmetic with TaxAmount needs the caller to parse it first.
        /// </summary>
        private string _sl;
        ///<summary>
        ///税率
        ///</summary>
        public string TaxRate
        {
            get { return _sl; }
            set { _sl = value; }
        }
        private decimal _se;
        ///<summary>
        ///税额
        ///</summary>
        public decimal TaxAmount
        {
            get { return _se; }
            set { _se = value; }
        }
	} // end InvoiceLine
}
