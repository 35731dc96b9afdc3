/*
 * Holds one record's values as plain properties on a subclass of Entities.ParentClass. Each
 * property reads and writes its own private backing field with no checks, conversion or derived
 * values. The cksh_ID property is the only member that carries an attribute, and the class itself
 * only stores what callers assign.
 */
using System;
using Entities;
using PlatFormEntities;

namespace PlatFormEntities.WM
{
	/// <summary>
	/// 实体类cksh2_info
	/// </summary>
	public class cksh2_info:Entities.ParentClass
	{
		#region Model
		/// <summary>
		/// Until assigned, string fields read as null, decimal fields as 0 and DateTime fields as
		/// DateTime.MinValue, so a new instance returns those values.
		/// </summary>
		private string _cksh_ID;
		private string _sb_ym;
		private string _sb_pc;
		private string _sb_no;
		private string _inv_no;
		private string _bgd_no;
		private DateTime _jxs_date;
		private string _bicode_ID;
		private string _bicode;
		private string _biname;
		private decimal _yb_amt;
		private decimal _yb_hl;
		private decimal _rmb_amt;
		private string _srpz_no;
		private DateTime _sh_date;
		private string _jhfscode_ID;
		private string _jhfscode;
		private string _jhfsname;
		private string _bkcode;
		private string _busicode;
		private string _sh_bicode_ID;
		private string _sh_bicode;
		private string _sh_biname;
		private decimal _sh_yb_amt;
		private decimal _sh_yb_hl;
		private decimal _sh_rmb_amt;
		private string _fh_user;
		private string _fh_addr;
		private string _fjksfh_yy;
		private string _fjkdfh_yy;
		private string _note;
		private string _sb_flag;
		private string _sh_flag;
		private string _bsy;
		private string _rsv_str;
		private string _flag;
		/// <summary>
		/// UpdateTime is kept as a string rather than a DateTime, so no date parsing or format
		/// check happens here and any assigned text comes back unchanged.
		/// </summary>
		private string _UpdateTime;
        /// <summary>
        /// cksh_ID is the only property tagged with Entities.Property("Key").
        /// </summary>
        [Entities.Property("Key")]
        public string cksh_ID
		{
			set{ _cksh_ID=value;}
			get{return _cksh_ID;}
		}
		public string sb_ym
		{
			set{ _sb_ym=value;}
			get{return _sb_ym;}
		}
		public string sb_pc
		{
			set{ _sb_pc=value;}
			get{return _sb_pc;}
		}
		public string sb_no
		{
			set{ _sb_no=value;}
			get{return _sb_no;}
		}
		public string inv_no
		{
			set{ _inv_no=value;}
			get{return _inv_no;}
		}
		public string bgd_no
		{
			set{ _bgd_no=value;}
			get{return _bgd_no;}
		}
		/// <summary>
		/// DateTime is a value type, so an unassigned date reads as DateTime.MinValue instead of
		/// null, and this property alone cannot tell "not set" apart from that date.
		/// </summary>
		public DateTime jxs_date
		{
			set{ _jxs_date=value;}
			get{return _jxs_date;}
		}
		public string bicode_ID
		{
			set{ _bicode_ID=value;}
			get{return _bicode_ID;}
		}
		public string bicode
		{
			set{ _bicode=value;}
			get{return _bicode;}
		}
		public string biname
		{
			set{ _biname=value;}
			get{return _biname;}
		}
		/// <summary>
		/// The decimal is stored without rounding: setting 6.8 reads back exactly 6.8, and it reads
		/// 0 if it is never set.
		/// </summary>
		public decimal yb_hl
		{
			set{ _yb_hl=value;}
			get{return _yb_hl;}
		}
		public decimal rmb_amt
		{
			set{ _rmb_amt=value;}
			get{return _rmb_amt;}
		}
		public string srpz_no
		{
			set{ _srpz_no=value;}
			get{return _srpz_no;}
		}
		public DateTime sh_date
		{
			set{ _sh_date=value;}
			get{return _sh_date;}
		}
		public string jhfscode_ID
		{
			set{ _jhfscode_ID=value;}
			get{return _jhfscode_ID;}
		}
		public string jhfscode
		{
			set{ _jhfscode=value;}
			get{return _jhfscode;}
		}
		public string jhfsname
		{
			set{ _jhfsname=value;}
			get{return _jhfsname;}
		}
		public string bkcode
		{
			set{ _bkcode=value;}
			get{return _bkcode;}
		}
		public string sh_bicode_ID
		{
			set{ _sh_bicode_ID=value;}
			get{return _sh_bicode_ID;}
		}
		public string sh_bicode
		{
			set{ _sh_bicode=value;}
			get{return _sh_bicode;}
		}
		public string sh_biname
		{
			set{ _sh_biname=value;}
			get{return _sh_biname;}
		}
		/// <summary>
		/// sh_yb_hl and sh_rmb_amt are stored separately from yb_hl and rmb_amt, so setting one
		/// pair never changes the other.
		/// </summary>
		public decimal sh_yb_hl
		{
			set{ _sh_yb_hl=value;}
			get{return _sh_yb_hl;}
		}
		public decimal sh_rmb_amt
		{
			set{ _sh_rmb_amt=value;}
			get{return _sh_rmb_amt;}
		}
		public string fh_user
		{
			set{ _fh_user=value;}
			get{return _fh_user;}
		}
		public string fjksfh_yy
		{
			set{ _fjksfh_yy=value;}
			get{return _fjksfh_yy;}
		}
		public string fjkdfh_yy
		{
			set{ _fjkdfh_yy=value;}
			get{return _fjkdfh_yy;}
		}
		/// <summary>
		/// sb_flag, sh_flag and flag accept any string, since no set of allowed values is enforced
		/// here.
		/// </summary>
		public string sb_flag
		{
			set{ _sb_flag=value;}
			get{return _sb_flag;}
		}
		public string sh_flag
		{
			set{ _sh_flag=value;}
			get{return _sh_flag;}
		}
		public string bsy
		{
			set{ _bsy=value;}
			get{return _bsy;}
		}
		public string rsv_str
		{
			set{ _rsv_str=value;}
			get{return _rsv_str;}
		}
		public string flag
		{
			set{ _flag=value;}
			get{return _flag;}
		}
		public string UpdateTime
		{
			set{ _UpdateTime=value;}
			get{return _UpdateTime;}
		}
		#endregion Model

	}
}
