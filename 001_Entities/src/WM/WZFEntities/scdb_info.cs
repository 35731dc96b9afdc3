/*
 * Holds one record as a mix of read-write and read-only properties over private backing fields,
 * and extends ParentClass. The class has no logic and assigns none of its own fields, so each
 * getter returns whatever was last stored in the field, or the type's default. The read-only
 * properties can only carry values written from outside this class's own code, while any caller
 * can change the settable ones. Dates appear both as DateTime values and as strings.
 */
using System;

namespace Entities.WM.WZFEntities
{
    public class scdb_info : ParentClass
    {
        private string _scdb_ID;
        /// <summary>
        /// The attribute marks scdb_ID as the key; like the other read-only properties it has no
        /// setter, so callers cannot assign the identifier directly.
        /// </summary>
        [Property("Key")]
        public string scdb_ID { get { return _scdb_ID; } }

        private string _sb_ym;
        public string sb_ym { get { return _sb_ym; } }

        private string _sb_no;
        public string sb_no { get { return _sb_no; } }

        /// <summary>
        /// An unset DateTime field reads as DateTime.MinValue rather than null, because DateTime is
        /// a non-nullable struct.
        /// </summary>
        private DateTime _sq_date;
        public DateTime sq_date { get { return _sq_date; } set { _sq_date = value; } }

        private string _zf_nsrdj_no;
        public string zf_nsrdj_no { get { return _zf_nsrdj_no; } set { _zf_nsrdj_no = value; } }

        private string _zf_cpcode;
        public string zf_cpcode { get { return _zf_cpcode; } }

        private string _zf_name;
        public string zf_name { get { return _zf_name; } }

        private string _wm_dlckxy_no;
        public string wm_dlckxy_no { get { return _wm_dlckxy_no; } set { _wm_dlckxy_no = value; } }

        private string _dbtsxy_no;
        public string dbtsxy_no { get { return _dbtsxy_no; } set { _dbtsxy_no = value; } }

        private DateTime _dbtsbb_date;
        public DateTime dbtsbb_date { get { return _dbtsbb_date; } set { _dbtsbb_date = value; } }

        private string _bkname;
        public string bkname { get { return _bkname; } }
        private string _acc_no;
        public string acc_no { get { return _acc_no; } }

        private string _lc_type;
        public string lc_type { get { return _lc_type; } }

        private string _sb_flag;
        public string sb_flag { get { return _sb_flag; } set { _sb_flag = value; } }

        private string _sh_flag;
        public string sh_flag { get { return _sh_flag; } set { _sh_flag = value; } }

        /// <summary>
        /// AddTime and UpdateTime are strings, unlike sq_date and dbtsbb_date, so the class puts no
        /// date format on them.
        /// </summary>
        private string _AddTime;
        public string AddTime { get { return _AddTime; } set { _AddTime = value; } }

        private string _flag;
        public string flag { get { return _flag; } }

        private string _UpdateTime;
        public string UpdateTime { get { return _UpdateTime; } set { _UpdateTime = value; } }

        private string _khxx_ID;
        public string khxx_ID { get { return _khxx_ID; } set { _khxx_ID = value; } }

        private string _view_ID;
        public string view_ID { get { return _view_ID; } }

        private string _nsrdj_no;
        public string nsrdj_no { get { return _nsrdj_no; } set { _nsrdj_no = value; } }
        private string _areacode;
        public string areacode { get { return _areacode; } set { _areacode = value; } }
        private string _cpcode;
        public string cpcode { get { return _cpcode; } set { _cpcode = value; } }
        private string _name;
        public string name { get { return _name; } set { _name = value; } }
        private string _shxy_no;
        public string shxy_no { get { return _shxy_no; } }
    }
}
