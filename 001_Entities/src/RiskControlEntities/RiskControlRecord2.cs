/*
 * Holds one risk-control record as private fields exposed through properties on top of
 * ParentClass, some read-only and some writable. Each property only returns or stores its backing
 * field, so there is no validation, trimming or conversion, and a null stays null. The date fields
 * are nullable DateTime, so an unset date reads as null rather than DateTime.MinValue.
 */
using System;
using System.Data.Common;

namespace Entities.RiskControlEntities
{
	public class RiskControlRecord2 : ParentClass
	{
#region //fields

		private string _hdgs_id;
		private string _nsrdj_no;
		private string _hd_mc;
		private string _scjydz;
		private string _lxr;
		private string _lxdh;
		private string _lxdh2;
		private string _khh;
		private string _acc_no;
		private string _yjdz;
		private string _czh;
		private string _sqr;
		private DateTime? _sq_date;
		private string _cjr;
		private DateTime? _cj_date;
		private string _spr;
		private DateTime? _sp_date;
		private string _spyj;
		private string _sp_flag;
		private string _op_user;
		private DateTime? _op_date;
		private string _tz_user;
		private DateTime? _tz_date;
		private string _note;
		private string _flag;

		/// <summary>
		/// The Key property attribute marks RecordId as the record's key. It has no setter, so code
		/// outside this class can read it but not change it.
		/// </summary>
		[Property("Key")]
		public string RecordId
		{
			get
			{
				return _hdgs_id;
			}
		}

		/// <summary>
		/// TaxpayerRegNo, CompanyName and several later properties are getter-only. Writable ones
		/// such as BusinessAddress store the assigned value unchanged.
		/// </summary>
		public string TaxpayerRegNo
		{
			get
			{
				return _nsrdj_no;
			}
		}
		public string CompanyName
		{
			get
			{
				return _hd_mc;
			}
		}
		public string BusinessAddress
		{
			get
			{
				return _scjydz;
			}
			set
			{
				_scjydz = value;
			}
		}
		public string ContactPerson
		{
			get
			{
				return _lxr;
			}
			set
			{
				_lxr = value;
			}
		}
		public string ContactPhone
		{
			get
			{
				return _lxdh;
			}
			set
			{
				_lxdh = value;
			}
		}
		public string ContactPhoneAlt
		{
			get
			{
				return _lxdh2;
			}
		}
		public string BankName
		{
			get
			{
				return _khh;
			}
			set
			{
				_khh = value;
			}
		}
		public string AccountNumber
		{
			get
			{
				return _acc_no;
			}
		}
		public string MailingAddress
		{
			get
			{
				return _yjdz;
			}
		}
		public string FaxNumber
		{
			get
			{
				return _czh;
			}
			set
			{
				_czh = value;
			}
		}
		public string Applicant
		{
			get
			{
				return _sqr;
			}
		}
		/// <summary>
		/// Lower-case names such as sq_date and sp_flag do not follow the descriptive names above,
		/// so callers must use them exactly as written.
		/// </summary>
		public DateTime? sq_date
		{
			get
			{
				return _sq_date;
			}
			set
			{
				_sq_date = value;
			}
		}
		public string Creator
		{
			get
			{
				return _cjr;
			}
			set
			{
				_cjr = value;
			}
		}
		public DateTime? cj_date
		{
			get
			{
				return _cj_date;
			}
		}
		public string Approver
		{
			get
			{
				return _spr;
			}
		}
		public DateTime? sp_date
		{
			get
			{
				return _sp_date;
			}
			set
			{
				_sp_date = value;
			}
		}
		public string ApprovalOpinion
		{
			get
			{
				return _spyj;
			}
		}
		public string sp_flag
		{
			get
			{
				return _sp_flag;
			}
		}
		public string op_user
		{
			get
			{
				return _op_user;
			}
			set
			{
				_op_user = value;
			}
		}
		public DateTime? op_date
		{
			get
			{
				return _op_date;
			}
			set
			{
				_op_date = value;
			}
		}
		public string tz_user
		{
			get
			{
				return _tz_user;
			}
		}
		public DateTime? tz_date
		{
			get
			{
				return _tz_date;
			}
			set
			{
				_tz_date = value;
			}
		}
		public string Note
		{
			get
			{
				return _note;
			}
		}
		/// <summary>
		/// Status returns _flag exactly as stored, with no mapping of its values to meanings.
		/// </summary>
		public string Status
		{
			get
			{
				return _flag;
			}
		}
#endregion
	}
}
