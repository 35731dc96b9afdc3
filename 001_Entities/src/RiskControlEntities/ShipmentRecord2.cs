/*
 * Holds one shipment record as plain data deriving from ParentClass, with each property reading or
 * writing a private field directly and no validation, conversion or cross-field logic. Some
 * properties have both accessors and others only a getter, so outside code can only read the
 * latter. Unset strings stay null, decimals 0, the bool false and the nullable dates null.
 */
using System;

namespace Entities.RiskControlEntities
{
	public class ShipmentRecord2 :ParentClass 
	{
		/// <summary>
		/// Each field backs exactly one property, and field and property names often differ, so
		/// match them by the accessor body rather than by name.
		/// </summary>
		private string _tlyd_id;
		private string _ckht_id;
		private string _tdh;
		private string _ht_mc;
		private string _ht_mc_wl;
		private string _tyr;
		private string _tyrdz;
		private string _shr;
		private string _shdz;
		private string _sfd;
		private string _mdd;
		private string _hw_mc;
		/// <summary>
		/// Decimal keeps exact base-10 values, but an unset value reads as 0, the same as a real
		/// zero.
		/// </summary>
		private decimal _qnt;
		private string _hw_bz;
		private decimal _hw_amt;
		private decimal _jfzl;
		private string _tyr_note;
		private string _cyr;
		/// <summary>
		/// Null here means no date was recorded, which is distinct from DateTime.MinValue.
		/// </summary>
		private DateTime? _jf_date;
		private string _fj_name;
		/// <summary>
		/// Stored separately from _fj_name, so setting one never updates the other.
		/// </summary>
		private bool _have_fj;
		private string _note;
		private string _jbr;
		private DateTime? _jb_date;
		private string _op_user;
		private DateTime? _op_date;
		private string _tz_user;
		private DateTime? _tz_date;
		private string _xmht_id;
		private string _xmht_no;

		/// <summary>
		/// This is the only member in the class that carries this attribute, and it passes the
		/// argument "Key".
		/// </summary>
		[Property("Key")]
		public string tlyd_id
		{
		   set {_tlyd_id = value;}
		   get {return _tlyd_id;}
		}

		public string ContractId
		{
		   set {_ckht_id = value;}
		   get {return _ckht_id;}
		}

		public string BillOfLadingNo
		{
		   set {_tdh = value;}
		   get {return _tdh;}
		}

		public string ContractName
		{
		   set {_ht_mc = value;}
		   get {return _ht_mc;}
		}

		public string ContractLogisticsName
		{
		   set {_ht_mc_wl = value;}
		   get {return _ht_mc_wl;}
		}

		public string Consignor
		{
		   get {return _tyr;}
		}

		public string ConsignorAddress
		{
		   set {_tyrdz = value;}
		   get {return _tyrdz;}
		}

		public string Consignee
		{
		   get {return _shr;}
		}

		public string ConsigneeAddress
		{
		   get {return _shdz;}
		}

		public string OriginPlace
		{
		   get {return _sfd;}
		}

		public string DestinationPlace
		{
		   set {_mdd = value;}
		   get {return _mdd;}
		}

		public string CargoName
		{
		   set {_hw_mc = value;}
		   get {return _hw_mc;}
		}

		public decimal Quantity
		{
		   set {_qnt = value;}
		   get {return _qnt;}
		}

		public string CargoRemarks
		{
		   set {_hw_bz = value;}
		   get {return _hw_bz;}
		}

		public decimal CargoAmount
		{
		   get {return _hw_amt;}
		}

		public decimal ChargeableWeight
		{
		   get {return _jfzl;}
		}

		public string tyr_note
		{
		   get {return _tyr_note;}
		}

		public string Carrier
		{
		   get {return _cyr;}
		}

		public DateTime? jf_date
		{
		   get {return _jf_date;}
		}

		public string fj_name
		{
		   set {_fj_name = value;}
		   get {return _fj_name;}
		}

		public bool have_fj
		{
		   set {_have_fj = value;}
		   get {return _have_fj;}
		}

		public string Remarks
		{
		   set {_note = value;}
		   get {return _note;}
		}

		public string ProcessedBy
		{
		   get {return _jbr;}
		}

		public DateTime? jb_date
		{
		   get {return _jb_date;}
		}

		public string op_user
		{
		   get {return _op_user;}
		}

		public DateTime? op_date
		{
		   // The setter accepts null, which clears the date.
		   set {_op_date = value;}
		   get {return _op_date;}
		}

		public string tz_user
		{
		   set {_tz_user = value;}
		   get {return _tz_user;}
		}

		public DateTime? tz_date
		{
		   get {return _tz_date;}
		}

		public string ProjectContractId
		{
		   get {return _xmht_id;}
		}

		public string ProjectContractNo
		{
		   // ProjectContractNo is writable while ProjectContractId above is read-only, so the two
		   // can drift apart.
		   set {_xmht_no = value;}
		   get {return _xmht_no;}
		}

	}
}
