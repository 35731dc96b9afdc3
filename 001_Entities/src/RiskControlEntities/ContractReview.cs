/*
 * Holds one contract review record as a set of properties over private fields, and derives from
 * ParentClass. Each property reads or writes exactly one field with no validation, conversion or
 * cross-field logic, so values stay exactly as assigned. Properties with only a getter have no
 * writer anywhere in this class, so through it their fields keep their defaults: null for strings
 * and nullable dates, zero for decimals. No setter touches another field, so callers may assign
 * properties in any order.
 */
using System;

namespace Entities.RiskControlEntities
{
    /// <summary>
    /// Adds only properties and fields; nothing here overrides or calls anything from ParentClass.
    /// </summary>
    public class ContractReview : ParentClass
    {
        #region Primitive Properties

        /// <summary>
        /// ReportId is the only member carrying an attribute, marking it as the key, yet it has no
        /// setter, so its key value cannot be assigned through this class.
        /// </summary>
        [Property("Key")]
        public string ReportId
        {
            get { return _sb_id; }
        }

        public string ReportMonth
        {
            get { return _sb_ym; }
        }

        /// <summary>
        /// ht_num, ContractCode and ContractId read three separate fields; nothing keeps them
        /// consistent with one another.
        /// </summary>
        public string ht_num
        {
            get { return _ht_num; }
            set { _ht_num = value; }
        }

        public string ContractName
        {
            get { return _ht_mc; }
            set { _ht_mc = value; }
        }

        public string ReportBatch
        {
            get { return _sb_pc; }
        }

        public string ReportNumber
        {
            get { return _sb_no; }
            set { _sb_no = value; }
        }

        public string DeclarationNo
        {
            get { return _bgd_no; }
            set { _bgd_no = value; }
        }

        public string inv_no
        {
            get { return _inv_no; }
            set { _inv_no = value; }
        }

        /// <summary>
        /// A null date here, as in every nullable date property, means no value has been stored;
        /// there is no default date.
        /// </summary>
        public Nullable<global::System.DateTime> jxs_date
        {
            get { return _jxs_date; }
            set { _jxs_date = value; }
        }

        public string bicode
        {
            get { return _bicode; }
        }

        public decimal OriginalAmount
        {
            get { return _yb_amt; }
            set { _yb_amt = value; }
        }

        /// <summary>
        /// Any decimal is accepted, including zero or negative rates, since the setter only stores
        /// the value.
        /// </summary>
        public decimal ExchangeRate
        {
            get { return _yb_hl; }
            set { _yb_hl = value; }
        }

        /// <summary>
        /// RmbAmount only returns its stored field. This class never derives it from
        /// OriginalAmount and ExchangeRate, so setting either of those leaves it unchanged.
        /// </summary>
        public decimal RmbAmount
        {
            get { return _rmb_amt; }
        }

        public string sh_bicode
        {
            get { return _sh_bicode; }
            set { _sh_bicode = value; }
        }

        public string sh_biname
        {
            get { return _sh_biname; }
            set { _sh_biname = value; }
        }

        /// <summary>
        /// ReviewedInsuranceAmount is read-only but UnreviewedInsuranceAmount is settable. Nothing
        /// here keeps the two summing to OriginalAmount.
        /// </summary>
        public decimal ReviewedInsuranceAmount
        {
            get { return _ysh_yb_amt; }
        }

        public decimal UnreviewedInsuranceAmount
        {
            get { return _wsh_yb_amt; }
            set { _wsh_yb_amt = value; }
        }

        /// <summary>
        /// UnreviewedRatio is stored, not computed: with OriginalAmount 200 and
        /// UnreviewedInsuranceAmount set to 50, the ratio stays at whatever was last assigned
        /// rather than becoming 0.25.
        /// </summary>
        public decimal UnreviewedRatio
        {
            get { return _wsh_bl; }
            set { _wsh_bl = value; }
        }

        /// <summary>
        /// The reason code has no setter while ReviewReason does, so changing the reason text never
        /// changes the code.
        /// </summary>
        public string ReviewReasonCode
        {
            get { return _bnsh_yycd; }
        }

        public string ReviewReason
        {
            get { return _bnsh_yy; }
            set { _bnsh_yy = value; }
        }

        public string zm_type
        {
            get { return _zm_type; }
        }

        public Nullable<global::System.DateTime> htsh_date
        {
            get { return _htsh_date; }
            set { _htsh_date = value; }
        }

        public string ContractCode
        {
            get { return _ht_no; }
            set { _ht_no = value; }
        }

        public string Remark
        {
            get { return _note; }
            set { _note = value; }
        }

