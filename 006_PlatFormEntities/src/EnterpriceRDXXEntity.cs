/*
 * Holds one record's values as a plain mutable object: the constructor leaves every field at its
 * type default, and each property reads or writes a single private field with no checks,
 * conversion or links between fields. Most values are strings, including AddTime, UpdateTime,
 * sq_date and gsdjz_fzrq, so any date formatting or parsing happens in the code that fills or
 * reads the object. Only gsdjz_yxq (decimal) and zxdate (DateTime) are value types, so they are
 * never null and read as 0 and DateTime.MinValue until assigned.
 */
using System;

namespace PlatFormEntities
{
	/// <summary>
	/// enterpriceRDXXEntity
	/// </summary>
	public class EnterpriceRDXXEntity
	{
		/// <summary>
		/// Assigns nothing, so a new instance has every string property null, gsdjz_yxq at 0 and
		/// zxdate at DateTime.MinValue; callers must set each value they need, because no property
		/// computes a value or falls back to another.
		/// </summary>
		public EnterpriceRDXXEntity()
		{}
		#region Model
		/// <summary>
		/// Each field below backs one public property of similar spelling, and the accessors add no
		/// logic, so every getter returns the last value written or the type default.
		/// </summary>
		private string _rdxx_id;
        private string _sb_ym;
		private string _name;
		private string _eg_name;
		private string _code;
        private string _tel;
        private string _fax;
        private string _postcode;
        private string _email;
        private string _address;
        private string _jy_address;
        private string _nsrdj_no;
        private string _nsrlb;
        private string _sjname;
        private string _nsxydj;
        private string _zclxcode;
        private string _hycode;
        private string _lsgx;
        private string _jylxcode;
        private string _badj_no;
        private string _ysfw;
        private string _ysfwcode;
        private string _gsdjz_no;
        private string _gsdjz_fzrq;
        /// <summary>
        /// Decimal rather than string, so an unset value reads as 0 and cannot be told apart from
        /// an explicit 0; code that maps an empty source value onto this field has to choose its
        /// own handling.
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
        private string _js_mode;
        private string _qylx;
        private string _zzsbfs;
        private string _sjdwsb;
        private string _fbhs;
        private string _fbhscode;
        private string _sb_flag;
        private string _sh_flag;
        private string _flag;
        private string _adduserid;
        private string _addtime;
        private string _updateuserid;
        private string _updatetime;
        private string _swcode;
        private string _ysfs;
        private string _sq_date;
        private string _shxy_no;
        private string _ewm;
        private string _yfsjfw;
        private string _tsswcode;
        private string _kzlx;
        /// <summary>
        /// _wzfqy and _wzfqyChinese are stored independently, so setting one never changes the
        /// other; code that reads both has to fill both itself.
        /// </summary>
        private string  _wzfqy;
        private string _wzfqyChinese;
        private string _syscode;
        private string _nsrzt;
        private string _usergroup;
        private string _zxflag;
        /// <summary>
        /// DateTime is a value type, so this field is never null; an instance that never had zxdate
        /// set reads as DateTime.MinValue, which code that saves or shows it may need to treat as
        /// missing.
        /// </summary>
        private DateTime _zxdate;
        private string _tsname;
        private string _zgswcode;
        private string _zgname;
		public string rdxx_ID
		{
			set{ _rdxx_id=value;}
		}

        /// <summary>
        /// Like every string property here, the setter accepts null, empty or text of any length,
        /// with no trimming or format check, so sb_ym keeps exactly the text the caller supplied.
        /// </summary>
        public string sb_ym
		{
			set{ _sb_ym=value;}
			get{return _sb_ym;}
		}

