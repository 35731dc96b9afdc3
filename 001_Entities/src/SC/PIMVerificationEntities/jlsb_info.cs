/*
 * Holds one record's values as a flat data object. Each public property wraps a private field with
 * no checks, conversion or cross-field logic, so a value read back is exactly the last value
 * assigned. No member reads another member, so properties can be set and read in any order. The
 * class derives from ParentClass, and its key is the only auto-implemented property.
 */
using System;

namespace Entities.SC.PIMVerificationEntities
{
    public class jlsb_info : ParentClass
    {
        #region Model
        /// <summary>
        /// Backing fields start at their type defaults: null for the strings and nullable values, 0
        /// for the plain decimals and false for the bool.
        /// </summary>
        private string _sb_ym;
        private string _sb_no;
        private string _hgdjc_no;
        /// <summary>
        /// Both dates are nullable, so a record can hold no date at all instead of needing a
        /// sentinel such as DateTime.MinValue.
        /// </summary>
        private DateTime? _hxst_date;
        private DateTime? _hghx_date;
        private string _fpl_year;
        /// <summary>
        /// Plain decimals cannot express a missing amount: an amount that was never set and a real
        /// zero both read as 0. mdtdje and bmzdkdje below differ, because they stay null until
        /// assigned.
        /// </summary>
        private decimal _jhfpl;
        private decimal _rmb_amt;
        private decimal _tzmdtdje;
        private decimal _tzbmzdkdje;
        private decimal _ssfpl;
        private string _note;
        private string _sb_flag;
        private string _sh_flag;
        private string _rsv_str;
        private string _flag;
        private string _AddUserID;
        /// <summary>
        /// The add and update times are stored as strings, so their format is whatever the caller
        /// writes; nothing in this class parses or checks them.
        /// </summary>
        private string _AddTime;
        private string _UpdateUserID;
        private string _UpdateTime;
        private string _bsy;
        private decimal? _mdtdje;
        private decimal? _bmzdkdje;
        private string _year;
        private string _sy_flag;
        private string _sy_ym;
        private decimal _sjfpl;
        private decimal _tzmdtse;
        private decimal _tzbmzdkse;
        private decimal _jssjfpl;
        private decimal _jstzmdtdje;
        private decimal _jstzbmzdkdje;
        private bool _tzFlag;
        private decimal _js_jk_amt;
        private decimal _js_ck_amt;        
        /// <summary>
        /// This key property has no hand-written backing field, and it is the only member tagged
        /// with the Property attribute.
        /// </summary>
        [Property("Key")]
        public string jlsb_ID { get; set; }
        public string sb_ym
        {
            // Setters store values exactly as given, with no trimming, null check or length limit.
            set { _sb_ym = value; }
            get { return _sb_ym; }
        }
        public string sb_no
        {
            set { _sb_no = value; }
            get { return _sb_no; }
        }
        public string hgdjc_no
        {
            set { _hgdjc_no = value; }
            get { return _hgdjc_no; }
        }
        public DateTime? hxst_date
        {
            set { _hxst_date = value; }
            get { return _hxst_date; }
        }
        public DateTime? hghx_date
        {
            set { _hghx_date = value; }
            get { return _hghx_date; }
        }
        public string fpl_year
        {
            set { _fpl_year = value; }
            get { return _fpl_year; }
        }
        /// <summary>
        /// Amount setters apply no range check, so a negative or very large value is stored
        /// unchanged.
        /// </summary>
        public decimal jhfpl
        {
            set { _jhfpl = value; }
            get { return _jhfpl; }
        }
        public decimal rmb_amt
        {
            set { _rmb_amt = value; }
            get { return _rmb_amt; }
        }
        public decimal tzmdtdje
        {
            set { _tzmdtdje = value; }
            get { return _tzmdtdje; }
        }
        public decimal tzbmzdkdje
        {
            set { _tzbmzdkdje = value; }
            get { return _tzbmzdkdje; }
        }
        public decimal ssfpl
        {
            set { _ssfpl = value; }
            get { return _ssfpl; }
        }
        public string note
        {
            set { _note = value; }
            get { return _note; }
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
        public string rsv_str
        {
            set { _rsv_str = value; }
            get { return _rsv_str; }
        }
        public string flag
        {
            set { _flag = value; }
            get { return _flag; }
        }
        public string AddUserID
        {
            set { _AddUserID = value; }
            get { return _AddUserID; }
        }
        public string AddTime
        {
            set { _AddTime = value; }
            get { return _AddTime; }
        }
        public string UpdateUserID
        {
            set { _UpdateUserID = value; }
            get { return _UpdateUserID; }
        }
        public string UpdateTime
        {
            set { _UpdateTime = value; }
            get { return _UpdateTime; }
        }

        public string bsy
        {
            get { return _bsy; }
        }
        /// <summary>
        /// Because this amount is nullable, null and 0 stay distinct. Code that sums it must handle
        /// the missing case, for example with GetValueOrDefault(), which turns null into 0.
        /// </summary>
        public decimal? mdtdje
        {
            set { _mdtdje = value; }
            get { return _mdtdje; }
        }
        public decimal? bmzdkdje
        {
            set { _bmzdkdje = value; }
            get { return _bmzdkdje; }
        }
        #endregion Model

        /// <summary>
        /// The members from here on sit outside the Model region but follow the same field-wrapping
        /// pattern.
        /// </summary>
        public string year
        {
            set { _year = value; }
            get { return _year; }
        }

        public string sy_flag
        {
            get { return _sy_flag; }
        }

        public string sy_ym
        {
            set { _sy_ym = value; }
            get { return _sy_ym; }
        }

        public decimal sjfpl
        {
            set { _sjfpl = value; }
            get { return _sjfpl; }
        }

        public decimal tzmdtse
        {
            set { _tzmdtse = value; }
            get { return _tzmdtse; }
        }

        public decimal tzbmzdkse
        {
            set { _tzbmzdkse = value; }
            get { return _tzbmzdkse; }
        }

        public decimal jssjfpl
        {
            get { return _jssjfpl; }
        }

        public decimal jstzmdtdje
        {
            get { return _jstzmdtdje; }
        }

        public decimal jstzbmzdkdje
        {
            set { _jstzbmzdkdje = value; }
            get { return _jstzbmzdkdje; }
        }

        /// <summary>
        /// Reads as false until a caller assigns it; no logic in the class sets it.
        /// </summary>
        public bool tzFlag
        {
            set { _tzFlag = value; }
            get { return _tzFlag; }
        }

        /// <summary>
        /// Like the other plain decimals, this reads as 0 until assigned, so 0 cannot be told apart
        /// from unset.
        /// </summary>
        public decimal js_jk_amt
        {
            set { _js_jk_amt = value; }
            get { return _js_jk_amt; }
        }

        public decimal js_ck_amt
        {
            get { return _js_ck_amt; }
        }
    }
}
