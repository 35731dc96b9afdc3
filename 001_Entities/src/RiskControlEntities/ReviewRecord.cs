/*
 * Holds one record's values as properties derived from Entities.ParentClass. Each property reads a
 * private backing field, and the settable ones report each assignment through the inherited
 * OnPropertyChanged before storing the value. DeclarationId is the only member carrying a Property
 * attribute, with the argument "Key". Properties without a setter expose fields that nothing in
 * this class assigns, so here they keep their defaults: null for strings and nullable dates, and 0
 * for decimals. No property reads another, so they can be set in any order.
 */
using System;
namespace Entities.RiskControlEntities
{
	public class ReviewRecord : Entities.ParentClass
	{
		private string _sb_id;
		[Property("Key")]
		public string DeclarationId
		{
			get { return _sb_id; }
			// The old value is passed before the field is overwritten; swapping the two statements
			// would hand OnPropertyChanged the new value as both arguments. The name is a string
			// literal, so renaming the property means editing it by hand.
			set { this.OnPropertyChanged("DeclarationId", this._sb_id, value); _sb_id = value; }
		}
		private string _sb_ym;
		/// <summary>
		/// Getter-only: the class gives no way to change _sb_ym, and the same holds for each
		/// property below that lacks a set accessor.
		/// </summary>
		public string DeclarationMonth
		{
			get { return _sb_ym; }
		}
		private string _sb_no;
		public string DeclarationNo
		{
			get { return _sb_no; }
		}
		private string _bgd_no;
		public string CustomsDeclarationNo
		{
			get { return _bgd_no; }
		}
		private string _inv_no;
		public string inv_no
		{
			get { return _inv_no; }
		}
		private DateTime? _jxs_date;
		public DateTime? jxs_date
		{
			get { return _jxs_date; }
			// Null is accepted like any date, so clearing jxs_date also goes through
			// OnPropertyChanged, with the prior date as the old value.
			set { this.OnPropertyChanged("jxs_date", this._jxs_date, value); _jxs_date = value; }
		}
		private string _bicode;
		public string bicode
		{
			get { return _bicode; }
			set { this.OnPropertyChanged("bicode", this._bicode, value); _bicode = value; }
		}
		/// <summary>
		/// A decimal amount defaults to 0 rather than null, so an amount that was never set looks
		/// the same as an explicit zero.
		/// </summary>
		private decimal _yb_amt;
		public decimal OriginalAmount
		{
			get { return _yb_amt; }
			set { this.OnPropertyChanged("OriginalAmount", this._yb_amt, value); _yb_amt = value; }
		}
		private decimal _yb_hl;
		public decimal OriginalExchangeRate
		{
			get { return _yb_hl; }
		}
		/// <summary>
		/// RmbAmount is not computed from OriginalAmount and OriginalExchangeRate. Setting
		/// OriginalAmount to 100 leaves RmbAmount as it was, which is 0 if nothing ever assigned
		/// it.
		/// </summary>
		private decimal _rmb_amt;
		public decimal RmbAmount
		{
			get { return _rmb_amt; }
		}
		private string _srpz_no;
		public string VoucherNo
		{
			get { return _srpz_no; }
		}
		private DateTime? _sh_date;
		public DateTime? sh_date
		{
			get { return _sh_date; }
		}
		private string _jh_type;
		public string jh_type
		{
			get { return _jh_type; }
		}
		private string _jhfsname;
		public string DeliveryMethodName
		{
			get { return _jhfsname; }
			set { this.OnPropertyChanged("DeliveryMethodName", this._jhfsname, value); _jhfsname = value; }
		}
		private string _bkcode;
		public string bkcode
		{
			get { return _bkcode; }
		}
		private string _busicode;
		public string busicode
		{
			get { return _busicode; }
		}
		private string _sh_bicode;
		public string sh_bicode
		{
			get { return _sh_bicode; }
			set { this.OnPropertyChanged("sh_bicode", this._sh_bicode, value); _sh_bicode = value; }
		}
		private decimal _sh_yb_amt;
		/// <summary>
		/// Unlike ReviewExchangeRate below, this amount has no setter. Setting ReviewExchangeRate
		/// to 7.1 changes neither this value nor ReviewRmbAmount, since nothing here derives one
		/// from the others.
		/// </summary>
		public decimal ReviewOriginalAmount
		{
			get { return _sh_yb_amt; }
		}
		private decimal _sh_yb_hl;
		public decimal ReviewExchangeRate
		{
			get { return _sh_yb_hl; }
			set { this.OnPropertyChanged("ReviewExchangeRate", this._sh_yb_hl, value); _sh_yb_hl = value; }
		}
		private decimal _sh_rmb_amt;
		public decimal ReviewRmbAmount
		{
			get { return _sh_rmb_amt; }
		}
		private string _fh_user;
		public string fh_user
		{
			get { return _fh_user; }
			set { this.OnPropertyChanged("fh_user", this._fh_user, value); _fh_user = value; }
		}
		private string _fh_addr;
		public string fh_addr
		{
			get { return _fh_addr; }
			set { this.OnPropertyChanged("fh_addr", this._fh_addr, value); _fh_addr = value; }
		}
		private string _fjksfh_yy;
		public string SourceShipReason
		{
			get { return _fjksfh_yy; }
		}
		private string _fjkdfh_yy;
		public string TargetShipReason
		{
			get { return _fjkdfh_yy; }
			set { this.OnPropertyChanged("TargetShipReason", this._fjkdfh_yy, value); _fjkdfh_yy = value; }
		}
		private string _note;
		public string Note
		{
			get { return _note; }
		}
		private string _sb_flag;
		public string sb_flag
		{
			get { return _sb_flag; }
			// Flags are plain strings and no setter checks its input, so any value, including
			// empty or null, is stored as given.
			set { this.OnPropertyChanged("sb_flag", this._sb_flag, value); _sb_flag = value; }
		}
		private string _rd_flag;
		public string rd_flag
		{
			get { return _rd_flag; }
			set { this.OnPropertyChanged("rd_flag", this._rd_flag, value); _rd_flag = value; }
		}
		private string _sh_flag;
		public string sh_flag
		{
			get { return _sh_flag; }
			set { this.OnPropertyChanged("sh_flag", this._sh_flag, value); _sh_flag = value; }
		}
		private string _op_user;
		public string op_user
		{
			get { return _op_user; }
		}
		private DateTime? _op_date;
		public DateTime? op_date
		{
			get { return _op_date; }
		}
		private string _tz_user;
		public string tz_user
		{
			get { return _tz_user; }
		}
		private DateTime? _tz_date;
		public DateTime? tz_date
		{
			get { return _tz_date; }
		}
		private string _rsv_str;
		public string rsv_str
		{
			get { return _rsv_str; }
		}
		private string _flag;
		public string StatusFlag
		{
			get { return _flag; }
			// The reported name is the property's, not the backing field's (_flag), as in every
			// setter in this class.
			set { this.OnPropertyChanged("StatusFlag", this._flag, value); _flag = value; }
		}
		private string _sb_rsv;
		public string DeclarationReserved
		{
			get { return _sb_rsv; }
		}
		private string _ycj_no;
		public string ExceptionNo
		{
			get { return _ycj_no; }
			set { this.OnPropertyChanged("ExceptionNo", this._ycj_no, value); _ycj_no = value; }
		}
		private string _sb_pc;
		public string DeclarationBatch
		{
			get { return _sb_pc; }
			set { this.OnPropertyChanged("DeclarationBatch", this._sb_pc, value); _sb_pc = value; }
		}
		private string _lcid;
		public string ProcessId
		{
			get { return _lcid; }
		}
		private string _cjr;
		public string CreatedBy
		{
			get { return _cjr; }
		}
		private DateTime? _cj_date;
		public DateTime? cj_date
		{
			get { return _cj_date; }
		}
		private string _spr;
		public string ApprovedBy
		{
			get { return _spr; }
			set { this.OnPropertyChanged("ApprovedBy", this._spr, value); _spr = value; }
		}
		private DateTime? _sp_date;
		public DateTime? sp_date
		{
			get { return _sp_date; }
		}
		private string _sp_flag;
		public string sp_flag
		{
			get { return _sp_flag; }
			set { this.OnPropertyChanged("sp_flag", this._sp_flag, value); _sp_flag = value; }
		}
		private string _spyj;
		public string ApprovalOpinion
		{
			get { return _spyj; }
		}
		private string _ht_id;
		public string ContractId
		{
			get { return _ht_id; }
			set { this.OnPropertyChanged("ContractId", this._ht_id, value); _ht_id = value; }
		}
		private string _sqr;
		public string RequestedBy
		{
			get { return _sqr; }
		}
		private DateTime? _sq_date;
		public DateTime? sq_date
		{
			get { return _sq_date; }
			// sq_date and shks_date can be set, but shjs_date below cannot, so a start date stored
			// here never moves the end date.
			set { this.OnPropertyChanged("sq_date", this._sq_date, value); _sq_date = value; }
		}
		private DateTime? _shks_date;
		public DateTime? shks_date
		{
			get { return _shks_date; }
			set { this.OnPropertyChanged("shks_date", this._shks_date, value); _shks_date = value; }
		}
		private DateTime? _shjs_date;
		public DateTime? shjs_date
		{
			get { return _shjs_date; }
		}
		private string _ht_num;
		public string ht_num
		{
			get { return _ht_num; }
		}
		private string _ht_mc;
		public string ContractName
		{
			get { return _ht_mc; }
			set { this.OnPropertyChanged("ContractName", this._ht_mc, value); _ht_mc = value; }
		}
		private string _sh_biname;
		/// <summary>
		/// Setting sh_bicode does not update sh_biname; the two fields are independent, and this
		/// one keeps its default within the class.
		/// </summary>
		public string sh_biname
		{
			get { return _sh_biname; }
		}
	}
}