		public string name
		{
			set{ _name=value;}
			get{return _name;}
		}
		public string eg_name
		{
			set{ _eg_name=value;}
			get{return _eg_name;}
		}
		public string code
		{
			set{ _code=value;}
			get{return _code;}
		}
		public string tel
		{
			set{ _tel=value;}
			get{return _tel;}
		}
        public string fax
        {
            set { _fax = value; }
            get { return _fax; }
        }
        public string postcode
        {
            set { _postcode = value; }
            get { return _postcode; }
        }
        public string email
        {
            set { _email = value; }
            get { return _email; }
        }
		public string address
		{
			set{ _address=value;}
			get{return _address;}
		}
        public string jy_address
        {
            set { _jy_address = value; }
            get { return _jy_address; }
        }
		public string nsrdj_no
		{
			set{ _nsrdj_no=value;}
			get{return _nsrdj_no;}
		}
		public string nsrlb
		{
			set{ _nsrlb=value;}
			get{return _nsrlb;}
		}
		public string sjname
		{
			set{ _sjname=value;}
			get{return _sjname;}
		}
		public string nsxydj
		{
			set{ _nsxydj=value;}
			get{return _nsxydj;}
		}
		public string zclxcode
		{
			set{ _zclxcode=value;}
			get{return _zclxcode;}
		}
        public string hycode
        {
            set { _hycode = value; }
            get { return _hycode; }
        }
        public string lsgx
        {
            set { _lsgx = value; }
            get { return _lsgx; }
        }
		public string jylxcode
		{
			set{ _jylxcode=value;}
			get{return _jylxcode;}
		}
		public string badj_no
		{
			set{ _badj_no=value;}
			get{return _badj_no;}
		}
		public string ysfw
		{
			set{ _ysfw=value;}
			get{return _ysfw;}
		}
		public string ysfwcode
		{
			set{ _ysfwcode=value;}
			get{return _ysfwcode;}
		}
		public string gsdjz_no
		{
			set{ _gsdjz_no=value;}
			get{return _gsdjz_no;}
		}
		/// <summary>
		/// Kept as a string, unlike gsdjz_yxq next to it, so no date parsing happens here and the
		/// stored format is whatever the producer wrote.
		/// </summary>
		public string gsdjz_fzrq
		{
			set{ _gsdjz_fzrq=value;}
			get{return _gsdjz_fzrq;}
		}
		/// <summary>
		/// The decimal is copied in and out by value, and assigning it has no effect on gsdjz_fzrq
		/// or any other field.
		/// </summary>
		public decimal gsdjz_yxq
		{
			set{ _gsdjz_yxq=value;}
			get{return _gsdjz_yxq;}
		}
		public string zczj
		{
			set{ _zczj=value;}
			get{return _zczj;}
		}
		public string qyfr
		{
			set{ _qyfr=value;}
			get{return _qyfr;}
		}
		public string qyfr_no
		{
			set{ _qyfr_no=value;}
			get{return _qyfr_no;}
		}
		public string qyfr_tel
		{
			set{ _qyfr_tel=value;}
			get{return _qyfr_tel;}
		}
		public string bkname
		{
			set{ _bkname=value;}
			get{return _bkname;}
		}
		public string acc_no
		{
			set{ _acc_no=value;}
			get{return _acc_no;}
		}
		public string bsy
		{
			set{ _bsy=value;}
			get{return _bsy;}
		}
		public string bsy_no
		{
			set{ _bsy_no=value;}
			get{return _bsy_no;}
		}
		public string bsy_tel
		{
			set{ _bsy_tel=value;}
			get{return _bsy_tel;}
		}
		public string bsy2
		{
			set{ _bsy2=value;}
			get{return _bsy2;}
		}
		public string bsy2_no
		{
			set{ _bsy2_no=value;}
			get{return _bsy2_no;}
		}
		public string bsy2_tel
		{
			set{ _bsy2_tel=value;}
			get{return _bsy2_tel;}
		}
		public string yhzc
		{
			set{ _yhzc=value;}
			get{return _yhzc;}
		}
		public string zgwgj
		{
			set{ _zgwgj=value;}
			get{return _zgwgj;}
		}
		public string fszl
		{
			set{ _fszl=value;}
			get{return _fszl;}
		}
        public string js_mode
        {
            set { _js_mode = value; }
            get { return _js_mode; }
        }
        public string qylx
        {
            set { _qylx = value; }
            get { return _qylx; }
        }
        public string zzsbfs
        {
            set { _zzsbfs = value; }
            get { return _zzsbfs; }
        }
        public string sjdwsb
        {
            set { _sjdwsb = value; }
            get { return _sjdwsb; }
        }
        public string fbhs
        {
            set { _fbhs = value; }
            get { return _fbhs; }
        }
        public string fbhscode
        {
            set { _fbhscode = value; }
            get { return _fbhscode; }
        }
        public string sb_flag
        {
            set { _sb_flag = value; }
            get { return _sb_flag; }
        }
        public string sh_flag
        {
            set { _sh_flag = value; }
            get { return _sh_flag; }
        }
        public string flag
        {
            set { _flag = value; }
            get { return _flag; }
        }
		/// <summary>
		/// AddUserID, AddTime, UpdateUserID and UpdateTime are plain strings with no automatic
		/// stamping: nothing in this class fills them at construction or when other properties
		/// change, so the code that saves the object must set them.
		/// </summary>
		public string AddUserID
		{
			set{ _adduserid=value;}
			get{return _adduserid;}
		}
		public string AddTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		public string UpdateUserID
		{
			set{ _updateuserid=value;}
			get{return _updateuserid;}
		}
		public string UpdateTime
		{
			set{ _updatetime=value;}
			get{return _updatetime;}
		}
        public string swcode
        {
            set { _swcode = value; }
            get { return _swcode; }
        }
        public string ysfs
        {
            set { _ysfs = value; }
            get { return _ysfs; }
        }
        public string sq_date
        {
            set { _sq_date = value; }
            get { return _sq_date; }
        }
        public string shxy_no
        {
            set { _shxy_no = value; }
            get { return _shxy_no; }
        }
        public string ewm
        {
            set { _ewm = value; }
            get { return _ewm; }
        }
        public string yfsjfw
        {
            set { _yfsjfw = value; }
            get { return _yfsjfw; }
        }
        public string tsswcode
        {
            set { _tsswcode = value; }
            get { return _tsswcode; }
        }
        public string kzlx
        {
            set { _kzlx = value; }
            get { return _kzlx; }
        }
        public string wzfqy
        {
            set { _wzfqy = value; }
            get { return _wzfqy; }
        }
        public string wzfqyChinese
        {
            set { _wzfqyChinese = value; }
            get { return _wzfqyChinese; }
        }
        public string syscode
        {
            set { _syscode = value; }
            get { return _syscode; }
        }
        public string nsrzt
        {
            set { _nsrzt = value; }
            get { return _nsrzt; }
        }
        public string usergroup
        {
            set { _usergroup = value; }
            get { return _usergroup; }
        }
        public string zxflag
        {
            set { _zxflag = value; }
            get { return _zxflag; }
        }
        /// <summary>
        /// Set independently of zxflag; the class does not keep the two consistent, so a reader
        /// cannot infer from the flag alone that zxdate holds a meaningful value.
        /// </summary>
        public DateTime zxdate
        {
            set { _zxdate = value; }
            get { return _zxdate; }
        }
        public string tsname
        {
            set { _tsname = value; }
            get { return _tsname; }
        }
        public string zgswcode
        {
            set { _zgswcode = value; }
            get { return _zgswcode; }
        }
        /// <summary>
        /// Last property of the model; adding a value means adding a private field to the field
        /// list and a get/set property here, since nothing else in the class lists or copies its
        /// members.
        /// </summary>
        public string zgname
        {
            set { _zgname = value; }
            get { return _zgname; }

        }
		#endregion Model

	}
}
