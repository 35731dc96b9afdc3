/*
 * Holds one registration record as a plain data object derived from ParentClass. Private fields
 * store each value, and public properties expose them. The properties do no validation or
 * conversion: each getter returns its field unchanged, and each setter, where one exists,
 * overwrites it. Properties with only a getter read fields that no code in this class assigns, so
 * inside this class those values keep their type defaults.
 */
using System;
namespace Entities.WM.WZFEntities
{
	public class zfrdxx_info : ParentClass
	{
		//
		// PrivateVariable private variables
		//
		private string _zfrdxx_ID;
		private string _sb_ym;
		/// <summary>
		/// DateTime is a value type, so an unassigned date field reads as DateTime.MinValue, while
		/// unassigned string fields read as null.
		/// </summary>
		private DateTime _sq_date;
		private string _name;
		private string _eg_name;
		private string _code;
		private string _tel;
		private string _fax;
		private string _postcode;
		private string _email;
		private string _address;
		private string _jy_address;
		private string _shxy_no;
		private string _nsrdj_no;
		private string _nsrlb;
		private string _swcode;
		private string _sjname;
		private string _nsxydj;
		private string _zclxcode;
		private string _hycode;
		private string _lsgx;
		private string _jylxcode;
		private string _badj_no;
		private string _ysfw;
		private string _ysfwcode;
		private string _ysfs;
		private string _yfsjfw;
		private string _gsdjz_no;
		private DateTime _gsdjz_fzrq;
		/// <summary>
		/// _gsdjz_yxq is a decimal that defaults to 0, so an unset value looks the same as a stored
		/// zero.
		/// </summary>
		private decimal _gsdjz_yxq;
		private string _zczj;
		private string _qyfr;
		private string _qyfr_no;
		private string _qyfr_tel;
		private string _bkname;
		private string _acc_no;
		private string _bsy;
		private string _bsy_no;
		private string _bsy_tel;
		private string _bsy2;
		private string _bsy2_no;
		private string _bsy2_tel;
		private string _yhzc;
		private string _zgwgj;
		private string _fszl;
		private string _qylx;
		private string _js_mode;
		private string _zzsbfs;
		private string _sjdwsb;
		private string _fbhs;
		private string _fbhscode;
		private string _tsswcode;
		private string _sb_flag;
		private string _sh_flag;
		/// <summary>
		/// _AddTime and _UpdateTime are strings, not DateTime, so they hold whatever text the
		/// caller stores and nothing here parses them.
		/// </summary>
		private string _AddTime;
		private string _flag;
		private string _UpdateTime;
		private string _ewm;
        private string _khxx_ID;
        private string _view_ID;
		/// <summary>
		/// The constructor assigns nothing, so every string starts as null, both DateTime fields as
		/// DateTime.MinValue and the decimal as 0.
		/// </summary>
		public zfrdxx_info()
		{ }
		#region Model
        /// <summary>
        /// The attribute tags this property with the argument "Key". The property is get-only, so
        /// no public member of this class can set the identifier.
        /// </summary>
        [Property("Key")]
		public string RegistrationId
		{
			get{ return _zfrdxx_ID; }
		}
		public string DeclarationPeriod
		{
			get{ return _sb_ym; }
		}
		/// <summary>
		/// sq_date has no setter, so outside code can read it but cannot assign it.
		/// </summary>
		public DateTime sq_date
		{
			get{ return _sq_date; }
		}
		public string name
		{
			set{ _name=value;}
			get{ return _name; }
		}
		public string eg_name
		{
			get{ return _eg_name; }
		}
		public string code
		{
			set{ _code=value;}
			get{ return _code; }
		}
		public string tel
		{
			get{ return _tel; }
		}
		public string fax
		{
			get{ return _fax; }
		}
		public string postcode
		{
			set{ _postcode=value;}
			get{ return _postcode; }
		}
		public string email
		{
			set{ _email=value;}
			get{ return _email; }
		}
		public string address
		{
			get{ return _address; }
		}
		public string jy_address
		{
			set{ _jy_address=value;}
			get{ return _jy_address; }
		}
		public string CreditCodeNo
		{
			get{ return _shxy_no; }
		}
		public string TaxpayerRegNo
		{
			set{ _nsrdj_no=value;}
			get{ return _nsrdj_no; }
		}
		public string TaxpayerCategory
		{
			get{ return _nsrlb; }
		}
		public string swcode
		{
			get{ return _swcode; }
		}
		public string sjname
		{
			set{ _sjname=value;}
			get{ return _sjname; }
		}
		public string TaxCreditRating
		{
			get{ return _nsxydj; }
		}
		public string RegisteredTypeCode
		{
			set{ _zclxcode=value;}
			get{ return _zclxcode; }
		}
		public string hycode
		{
			get{ return _hycode; }
		}
		public string SubordinateRelation
		{
			set{ _lsgx=value;}
			get{ return _lsgx; }
		}
		public string BusinessTypeCode
		{
			set{ _jylxcode=value;}
			get{ return _jylxcode; }
		}
		public string badj_no
		{
			get{ return _badj_no; }
		}
		public string TaxableScope
		{
			set{ _ysfw=value;}
			get{ return _ysfw; }
		}
		public string TaxableScopeCode
		{
			set{ _ysfwcode=value;}
			get{ return _ysfwcode; }
		}
		public string TaxationMethod
		{
			set{ _ysfs=value;}
			get{ return _ysfs; }
		}
		public string ExemptionScope
		{
			get{ return _yfsjfw; }
		}
		public string BusinessLicenseNo
		{
			get{ return _gsdjz_no; }
		}
		/// <summary>
		/// Unlike sq_date, this date has a setter, and assigning it replaces the stored DateTime
		/// without any range check.
		/// </summary>
		public DateTime LicenseIssueDate
		{
			set{ _gsdjz_fzrq=value;}
			get{ return _gsdjz_fzrq; }
		}
		/// <summary>
		/// LicenseValidity has no setter, so any instance built with the constructor shown reads it
		/// as 0.
		/// </summary>
		public decimal LicenseValidity
		{
			get{ return _gsdjz_yxq; }
		}
		public string RegisteredCapital
		{
			set{ _zczj=value;}
			get{ return _zczj; }
		}
		public string LegalPerson
		{
			set{ _qyfr=value;}
			get{ return _qyfr; }
		}
		public string LegalPersonId
		{
			set{ _qyfr_no=value;}
			get{ return _qyfr_no; }
		}
		public string LegalPersonPhone
		{
			get{ return _qyfr_tel; }
		}
		public string bkname
		{
			set{ _bkname=value;}
			get{ return _bkname; }
		}
		public string AccountNo
		{
			get{ return _acc_no; }
		}
		public string AgentName
		{
			set{ _bsy=value;}
			get{ return _bsy; }
		}
		public string AgentId
		{
			set{ _bsy_no=value;}
			get{ return _bsy_no; }
		}
		public string AgentPhone
		{
			get{ return _bsy_tel; }
		}
		/// <summary>
		/// For the second agent, the name and phone are get-only while SecondAgentId has a setter,
		/// so only the ID can be filled in through properties.
		/// </summary>
		public string SecondAgentName
		{
			get{ return _bsy2; }
		}
		public string SecondAgentId
		{
			set{ _bsy2_no=value;}
			get{ return _bsy2_no; }
		}
		public string SecondAgentPhone
		{
			get{ return _bsy2_tel; }
		}
		public string BankRegistration
		{
			set{ _yhzc=value;}
			get{ return _yhzc; }
		}
		public string TaxAuthorityOffice
		{
			get{ return _zgwgj; }
		}
		public string InvoiceCategory
		{
			set{ _fszl=value;}
			get{ return _fszl; }
		}
		public string EnterpriseType
		{
			get{ return _qylx; }
		}
		public string js_mode
		{
			set{ _js_mode=value;}
			get{ return _js_mode; }
		}
		public string VatFilingMethod
		{
			set{ _zzsbfs=value;}
			get{ return _zzsbfs; }
		}
		public string SuperiorUnitCode
		{
			set{ _sjdwsb=value;}
			get{ return _sjdwsb; }
		}
		public string BranchName
		{
			get{ return _fbhs; }
		}
		public string fbhscode
		{
			set{ _fbhscode=value;}
			get{ return _fbhscode; }
		}
		public string tsswcode
		{
			set{ _tsswcode=value;}
			get{ return _tsswcode; }
		}
		public string sb_flag
		{
			get{ return _sb_flag; }
		}
		public string sh_flag
		{
			set{ _sh_flag=value;}
			get{ return _sh_flag; }
		}
		public string AddTime
		{
			set{ _AddTime=value;}
			get{ return _AddTime; }
		}
		/// <summary>
		/// Status wraps _flag and is separate from sb_flag and sh_flag, which have their own
		/// fields; of those two, only sh_flag can be set.
		/// </summary>
		public string Status
		{
			set{ _flag=value;}
			get{ return _flag; }
		}
		public string UpdateTime
		{
			set{ _UpdateTime=value;}
			get{ return _UpdateTime; }
		}
		/// <summary>
		/// QrCode stores _ewm as a plain string, and no encoding or decoding happens here.
		/// </summary>
		public string QrCode
		{
			set{ _ewm=value;}
			get{ return _ewm; }
		}
		/// <summary>
		/// CustomerInfoId can be set, while view_ID below exposes _view_ID read-only.
		/// </summary>
		public string CustomerInfoId
		{
			set{ _khxx_ID=value;}
			get{ return _khxx_ID; }
		}
		public string view_ID
		{
			get{ return _view_ID; }
		}
		#endregion Model

	}
}
