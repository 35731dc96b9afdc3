/*
 * Holds one record's values in private fields that are exposed through properties of the same
 * name, and derives from ParentClass. Only some properties have setters; the rest are get-only. No
 * code in this class writes the fields behind the get-only properties, so on an instance built
 * here they stay null for strings and nullable dates and 0 for decimals unless something else sets
 * them. Related properties do not share the same access, so check each one before relying on being
 * able to assign it.
 */
using System;

namespace Entities.RiskControlEntities
{
    public class CompanyRiskRecord:ParentClass
    {
        /// <summary>
        /// Each field backs exactly one property named without the leading underscore. The getters
        /// and setters add no checks, trimming or conversion, so null and empty strings pass
        /// through unchanged.
        /// </summary>
        private string _ghs_id;
        private string _nsrdj_no;
        private string _nsrmc;
       
        private string _nsrxydj;
        private string _zcdz;
        private string _scjydz;
        private string _fddbrxm;
        private string _fddbrsfzjhm;
        private string _frlxfs;
        private string _cwfzrxm;
        private string _cwfzrsfzjhm;
        private string _cwlxfs;
        private string _sqr;
        /// <summary>
        /// Dates are nullable, so an unset date reads as null rather than DateTime.MinValue, which
        /// lets callers tell a missing date from a real one.
        /// </summary>
        private DateTime? _sq_date;
        private string _sq_yy;
        private string _spr;
        private DateTime? _sp_date;
        private string _sp_flag;
        private string _spyj;
        private string _qxsqr;
        private DateTime? _qxsq_date;
        private string _qxsq_yy;
        private string _qxspr;
        private DateTime? _qxsp_date;
        private string _qxsp_flag;
        private string _qxspyj;
        private string _zrbz;
        private string _shxy_no;
        private DateTime? _cl_date;
        private DateTime? _rd_date;
        /// <summary>
        /// Unlike the dates, these two amounts are plain decimal, so an unset value reads as 0 and
        /// cannot be told apart from a real zero.
        /// </summary>
        private decimal _zczb;
        private decimal _czh;
        private string _cjr;
        private DateTime? _cj_date;
        private string _op_user;
        private DateTime? _op_date;
        private string _tz_user;
        private DateTime? _tz_date;
        private string _note;
        private string _khh;
        private string _acc_no;
        private string _lxr;
        private string _lxdh;
        private string _yjdz;
        private string _flag;
        private string _cp_sp_flag;
        private string _cp_flag;
        private string _cp_tz_user;
        private DateTime? _cp_tz_date;
        private string _g_type;
        private string _gb;
        private string _gbname;
        private DateTime? _yj_gh_st_date;
        private DateTime? _yj_gh_end_date;
        private string _yj_qksm;
        private DateTime? _yj_cx_date;
        private DateTime? _yj_hc_date;
        private string _gzjb;
        private string _djyy;
        private DateTime? _st_date;
        private DateTime? _end_date;
        private string _sffxqy;

        /// <summary>
        /// ghs_id is the only member that carries this attribute with the "Key" argument. It also
        /// has a setter, so its value can be assigned after construction like any other writable
        /// property.
        /// </summary>
        [Property("Key")]
        public string ghs_id
        {
          get { return _ghs_id; }
          set { _ghs_id = value; }
        }

        /// <summary>
        /// This property has no setter and nothing in the class assigns _nsrdj_no, so on a new
        /// instance it returns null.
        /// </summary>
        public string nsrdj_no
        {
          get { return _nsrdj_no; }
        }

        public string nsrmc
        {
          get { return _nsrmc; }
          set { _nsrmc = value; }
        }

        public string nsrxydj
        {
          get { return _nsrxydj; }
          set { _nsrxydj = value; }
        }

        public string zcdz
        {
          get { return _zcdz; }
        }

        public string scjydz
        {
          get { return _scjydz; }
        }

        public string fddbrxm
        {
          get { return _fddbrxm; }          
        }

        public string fddbrsfzjhm
        {
          get { return _fddbrsfzjhm; }
          set { _fddbrsfzjhm = value; }
        }

        public string frlxfs
        {
          get { return _frlxfs; }
          set { _frlxfs = value; }
        }

        public string cwfzrxm
        {
          get { return _cwfzrxm; }          
        }

        public string cwfzrsfzjhm
        {
          get { return _cwfzrsfzjhm; }
        }

        public string cwlxfs
        {
          get { return _cwlxfs; }          
        }

        /// <summary>
        /// sqr, sq_date and sq_yy are all get-only, while spr, sp_date, sp_flag and spyj, which
        /// follow, can all be assigned.
        /// </summary>
        public string sqr
        {
          get { return _sqr; }          
        }

        public DateTime? sq_date
        {
          get { return _sq_date; }          
        }

        public string sq_yy
        {
          get { return _sq_yy; }          
        }

        public string spr
        {
          get { return _spr; }
          set { _spr = value; }
        }

        public DateTime? sp_date
        {
          get { return _sp_date; }
          set { _sp_date = value; }
        }

        public string sp_flag
        {
          get { return _sp_flag; }
          set { _sp_flag = value; }
        }

        public string spyj
        {
          get { return _spyj; }
          set { _spyj = value; }
        }

