/*
 * Holds one risk-control record as a serializable entity. Private fields back a long list of
 * public properties, and most of them simply store or return a value. A few setters do more: khh,
 * lxdh and view_ID copy the current value into the public Old fields before overwriting it.
 * gbhy_dm and ds_dm append a change entry to stateInfo when the new code differs, and flag refuses
 * a status that Func.CanChangeStatus rejects for the current sp_flag. The code-to-name lookups go
 * through the caller-assigned conn field, and the order of assignments decides what the Old fields
 * and stateInfo end up holding.
 */
using System;
using System.Data;
namespace Entities.RiskControlEntities
{
    /// <summary>
    /// RiskControlRecord:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public  class RiskControlRecord:ParentClass
    {
        #region Model
        /// <summary>
        /// Backing fields for the properties below. Reference and nullable fields start as null,
        /// and decimal fields start as 0 until something assigns them.
        /// </summary>
        private string _ghs_id;
        private string _shxy_no;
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
        /// Dates in this class are mostly nullable, so a date that was never assigned stays null
        /// instead of reading as DateTime.MinValue.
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
        private DateTime? _cl_date;
        private DateTime? _rd_date;
        /// <summary>
        /// _zczb and _czh are plain decimals, so an unset amount reads as 0 and cannot be told
        /// apart from a real zero.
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
        private string _qydm;
        private string _view_ID;
        private string _tmsba_flag;
        private string _wtdb_flag;
        private string _zfdb_flag;
        private string _cpcode;
        private string _bljd;
        private string _zfht_no;
        private string _areacode;
        private string _AddUserID;
        /// <summary>
        /// The add and update times are kept as strings rather than dates, so this class does no
        /// parsing or range check on them.
        /// </summary>
        private string _AddTime;
        private string _UpdateUserID;
        private string _UpdateTime;
        private string _sendStates;
        private string _bljdStates;
        /// <summary>
        /// Unlike most date fields here, _sendTime is a non-nullable DateTime, so an unassigned
        /// send time reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _sendTime;
        private string _record_ID;
        private string _ba_flag;
        private string _wtdbUpload_flag;
        private string _email_flag;
        private string _ywlx;
        private DateTime? _dw_ins_time;
        private string _sf_cktmsbaqy;
        private string _sf_ckghqy;
        private DateTime? _cktmsbarq;
        private string _djzclxmc;
        private string _nsrlbmc;
        private string _qylx_dm;
        private string _qylx_mc;
        private string _qyxz;
        private string _qyxz_mc;
        private string _flgl_dm;
        private string _nsrzt_dm;
        private string _nsrzt_mc;
        private string _jyfw;
        private string _gbhy_dl_dm;
        private string _gbhy_dl_mc;
        private string _gbhy_zl_dm;
        private string _gbhy_zl_mc;
        private string _gbhy_dm;
        private string _gbhy_mc;
        private string _sj_dm;
        private string _sj_mc;
        private string _ds_dm;
        private string _ds_mc;
        private string _qx_dm;
        private string _qx_mc;
        private string _zdsswf_sl;
        private string _qsgg_sl;
        private string _xzcfgs_sl;
        private string _sxqymd_sl;
        private string _jyycml_sl;
        private string _fz_zf;
        private string _fxdj;
        private string _ysfxdj;
        /// <summary>
        /// Like _zczb, _je is a non-nullable decimal that reads as 0 until assigned.
        /// </summary>
        private decimal _je;
        private string _xh;
        private string _zyhwmc;
        private string _kpdate_start;
        private string _kpdate_end;
        private string _kpdate_quantum;
        /// <summary>
        /// _areacodeName is stored apart from _areacode, and assigning areacode leaves it
        /// unchanged, so the two stay in step only if both are set.
        /// </summary>
        private string _areacodeName;
        private string _nsrzh_id;
        /// <summary>
        /// 修改前的开户行、联系电话、视图ID（对应属性赋值时记下）
        /// </summary>
        public string khhOld;
        /// <summary>
        /// Each Old field holds the value from just before the latest assignment, not the first
        /// value loaded. For example, setting lxdh to "A" and then "B" leaves lxdhOld as "A".
        /// </summary>
        public string lxdhOld;
        public string view_IDOld;
        /// <summary>
        /// 变更记录，每条以 "<br>" 开头
        /// </summary>
        public string stateInfo;
        /// <summary>
        /// 代码表所在数据库的连接，由使用记录的一方传入
        /// </summary>
        [NonSerialized]
        public IDbConnection conn;
        /// <summary>
        /// ghs_id is the only member in this class that carries the Property attribute with "Key",
        /// and it is a plain read/write value with no side effects.
        /// </summary>
        [Property("Key")]
        public string ghs_id
        {
            set { _ghs_id = value; }
            get { return _ghs_id; }
        }
        /// <summary>
        /// 社会信用代码
        /// </summary>
        public string shxy_no
        {
            // shxy_no exposes no setter, so, like the other getter-only members here, its value
            // can change only through code inside this class that writes the backing field.
            get { return _shxy_no; }
        }
        public string nsrdj_no
        {
            set { _nsrdj_no = value; }
            get { return _nsrdj_no; }
        }
        public string nsrmc
        {
            get { return _nsrmc; }
        }
        public string nsrxydj
        {
            set {
                 _nsrxydj = value;
            }
            get { return _nsrxydj; }
        }
        public string zcdz
        {
            set { _zcdz = value; }
            get { return _zcdz; }
        }
        public string scjydz
        {
            set { _scjydz = value; }
            get { return _scjydz; }
        }
        public string fddbrxm
        {
            set { _fddbrxm = value; }
            get { return _fddbrxm; }
        }
        public string fddbrsfzjhm
        {
            set {  _fddbrsfzjhm = value;    }
            get { return _fddbrsfzjhm; }
        }
        public string frlxfs
        {
            get { return _frlxfs; }
        }
        public string cwfzrxm
        {
            set { _cwfzrxm = value; 
            }
            get { return _cwfzrxm; }
        }
        public string cwfzrsfzjhm
        {
            set { _cwfzrsfzjhm = value; }
            get { return _cwfzrsfzjhm; }
        }
        public string cwlxfs
        {
            set { _cwlxfs = value; }
            get { return _cwlxfs; }
        }
        public string sqr
        {
            set { _sqr = value; }
            get { return _sqr; }
        }
        public DateTime? sq_date
        {
            get { return _sq_date; }
        }
        public string sq_yy
        {
            set { _sq_yy = value; }
            get { return _sq_yy; }
        }
        public string spr
        {
            get { return _spr; }
        }
        public DateTime? sp_date
        {
            set { _sp_date = value; }
            get { return _sp_date; }
        }
        public string sp_flag
        {
            get { return _sp_flag; }
        }
        public string spyj
        {
            get { return _spyj; }
        }
        public string qxsqr
        {
            set { _qxsqr = value; }
            get { return _qxsqr; }
        }
        public DateTime? qxsq_date
        {
            get { return _qxsq_date; }
        }
        public string qxsq_yy
        {
            set { _qxsq_yy = value; }
            get { return _qxsq_yy; }
        }
        public string qxspr
        {
            set { _qxspr = value; }
            get { return _qxspr; }
        }
        public DateTime? qxsp_date
        {
            get { return _qxsp_date; }
        }
        public string qxsp_flag
        {
            get { return _qxsp_flag; }
        }
        public string qxspyj
        {
            set { _qxspyj = value; }
            get { return _qxspyj; }
        }
        public string zrbz
        {
            get { return _zrbz; }
        }
        public DateTime? cl_date
        {
            set { _cl_date = value; }
            get { return _cl_date; }
        }
        public DateTime? rd_date
        {
            set { _rd_date = value; }
            get { return _rd_date; }
        }
        /// <summary>
        /// zczb is read-only through the property and returns 0 while _zczb is unassigned.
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
            set { _cjr = value; }
            get { return _cjr; }
        }
        public DateTime? cj_date
        {
            set { _cj_date = value; }
            get { return _cj_date; }
        }
        public string op_user
        {
            get { return _op_user; }
        }
        public DateTime? op_date
        {
            get { return _op_date; }
        }
        public string tz_user
        {
            get { return _tz_user; }
        }
        public DateTime? tz_date
        {
            set { _tz_date = value; }
            get { return _tz_date; }
        }
        public string note
        {
            set { _note = value; }
            get { return _note; }
        }
        public string khh
        {
            set{
                {
                // The previous value is read through the getter before the field changes. This
                // happens on every assignment, even when the new value equals the old one, so
                // assigning the same value twice makes khhOld equal to the current value.
                this.khhOld = this.khh;
                }
                // On a fresh object the first assignment leaves khhOld null, because the getter
                // returns the still-unset field.
                _khh = value;
            }
            get { return _khh; }
        }
          
