namespace Entities.RiskControlEntities
{
	using System;
	using System.Data.Common;

	/// <summary>
	/// 	<para>Class to represent an entity from the table<strong> kp_tzd </strong>.
	/// </para>
	/// </summary>
	public class InvoiceNotice : ParentClass
	{
		#region Properties/Fields

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>kp_tzd_id</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _kp_tzd_id ;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> kp_tzd_id </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		[Property("Key")]
		public string NoticeId
		{
			// This is the only member marked with the Property attribute using the Key argument.
			// It has no setter, so its value cannot be assigned through this property.
			get
			{
				return this._kp_tzd_id;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>ghs_id</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _ghs_id;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> ghs_id </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string SupplierId
		{
			get
			{
				return this._ghs_id;
			}
			// Changing the supplier id does not update SupplierName, which has no setter, so the
			// id and the name on one object can disagree after this runs.
			set
			{
			    this._ghs_id = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>gxht_id</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _gxht_id;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> gxht_id </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string ContractId
		{
			// ContractId and ContractNo are read-only, while ProjectContractNo can be set.
			// Changing the project contract number does not touch either of these.
			get
			{
				return this._gxht_id;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>gf_mc</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _gf_mc;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> gf_mc </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string BuyerName
		{
			get
			{
				return this._gf_mc;
			}
			set
			{
			    this._gf_mc = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>gf_nsrsbh</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _gf_nsrsbh;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> gf_nsrsbh </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string BuyerTaxNo
		{
			// The tax number is stored as given, with no format or length check. Null and empty
			// strings are kept unchanged.
			get
			{
				return this._gf_nsrsbh;
			}
			set
			{
			    this._gf_nsrsbh = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>scjydz</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _scjydz;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> scjydz </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string BusinessAddress
		{
			get
			{
				return this._scjydz;
			}
			set
			{
			    this._scjydz = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>lxdh</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _lxdh;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> lxdh </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string Phone
		{
			// Phone is read-only, while BusinessAddress can be set. Changing the address does not
			// affect this value.
			get
			{
				return this._lxdh;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>khh</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _khh;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> khh </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string BankName
		{
			get
			{
				return this._khh;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>acc_no</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _acc_no;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> acc_no </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string AccountNo
		{
			get
			{
				return this._acc_no;
			}
			// The account number can be set, but BankName has no setter, so the two can refer to
			// different banks on one object.
			set
			{
			    this._acc_no = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>cmname</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _cmname;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> cmname </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string cmname
		{
			get
			{
				return this._cmname;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>ggxh</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _ggxh;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> ggxh </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string Specification
		{
			get
			{
				return this._ggxh;
			}
			// The specification can be set but Unit cannot. Changing goods details here leaves the
			// unit, the unit price and the total as they were.
			set
			{
			    this._ggxh = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>qnt</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private decimal _qnt;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> qnt </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public decimal Quantity
		{
			// The decimal columns are not nullable, so a value that was never set reads as 0 and
			// cannot be told apart from a real zero. Date columns use Nullable<DateTime> and read
			// as null instead.
			get
			{
				return this._qnt;
			}
			set
			{
			    this._qnt = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>unit</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _unit;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> unit </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string Unit
		{
			get
			{
				return this._unit;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>pri</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private decimal _pri;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> pri </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public decimal UnitPrice
		{
			get
			{
				return this._pri;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>je</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private decimal _je;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> je </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public decimal Amount
		{
			get
			{
				return this._je;
			}
			// Amount is not derived from Quantity and UnitPrice. With Quantity 5 and UnitPrice 20
			// it returns only the value last assigned here, not 100. Any decimal is accepted as
			// given, including zero and negatives.
			set
			{
			    this._je = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>sl</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private decimal _sl;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> sl </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public decimal TaxRate
		{
			get
			{
				return this._sl;
			}
			// The rate is stored exactly as given, with no scaling or range check, and TaxAmount
			// is not recalculated when it changes.
			set
			{
			    this._sl = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>se</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private decimal _se;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> se </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public decimal TaxAmount
		{
			get
			{
				return this._se;
			}
			// TaxAmount is stored independently of Amount and TaxRate. Changing it does not alter
			// either of them or TotalWithTax.
			set
			{
			    this._se = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>jshj</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private decimal _jshj;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> jshj </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public decimal TotalWithTax
		{
			// Read-only and never computed in this class, so setting Amount or TaxAmount leaves it
			// unchanged. For example, after Amount = 100 and TaxAmount = 13 it still returns
			// whatever the field already held, not 113, so any code that sets the parts has to
			// keep the total consistent itself.
			get
			{
				return this._jshj;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>fp_zt</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _fp_zt;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> fp_zt </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string InvoiceStatus
		{
			// InvoiceStatus, NoticeStatus and DeclarationStatus are read-only, while SendStatus,
			// RedLetterStatus and kp_state can be set. None of the status strings is checked
			// against a fixed set of values.
			get
			{
				return this._fp_zt;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>qsr</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _qsr;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> qsr </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string Receiver
		{
			get
			{
				return this._qsr;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>qs_date</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private System.Nullable<DateTime> _qs_date;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> qs_date </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public System.Nullable<DateTime> qs_date
		{
			get
			{
				return this._qs_date;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>fs_zt</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _fs_zt;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> fs_zt </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string SendStatus
		{
			get
			{
				return this._fs_zt;
			}
			// Any string is stored as given, including null and empty. The other status fields are
			// not updated to match.
			set
			{
			    this._fs_zt = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>zz_fp</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _zz_fp;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> zz_fp </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string PaperInvoice
		{
			get
			{
				return this._zz_fp;
			}
			// Stored as any string. No set of allowed values is enforced.
			set
			{
			    this._zz_fp = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>op_user</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _op_user;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> op_user </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string op_user
		{
			// op_user and op_date are both read-only, so neither can be changed through this class
			// once the object exists.
			get
			{
				return this._op_user;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>op_date</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private System.Nullable<DateTime> _op_date;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> op_date </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public System.Nullable<DateTime> op_date
		{
			get
			{
				return this._op_date;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>tz_user</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _tz_user;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> tz_user </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string tz_user
		{
			get
			{
				return this._tz_user;
			}
			// tz_user can be set but tz_date cannot, so assigning a user here does not record a
			// date alongside it.
			set
			{
			    this._tz_user = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>tz_date</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private System.Nullable<DateTime> _tz_date;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> tz_date </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public System.Nullable<DateTime> tz_date
		{
			get
			{
				return this._tz_date;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>note</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _note;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> note </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string Remark
		{
			get
			{
				return this._note;
			}
			// Free text. Null and empty strings are both kept as they are.
			set
			{
			    this._note = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>kp_tzd_no</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _kp_tzd_no;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> kp_tzd_no </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string NoticeNo
		{
			get
			{
				return this._kp_tzd_no;
			}
			// The notice number can be changed freely, whereas NoticeId stays fixed. Uniqueness of
			// either is not checked here.
			set
			{
			    this._kp_tzd_no = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>kptzdrq</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private System.Nullable<DateTime> _kptzdrq;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> kptzdrq </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public System.Nullable<DateTime> NoticeDate
		{
			get
			{
				return this._kptzdrq;
			}
			// Null is accepted and clears the date. No ordering against the other dates on the
			// notice is enforced.
			set
			{
			    this._kptzdrq = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>cmcode</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _cmcode;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> cmcode </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string cmcode
		{
			get
			{
				return this._cmcode;
			}
			// Setting cmcode leaves cmname as it was, because cmname has no setter.
			set
			{
			    this._cmcode = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>sb_id</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _sb_id;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> sb_id </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string DeclarationId
		{
			get
			{
				return this._sb_id;
			}
			// Setting the declaration id does not change DeclarationStatus, which has no setter.
			set
			{
			    this._sb_id = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>sbzt</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _sbzt;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> sbzt </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string DeclarationStatus
		{
			get
			{
				return this._sbzt;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>tszt</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _tszt;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> tszt </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string NoticeStatus
		{
			get
			{
				return this._tszt;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>yjfs_date</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private System.Nullable<DateTime> _yjfs_date;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> yjfs_date </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public System.Nullable<DateTime> yjfs_date
		{
			get
			{
				return this._yjfs_date;
			}
			// Accepts null. It is not compared with op_date, tz_date or NoticeDate.
			set
			{
			    this._yjfs_date = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>ghs_mc</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _ghs_mc;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> ghs_mc </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string SupplierName
		{
			get
			{
				return this._ghs_mc;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>gxht_no</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _gxht_no;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> gxht_no </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string ContractNo
		{
			get
			{
				return this._gxht_no;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>xmht_no</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _xmht_no;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> xmht_no </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string ProjectContractNo
		{
			get
			{
				return this._xmht_no;
			}
			set
			{
			    this._xmht_no = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>kp_state</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _kp_state;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> kp_state </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string kp_state
		{
			get
			{
				return this._kp_state;
			}
			set
			{
			    this._kp_state = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>hzjz_date</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private System.Nullable<DateTime> _hzjz_date;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> hzjz_date </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public System.Nullable<DateTime> hzjz_date
		{
			get
			{
				return this._hzjz_date;
			}
			// Accepts null, which clears the stored date.
			set
			{
			    this._hzjz_date = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>hzyqzt</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _hzyqzt;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> hzyqzt </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string RedLetterStatus
		{
			get
			{
				return this._hzyqzt;
			}
			// Stored without checks, like the other settable status strings. Assigning it does not
			// change hzjz_date.
			set
			{
			    this._hzyqzt = value;
			}
		}

		/// <summary>
		/// 	<para>Property/Field that represents the column <strong>nsrdj_no</strong> in the table <strong>kp_tzd</strong>.
		/// </para>
		/// </summary>
		private string _nsrdj_no;

		/// <summary>
		/// 	<para>Mapped version of the column<strong> nsrdj_no </strong>in the table<strong> kp_tzd </strong>.
		/// </para>
		/// </summary>
		public string TaxpayerRegNo
		{
			get
			{
				return this._nsrdj_no;
			}
			// Stored as given, separately from BuyerTaxNo. No cross-check between the two numbers
			// is made.
			set
			{
			    this._nsrdj_no = value;
			}
		}

		#endregion
	}
}
