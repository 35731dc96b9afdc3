/*
 * Holds one record as a set of independent values: every public property reads and writes its own
 * private backing field directly, with no validation, conversion or side effects, and the class
 * derives from ParentClass. Only cksh_ID is tagged with the Entities.Property attribute. Because
 * no member depends on another, properties can be set in any order. Unset ones keep their type
 * defaults: null for strings, 0 for decimals and DateTime.MinValue for dates.
 */
using System;
using Entities;

namespace PlatFormEntities.SC
{
    /// <summary>
    /// cksh2_info 的摘要说明。
    /// </summary>
    public class cksh2_info : ParentClass
    {
        private string _cksh_ID;

        /// <summary>
        /// The "Key" argument goes to Entities.Property on this property alone, so any code that
        /// looks for that tag in this class finds cksh_ID and no other member.
        /// </summary>
        [Entities.Property("Key")]
        public string cksh_ID
        {
            // Stores the value unchanged; null and empty strings are accepted, and nothing here
            // compares it with the values held by other instances.
            set { _cksh_ID = value; }
            get { return _cksh_ID; }
        }

        private string _sb_ym;

        public string sb_ym
        {
            set { _sb_ym = value; }
            get { return _sb_ym; }
        }

        private string _sb_no;

        public string sb_no
        {
            set { _sb_no = value; }
            get { return _sb_no; }
        }

        private string _bgd_no;
        private string _inv_no;

        public string inv_no
        {
            set { _inv_no = value; }
            get { return _inv_no; }
        }

        private DateTime _jxs_date;

        private string _bicode_ID;

        /// <summary>
        /// bicode_ID and biname are stored separately, so changing one never updates the other and
        /// the two can disagree.
        /// </summary>
        public string bicode_ID
        {
            set { _bicode_ID = value; }
            get { return _bicode_ID; }
        }

        private string _bicode;

        private string _biname;

        public string biname
        {
            set { _biname = value; }
            get { return _biname; }
        }

        /// <summary>
        /// The amount fields are not computed from one another: setting yb_amt to 100 and yb_hl to
        /// 7 leaves rmb_amt at 0 until it is assigned itself.
        /// </summary>
        private decimal _yb_amt;

        public decimal yb_amt
        {
            set { _yb_amt = value; }
            get { return _yb_amt; }
        }

        private decimal _yb_hl;

        public decimal yb_hl
        {
            set { _yb_hl = value; }
            get { return _yb_hl; }
        }

        private decimal _rmb_amt;

        public decimal rmb_amt
        {
            set { _rmb_amt = value; }
            get { return _rmb_amt; }
        }

        private string _srpz_no;

        public string srpz_no
        {
            set { _srpz_no = value; }
            get { return _srpz_no; }
        }

        /// <summary>
        /// If never set, sh_date reads as DateTime.MinValue, which callers cannot tell apart from a
        /// minimum value that was stored on purpose.
        /// </summary>
        private DateTime _sh_date;

        public DateTime sh_date
        {
            set { _sh_date = value; }
            get { return _sh_date; }
        }

        private string _jhfscode_ID;

        public string jhfscode_ID
        {
            set { _jhfscode_ID = value; }
            get { return _jhfscode_ID; }
        }

        private string _jhfscode;

        private string _jhfsname;

        public string jhfsname
        {
            set { _jhfsname = value; }
            get { return _jhfsname; }
        }

        private string _bkcode;

        public string bkcode
        {
            set { _bkcode = value; }
            get { return _bkcode; }
        }

        private string _busicode;

        public string busicode
        {
            set { _busicode = value; }
            get { return _busicode; }
        }

        private string _sh_bicode_ID;

        public string sh_bicode_ID
        {
            set { _sh_bicode_ID = value; }
            get { return _sh_bicode_ID; }
        }

        private string _sh_bicode;

        public string sh_bicode
        {
            set { _sh_bicode = value; }
            get { return _sh_bicode; }
        }

        private string _sh_biname;

        public string sh_biname
        {
            set { _sh_biname = value; }
            get { return _sh_biname; }
        }

        private decimal _sh_yb_amt;

        /// <summary>
        /// The sh_ amounts are also independent of the amounts above, and sh_rmb_amt keeps whatever
        /// was last assigned, whatever sh_yb_hl holds.
        /// </summary>
        private decimal _sh_yb_hl;

        public decimal sh_yb_hl
        {
            set { _sh_yb_hl = value; }
            get { return _sh_yb_hl; }
        }

        private decimal _sh_rmb_amt;

        public decimal sh_rmb_amt
        {
            set { _sh_rmb_amt = value; }
            get { return _sh_rmb_amt; }
        }

        private string _fh_user;

        public string fh_user
        {
            set { _fh_user = value; }
            get { return _fh_user; }
        }

        private string _fh_addr;

        public string fh_addr
        {
            set { _fh_addr = value; }
            get { return _fh_addr; }
        }

        private string _fjksfh_yy;
        private string _fjkdfh_yy;

        private string _note;

        public string note
        {
            set { _note = value; }
            get { return _note; }
        }

        /// <summary>
        /// sb_flag, sh_flag and flag accept any string, and no set of allowed values is enforced
        /// here.
        /// </summary>
        private string _sb_flag;

        public string sb_flag
        {
            set { _sb_flag = value; }
            get { return _sb_flag; }
        }

        private string _sh_flag;

        public string sh_flag
        {
            set { _sh_flag = value; }
            get { return _sh_flag; }
        }

        private string _bsy;

        public string bsy
        {
            set { _bsy = value; }
            get { return _bsy; }
        }

        private string _rsv_str;

        public string rsv_str
        {
            set { _rsv_str = value; }
            get { return _rsv_str; }
        }

        private string _flag;

        public string flag
        {
            set { _flag = value; }
            get { return _flag; }
        }

        /// <summary>
        /// UpdateTime is kept as a string rather than a DateTime, so no parsing or format check
        /// happens when it is assigned.
        /// </summary>
        private string _UpdateTime;

        public string UpdateTime
        {
            set { _UpdateTime = value; }
            get { return _UpdateTime; }
        }
    }
}
