/*
 * Holds one record's values in private fields and exposes some of them through properties, as an
 * entity deriving from ParentClass. Each property either only reads, only writes or does both on
 * its backing field, with no checks or calculations. The key property, bnsh_ID, carries the
 * Property("Key") attribute. Several fields have no property here.
 */
using System;
using Entities;

namespace PlatFormEntities.WM
{
    public class bnsh2_info:ParentClass
    {
        string _bnsh_ID;
        string _sb_ym;
        string _sb_pc;
        string _sb_no;
        string _inv_no;
        string _bgd_no;
        /// <summary>
        /// Non-nullable, so it defaults to DateTime.MinValue when never assigned, unlike _htsh_date
        /// below, which can be null.
        /// </summary>
        DateTime _jxs_date;
        string _bicode_ID;
        string _bicode;
        string _biname;
        /// <summary>
        /// These amount and rate fields are independent: setting yb_hl does not recompute rmb_amt,
        /// because the class does no arithmetic.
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
        DateTime? _htsh_date;
        string _ht_no;
        string _note;
        string _sb_flag;
        string _sh_flag;
        string _bsy;
        string _rsv_str;
        string _flag;
        string _UpdateTime;
        /// <summary>
        /// bnsh_ID has a getter only, so the key cannot be assigned through this class's public
        /// members.
        /// </summary>
        [Property("Key")]
        public string bnsh_ID
        {
            get { return _bnsh_ID; }
        }

        public string sb_ym
        {
            get { return _sb_ym; }
            set { _sb_ym = value; }
        }

        public string sb_pc
        {
            get { return _sb_pc; }
            set { _sb_pc = value; }
        }

        /// <summary>
        /// Set-only: callers can write sb_no but cannot read it back through this property.
        /// </summary>
        public string sb_no
        {
            set { _sb_no = value; }
        }
        public string inv_no
        {
            set { _inv_no = value; }
        }

          public string bgd_no
        {
            get { return _bgd_no; }
        }

        public string bicode_ID
        {
            get { return _bicode_ID; }
        }

        public string bicode
        {
            get { return _bicode; }
            set { _bicode = value; }
        }

        public string biname
        {
            get { return _biname; }
        }

        public decimal yb_hl
        {
            set { _yb_hl = value; }
        }

        public decimal rmb_amt
        {
            get { return _rmb_amt; }
        }

        public string sh_bicode_ID
        {
            set { _sh_bicode_ID = value; }
        }

        public string sh_bicode
        {
            set { _sh_bicode = value; }
        }

        public decimal ysh_yb_amt
        {
            get { return _ysh_yb_amt; }
        }

        /// <summary>
        /// wsh_yb_amt and wsh_bl are stored separately, so changing one leaves the other as it was.
        /// </summary>
        public decimal wsh_yb_amt {
            get { return _wsh_yb_amt; } 
            set { _wsh_yb_amt = value; }
        }

        public decimal wsh_bl
        {
            get { return _wsh_bl; }
            set { _wsh_bl = value; }
        }

        public string bnsh_yycd
        {
            get { return _bnsh_yycd; }
        }

        public string bnsh_yy
        {
            get { return _bnsh_yy; }
            set { _bnsh_yy = value; }
        }

        public string ht_no
        {
            get { return _ht_no; }
            set { _ht_no = value; }
        }

        public string sh_flag
        {
            get { return _sh_flag; }
            set { _sh_flag = value; }
        }

        public string bsy
        {
            set { _bsy = value; }
        }

        public string rsv_str
        {
            get { return _rsv_str; }
        }

        /// <summary>
        /// Kept as a string rather than DateTime, so any text is accepted and returned unchanged
        /// with no parsing or format check.
        /// </summary>
        public string UpdateTime
        {
            get
            {
                return _UpdateTime;
            }
            set { _UpdateTime = value; }
        }
    }
}
