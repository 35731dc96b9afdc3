/*
 * Holds one record's values as a plain mutable data object. Each public property reads and writes
 * its own private backing field with no validation, conversion or side effects, so whatever a
 * caller assigns comes back unchanged. The class derives from Entities.ParentClass, and bnsh_ID is
 * the one member marked with an Entities.Property attribute carrying "Key". No property depends on
 * another, so they can be set in any order.
 */
using System;

namespace PlatFormEntities.SC
{
    /// <summary>
    /// There is no constructor, so a new instance starts with null strings, zero decimals, a
    /// DateTime.MinValue date and a null nullable date.
    /// </summary>
    public class bnsh2_info:Entities.ParentClass
    {
        #region Model
        string _bnsh_ID;
        string _sb_ym;
        string _sb_no;
        string _bgd_no;
        string _inv_no;
        /// <summary>
        /// Not nullable, so an instance whose jxs_date was never assigned holds DateTime.MinValue,
        /// and a reader cannot tell an unset value from that date.
        /// </summary>
        DateTime _jxs_date;
        string _bicode_ID;
        string _bicode;
        string _biname;
        /// <summary>
        /// Each decimal defaults to 0 and is stored on its own; no property here derives its value
        /// from another or checks one amount against another.
        /// </summary>
        decimal _yb_amt;
        decimal _yb_hl;
        decimal _rmb_amt;
        string _sh_bicode_ID;
        string _sh_bicode;
        string _sh_biname;
        decimal _ysh_yb_amt;
        decimal _wsh_yb_amt;
        decimal _wsh_bl;
        string _bnsh_yycd;
        string _bnsh_yy;
        string _zm_type;
        /// <summary>
        /// Nullable, unlike _jxs_date, so this date can be left absent; HasValue tells an unset
        /// value apart from an assigned one.
        /// </summary>
        DateTime ?_htsh_date;
        string _ht_no;
        string _note;
        string _sb_flag;
        string _sh_flag;
        string _bsy;
        string _rsv_str;
        string _flag;
        /// <summary>
        /// Stored as a string rather than a DateTime, so no format is enforced and any text,
        /// including null or an empty string, is kept as given.
        /// </summary>
        string _UpdateTime;
        /// <summary>
        /// This attribute marks bnsh_ID with "Key"; any effect comes from whatever code reads
        /// Entities.Property, since this class does nothing with it.
        /// </summary>
        [Entities.Property("Key")]
        public string bnsh_ID
        {
            set { _bnsh_ID = value; }
            get { return _bnsh_ID; }
        }
        public string sb_ym
        {
            set { _sb_ym = value; }
            get { return _sb_ym; }
        }
        public string sb_no
        {
            set { _sb_no = value; }
            get { return _sb_no; }
        }
        public string bgd_no
        {
            set { _bgd_no = value; }
            get { return _bgd_no; }
        }
        public string inv_no
        {
            set { _inv_no = value; }
            get { return _inv_no; }
        }
        public DateTime jxs_date
        {
            set { _jxs_date = value; }
            get { return _jxs_date; }
        }
        public string bicode_ID
        {
            set { _bicode_ID = value; }
            get { return _bicode_ID; }
        }
        public string bicode
        {
            set { _bicode = value; }
            get { return _bicode; }
        }
        public string biname
        {
            set { _biname = value; }
            get { return _biname; }
        }
        public decimal yb_amt
        {
            set { _yb_amt = value; }
            get { return _yb_amt; }
        }
        public decimal yb_hl
        {
            set { _yb_hl = value; }
            get { return _yb_hl; }
        }
        public decimal rmb_amt
        {
            set { _rmb_amt = value; }
            get { return _rmb_amt; }
        }
        public string sh_bicode_ID
        {
            set { _sh_bicode_ID = value; }
            get { return _sh_bicode_ID; }
        }
        public string sh_bicode
        {
            set { _sh_bicode = value; }
            get { return _sh_bicode; }
        }
        public string sh_biname
        {
            set { _sh_biname = value; }
            get { return _sh_biname; }
        }
        public decimal ysh_yb_amt
        {
            set { _ysh_yb_amt = value; }
            get { return _ysh_yb_amt; }
        }
        public decimal wsh_yb_amt
        {
            set { _wsh_yb_amt = value; }
            get { return _wsh_yb_amt; }
        }
        public decimal wsh_bl
        {
            set { _wsh_bl = value; }
            get { return _wsh_bl; }
        }
        public string bnsh_yycd
        {
            set { _bnsh_yycd = value; }
            get { return _bnsh_yycd; }
        }
        public string bnsh_yy
        {
            set { _bnsh_yy = value; }
            get { return _bnsh_yy; }
        }
        public string zm_type
        {
            set { _zm_type = value; }
            get { return _zm_type; }
        }
        /// <summary>
        /// Assigning null clears the date, and reading it before any assignment also gives null.
        /// </summary>
        public DateTime ?htsh_date
        {
            set { _htsh_date = value; }
            get { return _htsh_date; }
        }
        public string ht_no
        {
            set { _ht_no = value; }
            get { return _ht_no; }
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
        public string bsy
        {
            set { _bsy = value; }
            get { return _bsy; }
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
        /// <summary>
        /// Like the other properties, it keeps no link to the record's other values, so setting
        /// other properties leaves this value unchanged.
        /// </summary>
        public string UpdateTime
        {
            set { _UpdateTime = value; }
            get { return _UpdateTime; }
        }
        #endregion Model

    }
}