        /// <summary>
        /// qxsqr, qxspr and qxsp_flag can be set, but qxsq_date, qxsq_yy, qxsp_date and qxspyj
        /// cannot. Assigning the person and flag values therefore leaves the matching dates and
        /// texts unchanged.
        /// </summary>
        public string qxsqr
        {
          get { return _qxsqr; }
          set { _qxsqr = value; }
        }

        public DateTime? qxsq_date
        {
          get { return _qxsq_date; }          
        }

        public string qxsq_yy
        {
          get { return _qxsq_yy; }          
        }

        public string qxspr
        {
          get { return _qxspr; }
          set { _qxspr = value; }
        }

        public DateTime? qxsp_date
        {
          get { return _qxsp_date; }          
        }

        public string qxsp_flag
        {
          get { return _qxsp_flag; }
          set { _qxsp_flag = value; }
        }

        public string qxspyj
        {
          get { return _qxspyj; }          
        }

        public string zrbz
        {
          get { return _zrbz; }          
        }

        public string shxy_no
        {
          get { return _shxy_no; }
          set { _shxy_no = value; }
        }

        public DateTime? cl_date
        {
          get { return _cl_date; }          
        }

        public DateTime? rd_date
        {
          get { return _rd_date; }          
        }

        /// <summary>
        /// zczb returns 0 when nothing has written _zczb, and czh below behaves the same way.
        /// </summary>
        public decimal zczb
        {
          get { return _zczb; }          
        }

        public decimal czh
        {
          get { return _czh; }          
        }

        public string cjr
        {
          get { return _cjr; }          
        }

        public DateTime? cj_date
        {
          get { return _cj_date; }          
        }

        /// <summary>
        /// op_user is get-only while op_date below has a setter, so an update through the
        /// properties can change the date but not the user.
        /// </summary>
        public string op_user
        {
          get { return _op_user; }          
        }

        public DateTime? op_date
        {
          get { return _op_date; }
          set { _op_date = value; }
        }

        /// <summary>
        /// tz_user and tz_date can both be assigned. Further down, cp_tz_user and cp_tz_date
        /// differ: only the user has a setter.
        /// </summary>
        public string tz_user
        {
          get { return _tz_user; }
          set { _tz_user = value; }
        }

        public DateTime? tz_date
        {
          get { return _tz_date; }
          set { _tz_date = value; }
        }

        public string note
        {
          get { return _note; }          
        }

        public string khh
        {
          get { return _khh; }
          set { _khh = value; }
        }

        public string acc_no
        {
          get { return _acc_no; }
          set { _acc_no = value; }
        }

        public string lxr
        {
          get { return _lxr; }          
        }

        public string lxdh
        {
          get { return _lxdh; }
          set { _lxdh = value; }
        }

        public string yjdz
        {
          get { return _yjdz; }          
        }

        /// <summary>
        /// flag, cp_sp_flag and cp_flag are all get-only, so these values can be read but never
        /// changed through this class.
        /// </summary>
        public string flag
        {
          get { return _flag; }          
        }

        public string cp_sp_flag
        {
          get { return _cp_sp_flag; }          
        }

        public string cp_flag
        {
          get { return _cp_flag; }          
        }

        public string cp_tz_user
        {
          get { return _cp_tz_user; }
          set { _cp_tz_user = value; }
        }

        public DateTime? cp_tz_date
        {
          get { return _cp_tz_date; }          
        }

        /// <summary>
        /// g_type and gbname are settable, but gb between them is read-only, so assigning gbname
        /// does not update gb.
        /// </summary>
        public string g_type
        {
          get { return _g_type; }
          set { _g_type = value; }
        }

        public string gb
        {
          get { return _gb; }          
        }

        public string gbname
        {
          get { return _gbname; }
          set { _gbname = value; }
        }

        /// <summary>
        /// Only the end of this date pair is settable; yj_gh_st_date keeps its value whenever
        /// yj_gh_end_date is assigned.
        /// </summary>
        public DateTime? yj_gh_st_date
        {
          get { return _yj_gh_st_date; }          
        }

        public DateTime? yj_gh_end_date
        {
          get { return _yj_gh_end_date; }
          set { _yj_gh_end_date = value; }
        }

        public string yj_qksm
        {
          get { return _yj_qksm; }
          set { _yj_qksm = value; }
        }

        /// <summary>
        /// yj_cx_date can be set, but yj_hc_date right after it is read-only.
        /// </summary>
        public DateTime? yj_cx_date
        {
          get { return _yj_cx_date; }
          set { _yj_cx_date = value; }
        }

        public DateTime? yj_hc_date
        {
          get { return _yj_hc_date; }          
        }

        public string gzjb
        {
          get { return _gzjb; }
        }

        public string djyy
        {
          get { return _djyy; }
          set { _djyy = value; }
        }

        /// <summary>
        /// st_date and end_date are both get-only, and nothing here checks that one comes before
        /// the other.
        /// </summary>
        public DateTime? st_date
        {
          get { return _st_date; }          
        }

        public DateTime? end_date
        {
          get { return _end_date; }          
        }

        /// <summary>
        /// sffxqy is the last settable property. Like the other string setters, it accepts any
        /// value, including null, without validation.
        /// </summary>
        public string sffxqy
        {
          get { return _sffxqy; }
          set { _sffxqy = value; }
        }
    }
}