        /// <summary>
        /// The flag properties are plain strings with no allowed set of values; sb_flag and sh_flag
        /// can be set, while rd_flag, StatusFlag and sp_flag cannot.
        /// </summary>
        public string sb_flag
        {
            get { return _sb_flag; }
            set { _sb_flag = value; }
        }

        public string rd_flag
        {
            get { return _rd_flag; }
        }

        public string sh_flag
        {
            get { return _sh_flag; }
            set { _sh_flag = value; }
        }

        /// <summary>
        /// Setting op_user does not stamp op_date, which has no setter; tz_user and tz_date, by
        /// contrast, are both settable and independent.
        /// </summary>
        public string op_user
        {
            get { return _op_user; }
            set { _op_user = value; }
        }

        public Nullable<global::System.DateTime> op_date
        {
            get { return _op_date; }
        }

        public string tz_user
        {
            get { return _tz_user; }
            set { _tz_user = value; }
        }

        public Nullable<global::System.DateTime> tz_date
        {
            get { return _tz_date; }
            set { _tz_date = value; }
        }

        public string rsv_str
        {
            get { return _rsv_str; }
            set { _rsv_str = value; }
        }

        public string StatusFlag
        {
            get { return _flag; }
        }

        public string ReportReserved
        {
            get { return _sb_rsv; }
            set { _sb_rsv = value; }
        }

        public string SourceNumber
        {
            get { return _ycj_no; }
            set { _ycj_no = value; }
        }

        public string ProcessId
        {
            get { return _lcid; }
            set { _lcid = value; }
        }

        /// <summary>
        /// Creator, Approver and Applicant can be set, but their matching dates cj_date, sp_date
        /// and sq_date cannot, so assigning a person leaves the date unchanged.
        /// </summary>
        public string Creator
        {
            get { return _cjr; }
            set { _cjr = value; }
        }

        public Nullable<global::System.DateTime> cj_date
        {
            get { return _cj_date; }
        }

        public string Approver
        {
            get { return _spr; }
            set { _spr = value; }
        }

        public Nullable<global::System.DateTime> sp_date
        {
            get { return _sp_date; }
        }

        public string sp_flag
        {
            get { return _sp_flag; }
        }

        /// <summary>
        /// ApprovalOpinion, like sp_flag, is getter-only, so the approval outcome cannot be
        /// recorded through this class.
        /// </summary>
        public string ApprovalOpinion
        {
            get { return _spyj; }
        }

        public string ContractId
        {
            get { return _ht_id; }
        }

        public string Applicant
        {
            get { return _sqr; }
            set { _sqr = value; }
        }

        public Nullable<global::System.DateTime> sq_date
        {
            get { return _sq_date; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Each field backs exactly one property and none has an initializer, so a new instance
        /// starts with nulls and zeros throughout.
        /// </summary>
        private string _sb_id;

        private string _sb_ym;

        private string _ht_num;

        private string _ht_mc;

        private string _sb_pc;

        private string _sb_no;

        private string _bgd_no;

        private string _inv_no;

        private Nullable<global::System.DateTime> _jxs_date;

        private string _bicode;

        /// <summary>
        /// The decimal amount fields start at zero, so an unset amount cannot be told apart from a
        /// real zero.
        /// </summary>
        private decimal _yb_amt;

        private decimal _yb_hl;

        private decimal _rmb_amt;

        private string _sh_bicode;

        private string _sh_biname;

        private decimal _ysh_yb_amt;

        private decimal _wsh_yb_amt;

        private decimal _wsh_bl;

        private string _bnsh_yycd;

        private string _bnsh_yy;

        private string _zm_type;

        private Nullable<global::System.DateTime> _htsh_date;

        private string _ht_no;

        private string _note;

        private string _sb_flag;

        private string _rd_flag;

        private string _sh_flag;

        private string _op_user;

        private Nullable<global::System.DateTime> _op_date;

        private string _tz_user;

        private Nullable<global::System.DateTime> _tz_date;

        private string _rsv_str;

        private string _flag;

        private string _sb_rsv;

        private string _ycj_no;

        private string _lcid;

        private string _cjr;

        private Nullable<global::System.DateTime> _cj_date;

        private string _spr;

        private Nullable<global::System.DateTime> _sp_date;

        private string _sp_flag;

        private string _spyj;

        private string _ht_id;

        private string _sqr;

        /// <summary>
        /// The last field backs sq_date; it has no setter, so it stays null unless written outside
        /// this class.
        /// </summary>
        private Nullable<global::System.DateTime> _sq_date;

        #endregion

    }
}
