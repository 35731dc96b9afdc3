/*
 * Holds one invoice line as private fields. Each field is wrapped by a property that reads and
 * writes it directly, with no checks and no derived values. The class extends ParentClass and adds
 * nothing beyond these fields. The decimal members je, yzjs_amt, qnt, dj, fdsl and se are
 * independent: setting one never recalculates another, so callers must keep them consistent.
 */
using System;
namespace Entities.InvoiceEntities
{
	/// <summary>
	///ConsumptionTaxInvoice数据实体类
	/// </summary>
	public class ConsumptionTaxInvoice :ParentClass 
	{
		
		#region 构造
		/// <summary>
		/// The empty constructor leaves every default in place: null strings, zero decimals, false
		/// for iszdpp and DateTime.MinValue for kprq.
		/// </summary>
		public ConsumptionTaxInvoice(){}
		#endregion

		#region 字段属性
		private string _xfsfp_ID;
		public string xfsfp_ID
		{
			get
			{
				return _xfsfp_ID;
			}
				set
			{
				_xfsfp_ID = value;
			}
		}

		private DateTime _kprq;
		/// <summary>
		/// A DateTime is a struct and cannot be null, so an unset kprq reads as DateTime.MinValue
		/// rather than as missing. Check for that value to tell an unset date from a set one.
		/// </summary>
		public DateTime kprq
		{
			get
			{
				return _kprq;
			}
				set
			{
				_kprq = value;
			}
		}

		private string _zysp_no;
		public string zysp_no
		{
			get
			{
				return _zysp_no;
			}
				set
			{
				_zysp_no = value;
			}
		}

		private decimal _je;
		/// <summary>
		/// Decimal stores exact base-ten values, so amounts assigned here are kept without binary
		/// rounding.
		/// </summary>
		public decimal je
		{
			get
			{
				return _je;
			}
				set
			{
				_je = value;
			}
		}

		private decimal _yzjs_amt;
		public decimal yzjs_amt
		{
			get
			{
				return _yzjs_amt;
			}
				set
			{
				_yzjs_amt = value;
			}
		}

		private string _xfswsbh;
		public string xfswsbh
		{
			get
			{
				return _xfswsbh;
			}
				set
			{
				_xfswsbh = value;
			}
		}

		private string _nx_flag;
		public string nx_flag
		{
			get
			{
				return _nx_flag;
			}
				set
			{
				_nx_flag = value;
			}
		}

		private string _note;
		public string note
		{
			get
			{
				return _note;
			}
				set
			{
				_note = value;
			}
		}

		private string _jkshm;
		public string jkshm
		{
			get
			{
				return _jkshm;
			}
				set
			{
				_jkshm = value;
			}
		}

		private string _gfswsbh;
		public string gfswsbh
		{
			get
			{
				return _gfswsbh;
			}
				set
			{
				_gfswsbh = value;
			}
		}

		private string _gfsCpcode;
		public string gfsCpcode
		{
			get
			{
				return _gfsCpcode;
			}
				set
			{
				_gfsCpcode = value;
			}
		}

		private string _inv_no;
		public string inv_no
		{
			get
			{
				return _inv_no;
			}
				set
			{
				_inv_no = value;
			}
		}

		private decimal _qnt;
		public decimal qnt
		{
			get
			{
				return _qnt;
			}
				set
			{
				_qnt = value;
			}
		}

		private string _dw;
		public string dw
		{
			get
			{
				return _dw;
			}
				set
			{
				_dw = value;
			}
		}

		private decimal _dj;
		public decimal dj
		{
			get
			{
				return _dj;
			}
				set
			{
				_dj = value;
			}
		}

		private decimal _fdsl;
        public decimal fdsl
		{
			get
			{
				return _fdsl;
			}
				set
			{
				_fdsl = value;
			}
		}

		private decimal _se;
		public decimal se
		{
			get
			{
				return _se;
			}
				set
			{
				_se = value;
			}
		}

		private bool _iszdpp;
		/// <summary>
		/// iszdpp and pp_flag are separate fields, and setting one does not update the other.
		/// </summary>
		public bool iszdpp
		{
			get
			{
				return _iszdpp;
			}
				set
			{
				_iszdpp = value;
			}
		}

		private string _pp_flag;
		public string pp_flag
		{
			get
			{
				return _pp_flag;
			}
				set
			{
				_pp_flag = value;
			}
		}

		private string _AddTime;
		/// <summary>
		/// Unlike kprq, the audit times are strings, so their format is not checked.
		/// </summary>
		public string AddTime
		{
			get
			{
				return _AddTime;
			}
				set
			{
				_AddTime = value;
			}
		}

		private string _UpdateTime;
		public string UpdateTime
		{
			get
			{
				return _UpdateTime;
			}
				set
			{
				_UpdateTime = value;
			}
		}





		#endregion //字段属性
		
	}
}
