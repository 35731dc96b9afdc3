/*
 * Holds one record as a plain data object derived from ParentClass, keeping each value in a
 * private field behind a property that stores and returns it with no validation or conversion.
 * Some properties have both accessors, while others offer only a getter, so their values can be
 * read but not assigned through this class. Dates are nullable, so a missing date stays distinct
 * from any real one, while the single decimal amount does not get that treatment.
 */
using System;

#pragma warning disable 1591

namespace Entities.RiskControlEntities {
	public class hdxy : ParentClass {

		private string _hdxy_id;
		/// <summary>
		/// hdxy_id is the only property in this class carrying the Key attribute; its setter stores
		/// whatever string it is given, null or empty included.
		/// </summary>
		[Property("Key")]
		public string hdxy_id {
			get {
				return this._hdxy_id;
			}
			set {
				this._hdxy_id = value;
			}
		}

		private string _xy_no;
		/// <summary>
		/// Has no setter, as do xy_mc, qd_date, spr, op_user, tz_user, tz_date, note and flag;
		/// their private fields are only read in this class.
		/// </summary>
		public string xy_no {
			get {
				return this._xy_no;
			}
		}

		private string _xy_mc;
		public string xy_mc {
			get {
				return this._xy_mc;
			}
		}

		private string _hd_mc;
		public string hd_mc {
			get {
				return this._hd_mc;
			}
			set {
				this._hd_mc = value;
			}
		}

		private string _wtf;
		public string wtf {
			get {
				return this._wtf;
			}
			set {
				this._wtf = value;
			}
		}

		private string _stf;
		public string stf {
			get {
				return this._stf;
			}
			set {
				this._stf = value;
			}
		}

		/// <summary>
		/// Nullable so an absent date reads back as null rather than DateTime.MinValue, the default
		/// a plain DateTime field would hold.
		/// </summary>
		private Nullable<DateTime> _qd_date;
		public Nullable<DateTime> qd_date {
			get {
				return this._qd_date;
			}
		}

		private Nullable<DateTime> _st_date;
		public Nullable<DateTime> st_date {
			get {
				return this._st_date;
			}
			set {
				this._st_date = value;
			}
		}

		private Nullable<DateTime> _end_date;
		public Nullable<DateTime> end_date {
			get {
				return this._end_date;
			}
			set {
				this._end_date = value;
			}
		}

		private string _nsrdj_no;
		public string nsrdj_no {
			get {
				return this._nsrdj_no;
			}
			set {
				this._nsrdj_no = value;
			}
		}

		/// <summary>
		/// As a non-nullable decimal, amt reads 0 until assigned, so an unset amount cannot be told
		/// apart from a real zero.
		/// </summary>
		private decimal _amt;
		public decimal amt {
			get {
				return this._amt;
			}
			set {
				this._amt = value;
			}
		}

		private string _sqr;
		public string sqr {
			get {
				return this._sqr;
			}
			set {
				this._sqr = value;
			}
		}

		private Nullable<DateTime> _sq_date;
		public Nullable<DateTime> sq_date {
			get {
				return this._sq_date;
			}
			set {
				this._sq_date = value;
			}
		}

		private string _cjr;
		public string cjr {
			get {
				return this._cjr;
			}
			set {
				this._cjr = value;
			}
		}

		private Nullable<DateTime> _cj_date;
		public Nullable<DateTime> cj_date {
			get {
				return this._cj_date;
			}
			set {
				this._cj_date = value;
			}
		}

		private string _spr;
		public string spr {
			get {
				return this._spr;
			}
		}

		private Nullable<DateTime> _sp_date;
		public Nullable<DateTime> sp_date {
			get {
				return this._sp_date;
			}
			set {
				this._sp_date = value;
			}
		}

		private string _spyj;
		public string spyj {
			get {
				return this._spyj;
			}
			set {
				this._spyj = value;
			}
		}

		private string _sp_flag;
		public string sp_flag {
			get {
				return this._sp_flag;
			}
			set {
				this._sp_flag = value;
			}
		}

		private string _op_user;
		public string op_user {
			get {
				return this._op_user;
			}
		}

		private Nullable<DateTime> _op_date;
		public Nullable<DateTime> op_date {
			get {
				return this._op_date;
			}
			set {
				this._op_date = value;
			}
		}

		private string _tz_user;
		public string tz_user {
			get {
				return this._tz_user;
			}
		}

		private Nullable<DateTime> _tz_date;
		public Nullable<DateTime> tz_date {
			get {
				return this._tz_date;
			}
		}

		private string _note;
		public string note {
			get {
				return this._note;
			}
		}

		private string _flag;
		public string flag {
			get {
				return this._flag;
			}
		}

		/// <summary>
		/// The value is kept as given, with no format or lookup check against any other record.
		/// </summary>
		private string _hdgs_id;
		public string hdgs_id {
			get {
				return this._hdgs_id;
			}
			set {
				this._hdgs_id = value;
			}
		}

	}

}
