/*
 * Holds one record as a plain data object derived from ParentClass, with every property readable
 * and writable through its own private field and no validation or conversion. Numeric figures are
 * decimals that read 0 until set. sb_ym, fpl_year, AddTime and UpdateTime are kept as strings, so
 * any format rule for them must be enforced by the caller.
 */
#pragma warning disable 1591

namespace Entities.SC.PIMVerificationEntities {
	public class jlhx_info : ParentClass {

		private string _jlhx_ID;
		/// <summary>
		/// jlhx_ID is the only property in this class carrying the Key attribute; the setter
		/// accepts any string, including null.
		/// </summary>
		[Property("Key")]
		public string jlhx_ID {
			get {
				return this._jlhx_ID;
			}
			set {
				this._jlhx_ID = value;
			}
		}

		private string _sb_ym;
		public string sb_ym {
			get {
				return this._sb_ym;
			}
			set {
				this._sb_ym = value;
			}
		}

		private string _sb_no;
		public string sb_no {
			get {
				return this._sb_no;
			}
			set {
				this._sb_no = value;
			}
		}

		private string _hgdjc_no;
		public string hgdjc_no {
			get {
				return this._hgdjc_no;
			}
			set {
				this._hgdjc_no = value;
			}
		}

		private string _fpl_year;
		public string fpl_year {
			get {
				return this._fpl_year;
			}
			set {
				this._fpl_year = value;
			}
		}

		/// <summary>
		/// Like every decimal here, jhfpl is a value type that starts at 0, so a figure never
		/// assigned looks the same as a real zero.
		/// </summary>
		private decimal _jhfpl;
		public decimal jhfpl {
			get {
				return this._jhfpl;
			}
			set {
				this._jhfpl = value;
			}
		}

		private decimal _dzsq_amt;
		public decimal dzsq_amt {
			get {
				return this._dzsq_amt;
			}
			set {
				this._dzsq_amt = value;
			}
		}

		private decimal _rmb_amt;
		public decimal rmb_amt {
			get {
				return this._rmb_amt;
			}
			set {
				this._rmb_amt = value;
			}
		}

		private decimal _sjfpl;
		public decimal sjfpl {
			get {
				return this._sjfpl;
			}
			set {
				this._sjfpl = value;
			}
		}

		private decimal _tzmdtdje;
		public decimal tzmdtdje {
			get {
				return this._tzmdtdje;
			}
			set {
				this._tzmdtdje = value;
			}
		}

		private decimal _tzbmzdkdje;
		public decimal tzbmzdkdje {
			get {
				return this._tzbmzdkdje;
			}
			set {
				this._tzbmzdkdje = value;
			}
		}

		private string _note;
		public string note {
			get {
				return this._note;
			}
			set {
				this._note = value;
			}
		}

		private string _sb_flag;
		public string sb_flag {
			get {
				return this._sb_flag;
			}
			set {
				this._sb_flag = value;
			}
		}

		private string _sh_flag;
		public string sh_flag {
			get {
				return this._sh_flag;
			}
			set {
				this._sh_flag = value;
			}
		}

		private string _rsv_str;
		public string rsv_str {
			get {
				return this._rsv_str;
			}
			set {
				this._rsv_str = value;
			}
		}

		private string _flag;
		public string flag {
			get {
				return this._flag;
			}
			set {
				this._flag = value;
			}
		}

		private string _AddUserID;
		public string AddUserID {
			get {
				return this._AddUserID;
			}
			set {
				this._AddUserID = value;
			}
		}

		/// <summary>
		/// AddTime is a string rather than a DateTime, so no parsing, time zone or range check
		/// happens on assignment; UpdateTime behaves the same way.
		/// </summary>
		private string _AddTime;
		public string AddTime {
			get {
				return this._AddTime;
			}
			set {
				this._AddTime = value;
			}
		}

		private string _UpdateUserID;
		public string UpdateUserID {
			get {
				return this._UpdateUserID;
			}
			set {
				this._UpdateUserID = value;
			}
		}

		private string _UpdateTime;
		public string UpdateTime {
			get {
				return this._UpdateTime;
			}
			set {
				this._UpdateTime = value;
			}
		}

		private string _sy_flag;
		public string sy_flag {
			get {
				return this._sy_flag;
			}
			set {
				this._sy_flag = value;
			}
		}

		/// <summary>
		/// Stored as free text, like sb_ym, with nothing here enforcing a length or pattern.
		/// </summary>
		private string _sy_ym;
		public string sy_ym {
			get {
				return this._sy_ym;
			}
			set {
				this._sy_ym = value;
			}
		}

	}

}