        public string acc_no
        {
            get { return _acc_no; }
        }
        public string lxr
        {
            set { _lxr = value; }
            get { return _lxr; }
        }
        public string lxdh
        {
            set {

                {
                    // As in khh, the copy happens on every assignment, including when the value is
                    // unchanged, and it always happens before _lxdh is overwritten.
                    this.lxdhOld = this.lxdh;
                }
                 
                _lxdh = value; }
            get { return _lxdh; }
        }
        public string yjdz
        {
            get { return _yjdz; }
        }
        /// <summary>
        /// flag is checked against sp_flag, which has no setter here, so the outcome depends on
        /// whatever _sp_flag already holds at the moment flag is assigned.
        /// </summary>
        public string flag
        {
             
            set {
                // The incoming status is checked against the current sp_flag, in that argument
                // order. If Func.CanChangeStatus rejects the pair, its message is thrown as a plain Exception.
                string msg = "";
                // The check runs before _flag is assigned, so a rejected status is not stored.
                if (!Func.CanChangeStatus(this.sp_flag, value,out msg))
                    throw new Exception(msg);
                _flag = value;
               
            
            }
            get { return _flag; }
        }
        public string cp_sp_flag
        {
            set { _cp_sp_flag = value; }
            get { return _cp_sp_flag; }
        }
        public string cp_flag
        {
            set { _cp_flag = value; }
            get { return _cp_flag; }
        }
        public string cp_tz_user
        {
            set { _cp_tz_user = value; }
            get { return _cp_tz_user; }
        }
        public DateTime? cp_tz_date
        {
            set { _cp_tz_date = value; }
            get { return _cp_tz_date; }
        }
        public string g_type
        {
            get { return _g_type; }
        }
        public string gb
        {
            set 
            {
               
                // gb is stored as given, and assigning it does not update gbname.
                _gb = value; 
                 
            }
            get { return _gb; }
        }
        public string gbname
        {
            get { return _gbname; }
        }
        public DateTime? yj_gh_st_date
        {
            get { return _yj_gh_st_date; }
        }
        public DateTime? yj_gh_end_date
        {
            set { _yj_gh_end_date = value;  }
            get { return _yj_gh_end_date; }
        }
        public string yj_qksm
        {
            set {  _yj_qksm = value; }
            get { return _yj_qksm; }
        }
        public DateTime? yj_cx_date
        {
            get { return _yj_cx_date; }
        }
        public DateTime? yj_hc_date
        {
            set { _yj_hc_date = value; }
            get { return _yj_hc_date; }
        }
        public string gzjb
        {
            get { return _gzjb; }
        }
        public string djyy
        {
            get { return _djyy; }
        }
        public DateTime? st_date
        {
            get { return _st_date; }
        }
        public DateTime? end_date
        {
            set {
                
                _end_date = value;

         
           }
            get { return _end_date; }
        }
        public string sffxqy
        {
            get { return _sffxqy; }
        }
        public string qydm
        {
            get { return _qydm; }
        }
        public string view_ID
        {

            set
            {
                {
                    // view_IDOld follows the same rule as khhOld: it takes the value from just
                    // before this assignment, including when the new value is the same.
                    this.view_IDOld = this.view_ID;
                }
                _view_ID = value;
            }
            get { return _view_ID; }
        }
        public string tmsba_flag
        {
            get { return _tmsba_flag; }
        }
        public string wtdb_flag
        {
            get { return _wtdb_flag; }
        }
        public string zfdb_flag
        {
            get { return _zfdb_flag; }
        }
        public string cpcode
        {
                   

              set {


              _cpcode = value;
            }
            get { return _cpcode; }
        }
        public string bljd
        {
            set { _bljd = value; }
            get { return _bljd; }
        }
        public string zfht_no
        {
            set { _zfht_no = value; }
            get { return _zfht_no; }
        }
        public string areacode
        {
            set {
                // areacode records no change in stateInfo and does not refresh areacodeName.
                _areacode = value;
            }
            get { return _areacode; }
        }
        public string AddUserID
        {
            get { return _AddUserID; }
        }
        public string AddTime
        {
            get { return _AddTime; }
        }
        public string UpdateUserID
        {
            get { return _UpdateUserID; }
        }
        public string UpdateTime
        {
            // UpdateTime can be assigned through the property, while UpdateUserID, AddUserID and
            // AddTime are read-only here.
            set { _UpdateTime = value; }
            get { return _UpdateTime; }
        }
        public string sendStates
        {
            get { return _sendStates; }
        }
        public string bljdStates
        {
            get { return _bljdStates; }
        }
        /// <summary>
        /// sendTime returns the non-nullable _sendTime, so callers get DateTime.MinValue rather
        /// than null when no send time was recorded.
        /// </summary>
        public DateTime sendTime
        {
            get { return _sendTime; }
        }
        public string record_ID
        {
            get { return _record_ID; }
        }
        public string ba_flag
        {
            get { return _ba_flag; }
        }
        public string wtdbUpload_flag
        {
            set { _wtdbUpload_flag = value; }
            get { return _wtdbUpload_flag; }
        }
        public string email_flag
        {
            set { _email_flag = value; }
            get { return _email_flag; }
        }
        public string ywlx
        {
            set { _ywlx = value; }
            get { return _ywlx; }
        }
        public DateTime? dw_ins_time
        {
            set { _dw_ins_time = value; }
            get { return _dw_ins_time; }
        }
        public string sf_cktmsbaqy
        {
            get { return _sf_cktmsbaqy; }
        }
        public string sf_ckghqy
        {
            set { _sf_ckghqy = value; }
            get { return _sf_ckghqy; }
        }
        public DateTime? cktmsbarq
        {
            set { _cktmsbarq = value; }
            get { return _cktmsbarq; }
        }
        public string djzclxmc
        {
            get { return _djzclxmc; }
        }
        public string nsrlbmc
        {
            get { return _nsrlbmc; }
        }
        public string qylx_dm
        {
            set { _qylx_dm = value; }
            get { return _qylx_dm; }
        }
        public string qylx_mc
        {
            set { _qylx_mc = value; }
            get { return _qylx_mc; }
        }
        public string qyxz
        {
            set { _qyxz = value; }
            get { return _qyxz; }
        }
        public string qyxz_mc
        {
            get {

                // No stored value is returned here. Every read passes the current qyxz code and
                // conn to StringHelper.getDropDownListName, so the name follows later changes to
                // qyxz, and reading it needs conn to be assigned.
                return StringHelper.getDropDownListName(this.qyxz, conn);
            }
        }
        public string flgl_dm
        {
            get { return _flgl_dm; }
        }
        public string nsrzt_dm
        {
            set {
                // nsrzt_dm and nsrzt_mc are set independently, so changing the code does not
                // update the stored name.
                _nsrzt_dm = value;
            }
            get { return _nsrzt_dm; }
        }
        public string nsrzt_mc
        {
            set {
                _nsrzt_mc = value;
            }
            get { return _nsrzt_mc;}
        }
        public string jyfw
        {
            set { _jyfw = value; }
            get { return _jyfw; }
        }
        public string gbhy_dl_dm
        {
            get { return _gbhy_dl_dm; }
        }
        public string gbhy_dl_mc
        {
            set { _gbhy_dl_mc = value; }
            get { return _gbhy_dl_mc; }
        }
        public string gbhy_zl_dm
        {
            get { return _gbhy_zl_dm; }
        }
        public string gbhy_zl_mc
        {
            set { _gbhy_zl_mc = value; }
            get { return _gbhy_zl_mc; }
        }
        public string gbhy_dm
        {
            set {

                // The comparison runs against the current code before _gbhy_dm is replaced, so
                // assigning the same code again adds nothing. String != compares contents, so a
                // change from null to a code counts as a change.
                if (value != this.gbhy_dm)
                    stateInfo += "<br>基本注册信息:由[" + this.gbhy_mc + "]变更为[" +
                        Func.FirstCodedName(StringHelper.getDropDownListValue(value, conn), "hy_ml_name", "hy_ml_code", string.Empty) + "]";


                // The code is stored whether or not an entry was appended. A null stateInfo is
                // treated as empty by string concatenation, so the first entry starts the text.
                _gbhy_dm = value;
            
            }
            get { return _gbhy_dm; }
        }
        public string gbhy_mc
        {
            set {
                // Assigning gbhy_mc changes neither gbhy_dm nor stateInfo, but it decides the old
                // name shown in the next gbhy_dm change entry.
                _gbhy_mc = value;
            }
            get { return _gbhy_mc; }
        }
        public string sj_dm
        {
            set { _sj_dm = value; }
            get { return _sj_dm; }
        }
        public string sj_mc
        {
            get { return _sj_mc; }
        }
        public string ds_dm
        {
            set {
             
          
              // Unlike gbhy_dm, both the old name and the new name are looked up from codes
              // through conn, so this entry does not depend on ds_mc. For example, with ds_dm
              // holding "A", assigning "B" appends one entry built from the names for "A" and "B",
              // and assigning "B" again appends nothing.
              if (value != this.ds_dm)
                  stateInfo += "<br>纳税人市地:由" + StringHelper.getDropDownListName(this.ds_dm, conn) + "变更为" + StringHelper.getDropDownListName(value, conn);
              // The assignment comes after the comparison so that the ds_dm getter still returns
              // the old code while the entry is built.
              _ds_dm=value;
            
            }
            get { return _ds_dm; }
        }
        public string ds_mc
        {
            get { return _ds_mc; }
        }
        public string qx_dm
        {
            set 
            {
                // Unlike ds_dm, qx_dm records no entry in stateInfo, so district changes are not
                // listed among the change records.
                _qx_dm = value;
            }
           
            get 
            { 
                return _qx_dm; 
            }
         
        }
        public string qx_mc
        {
            get { return _qx_mc; }
        }
        public string zdsswf_sl
        {
            set { _zdsswf_sl = value; }
            get { return _zdsswf_sl; }
        }
        public string qsgg_sl
        {
            set { _qsgg_sl = value; }
            get { return _qsgg_sl; }
        }
        public string xzcfgs_sl
        {
            set { _xzcfgs_sl = value; }
            get { return _xzcfgs_sl; }
        }
        public string sxqymd_sl
        {
            get { return _sxqymd_sl; }
        }
        public string jyycml_sl
        {
            set { _jyycml_sl = value; }
            get { return _jyycml_sl; }
        }
        public string fz_zf
        {
            set { _fz_zf = value; }
            get { return _fz_zf; }
        }
        public string fxdj
        {
            set { _fxdj = value; }
            get { return _fxdj; }
        }
        public string ysfxdj
        {
            set { _ysfxdj = value; }
            get { return _ysfxdj; }
        }
        /// <summary>
        /// je is read-only through the property and reads 0 until _je is set inside the class.
        /// </summary>
        public decimal je
        {
            get { return _je; }
        }
        public string xh
        {
            set { _xh = value; }
            get { return _xh; }
        }
        public string zyhwmc
        {
            set { _zyhwmc = value; }
            get { return _zyhwmc; }
        }
        /// <summary>
        /// The invoicing period values are plain strings. Nothing here checks that the start comes
        /// before the end, or derives kpdate_quantum from them.
        /// </summary>
        public string kpdate_start
        {
            set { _kpdate_start = value; }
            get { return _kpdate_start; }
        }
        public string kpdate_end
        {
            set { _kpdate_end = value; }
            get { return _kpdate_end; }
        }
        public string kpdate_quantum
        {
            set { _kpdate_quantum = value; }
            get { return _kpdate_quantum; }
        }
        /// <summary>
        /// areacodeName is assigned separately from areacode, so a caller that changes areacode has
        /// to set the matching name as well for the two to agree.
        /// </summary>
        public string areacodeName
        {
            set { _areacodeName = value; }
            get { return _areacodeName; }
        }
        /// <summary>
        /// nsrzh_id is a plain stored value with no lookup or change tracking, like most of the
        /// properties above.
        /// </summary>
        public string nsrzh_id
        {
            set { _nsrzh_id = value; }
            get { return _nsrzh_id; }
        }
        #endregion Model

    }
}
