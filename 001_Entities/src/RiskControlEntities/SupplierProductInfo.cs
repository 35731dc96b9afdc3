/*
 * Holds one record of supplier product data as settable properties, each reading and writing its
 * own private field with no checks, conversion or side effects. It derives from ParentClass, and
 * the only metadata on any member is the Property attribute with the value "Key" on ProductInfoId.
 * Values pass in and out unchanged, so this class enforces no rules on them.
 */
using System;
using System.Data.Common;

namespace Entities.RiskControlEntities
{
	public class SupplierProductInfo:ParentClass
	{
		/// <summary>
		/// Every field starts as null until set, and some properties use a name that differs from
		/// their field, e.g. ControlLevel reads and writes _gzjb.
		/// </summary>
		private string _ghs_cpxx_id;
		private string _ghs_id;
		private string _cmcode;
		private string _cmname;
		private string _fx_flag;
		private string _gzjb;
		/// <summary>
		/// Nullable&lt;DateTime&gt; lets a date stay unset as null rather than DateTime.MinValue,
		/// so callers must check HasValue before reading Value.
		/// </summary>
		private Nullable<DateTime> _st_date;
		private Nullable<DateTime> _end_date;
		private string _djyy;
		private string _ggxh;
		private string _sqr;
		private Nullable<DateTime> _sq_date;
		private string _cjr;
		private Nullable<DateTime> _cj_date;
		private string _spr;
		private Nullable<DateTime> _sp_date;
		private string _spyj;
		private string _sp_flag;
		private string _note;
		private string _flag;
		private string _cgname;
		
		/// <summary>
		/// ProductInfoId is the only member with the "Key" marker, so anything that reads this
		/// attribute can tell it apart from the other properties.
		/// </summary>
		[Property("Key")]
		public string ProductInfoId { 
			get {
			return _ghs_cpxx_id;
            }
			set {
			_ghs_cpxx_id = value;
			}
		}
		public string SupplierId { 
			get {
			return _ghs_id;
            }
			set {
			_ghs_id = value;
			}
		}
		public string cmcode { 
			get {
			return _cmcode;
            }
			set {
			_cmcode = value;
			}
		}
		public string cmname { 
			get {
			return _cmname;
            }
			set {
			_cmname = value;
			}
		}
		public string fx_flag { 
			get {
			return _fx_flag;
            }
			set {
			_fx_flag = value;
			}
		}
		public string ControlLevel { 
			get {
			return _gzjb;
            }
			set {
			_gzjb = value;
			}
		}
		public Nullable<DateTime> st_date { 
			get {
			return _st_date;
            }
			set {
			_st_date = value;
			}
		}
		/// <summary>
		/// Nothing here compares end_date with st_date, so both are stored exactly as given.
		/// </summary>
		public Nullable<DateTime> end_date { 
			get {
			return _end_date;
            }
			set {
			_end_date = value;
			}
		}
		public string RegistrationReason { 
			get {
			return _djyy;
            }
			set {
			_djyy = value;
			}
		}
		public string Specification { 
			get {
			return _ggxh;
            }
			set {
			_ggxh = value;
			}
		}
		public string Applicant { 
			get {
			return _sqr;
            }
			set {
			_sqr = value;
			}
		}
		public Nullable<DateTime> sq_date { 
			get {
			return _sq_date;
            }
			set {
			_sq_date = value;
			}
		}
		public string Creator { 
			get {
			return _cjr;
            }
			set {
			_cjr = value;
			}
		}
		public Nullable<DateTime> cj_date { 
			get {
			return _cj_date;
            }
			set {
			_cj_date = value;
			}
		}
		public string Approver { 
			get {
			return _spr;
            }
			set {
			_spr = value;
			}
		}
		public Nullable<DateTime> sp_date { 
			get {
			return _sp_date;
            }
			set {
			_sp_date = value;
			}
		}
		public string ApprovalOpinion { 
			get {
			return _spyj;
            }
			set {
			_spyj = value;
			}
		}
		public string sp_flag { 
			get {
			return _sp_flag;
            }
			set {
			_sp_flag = value;
			}
		}
		public string note { 
			get {
			return _note;
            }
			set {
			_note = value;
			}
		}
		public string flag { 
			get {
			return _flag;
            }
			set {
			_flag = value;
			}
		}
		/// <summary>
		/// Like every property here, cgname keeps null or empty strings as given.
		/// </summary>
		public string cgname { 
			get {
			return _cgname;
            }
			set {
			_cgname = value;
			}
		}
    }
}
