/*
 * Holds one subcontract record as private fields, each exposed by a property on a class that
 * extends ParentClass. Every setter stores the new value in its field and then calls SetChanged
 * with a lowercase key and that same value. The class keeps no other state or logic. Properties
 * without a setter only read their field, so nothing here reports changes for them.
 */
using System;

namespace Entities.RiskControlEntities {

    /// <summary>
    /// The parameterless constructor leaves every reference and nullable field null, Amount at zero
    /// and have_fj false until a setter assigns them.
    /// </summary>
    public class Subcontract : ParentClass {
        #region 成员变量
        private string _fbht_id;
        private string _xmht_id;
        private string _fbht_no;
        private string _ht_mc;
        private string _fbxm_mc;
        private string _fbxm_no;
        private string _cbdw;
        /// <summary>
        /// Decimal is not nullable, so an amount that was never set reads as 0 rather than null.
        /// </summary>
        private decimal _je;
        private DateTime? _kg_date;
        private string _gq;
        private DateTime? _jg_date;
        private string _cbfs;
        private string _cjr;
        private DateTime? _cj_date;
        private string _spr;
        private DateTime? _sp_date;
        private string _sp_flag;
        private string _spyj;
        private string _op_user;
        private DateTime? _op_date;
        private string _tz_user;
        private DateTime? _tz_date;
        private string _note;
        private string _flag;
        private string _gclx;
        private Byte[] _fj;
        private string _fj_name;
        private bool _have_fj;
        private string _bg_flag;
        #endregion

        #region 函数
        /// <summary>
        /// Constructor
        /// </summary>
        public Subcontract() {}
        #endregion

        #region 字段属性
        /// <summary>
        /// Carries a Property attribute with the argument "Key". Its setter reports "fbht_id",
        /// which is the backing field name without the underscore; every other setter follows the
        /// same pattern.
        /// </summary>
        [Property("Key")]
        public string SubcontractId {
            get { return _fbht_id; }
            set {
                _fbht_id = value;
                // The field is written before SetChanged runs, so it already holds the new value
                // by then. The key string is what gets reported, so renaming the property leaves
                // the key unchanged.
                this.SetChanged("fbht_id", value);
            }
        }
        public string ProjectContractId {
            get { return _xmht_id; }
            set {
                _xmht_id = value;
                this.SetChanged("xmht_id", value);
            }
        }
        /// <summary>
        /// Read-only, so _fbht_no cannot be assigned from outside and no key is ever reported for
        /// it. ProjectName, ProjectNo, Period, Creator, tz_date, Note and Attachment work the same
        /// way.
        /// </summary>
        public string SubcontractNo {
            get { return _fbht_no; }
        }
        public string ContractName {
            get { return _ht_mc; }
            set {
                _ht_mc = value;
                this.SetChanged("ht_mc", value);
            }
        }
        public string ProjectName {
            get { return _fbxm_mc; }
        }
        public string ProjectNo {
            get { return _fbxm_no; }
        }
        public string Contractor {
            get { return _cbdw; }
            set {
                _cbdw = value;
                this.SetChanged("cbdw", value);
            }
        }
        public decimal Amount {
            get { return _je; }
            set {
                _je = value;
                // No setter compares against the old value, so assigning the same amount again
                // still calls SetChanged.
                this.SetChanged("je", value);
            }
        }
        /// <summary>
        /// The key matches the property name here. Assigning null clears the date and is still
        /// reported.
        /// </summary>
        public DateTime? kg_date {
            get { return _kg_date; }
            set {
                _kg_date = value;
                this.SetChanged("kg_date", value);
            }
        }
        public string Period {
            get { return _gq; }
        }
        public DateTime? jg_date {
            get { return _jg_date; }
            set {
                _jg_date = value;
                this.SetChanged("jg_date", value);
            }
        }
        public string ContractMethod {
            get { return _cbfs; }
            set {
                _cbfs = value;
                this.SetChanged("cbfs", value);
            }
        }
        public string Creator {
            get { return _cjr; }
        }
        public DateTime? cj_date {
            get { return _cj_date; }
            set {
                _cj_date = value;
                this.SetChanged("cj_date", value);
            }
        }
        public string Approver {
            get { return _spr; }
            set {
                _spr = value;
                this.SetChanged("spr", value);
            }
        }
        public DateTime? sp_date {
            get { return _sp_date; }
            set {
                _sp_date = value;
                this.SetChanged("sp_date", value);
            }
        }
        /// <summary>
        /// Passed to SetChanged unchanged; nothing in this class checks or limits which strings are
        /// accepted.
        /// </summary>
        public string sp_flag {
            get { return _sp_flag; }
            set { _sp_flag = value;
                this.SetChanged("sp_flag", value);
            }
        }
        public string ApprovalOpinion {
            get { return _spyj; }
            set { _spyj = value;
                this.SetChanged("spyj", value);
            }
        }
        public string op_user {
            get { return _op_user; }
            set {
                _op_user = value;
                this.SetChanged("op_user", value);
            }
        }
        public DateTime? op_date {
            get { return _op_date; }
            set {
                _op_date = value;
                this.SetChanged("op_date", value);
            }
        }
        public string tz_user {
            get { return _tz_user; }
            set {
                _tz_user = value;
                this.SetChanged("tz_user", value);
            }
        }
        /// <summary>
        /// Unlike tz_user, this date has no setter, so assigning tz_user does not stamp a date in
        /// this class.
        /// </summary>
        public DateTime? tz_date {
            get { return _tz_date; }
        }
        public string Note {
            get { return _note; }
        }

        public string Flag {
            get
            {
                return _flag;
            }
            set
            {
                _flag = value;
                this.SetChanged("flag", value);
            }
        }

        public string ProjectType
        {
            get { return _gclx; }
            set { 
                _gclx = value;
                this.SetChanged("gclx", value);
            }
        }
        /// <summary>
        /// Returns the stored array reference itself. A caller that edits its elements changes the
        /// entity's data without any SetChanged call.
        /// </summary>
        public byte[] Attachment
        {
            get { return _fj; }
        }
        public string fj_name {
            get { return _fj_name; }
            set { _fj_name = value;
                this.SetChanged("fj_name", value);
            }
        }
        /// <summary>
        /// Assigned separately from the attachment bytes and fj_name; no code here keeps the three
        /// in agreement.
        /// </summary>
        public bool have_fj {
            get { return _have_fj; }
            set { _have_fj = value;
                this.SetChanged("have_fj", value);
            }
        }
        /// <summary>
        /// Like the other setters, this one records the "bg_flag" key after the field is written.
        /// </summary>
        public string bg_flag {
            get { return _bg_flag; }
            set {
                _bg_flag = value;
                this.SetChanged("bg_flag", value);
            }
        }
        #endregion

    }
}
