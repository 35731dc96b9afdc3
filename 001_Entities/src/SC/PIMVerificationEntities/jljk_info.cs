/*
 * Data-only entity deriving from ParentClass that groups string identifiers and codes, two dates,
 * five decimal amounts and text audit fields. Every property reads, and where it has a setter
 * writes, its own private backing field with no validation or conversion. PimVerificationId is the
 * only auto-implemented property and the only one tagged with Property("Key").
 */
using System;

namespace Entities.SC.PIMVerificationEntities
{
    public class jljk_info : ParentClass
    {
        /// <summary>
        /// Carries the same Property("Key") marker that role_info puts on Role_ID; no other
        /// property in this class has it.
        /// </summary>
        [Property("Key")]
        public string PimVerificationId { get; set; }
        private string _sb_ym;
        public string sb_ym
        {
            get { return _sb_ym; }
            set { _sb_ym = value; }
        }
        private string _sb_no;
        public string sb_no
        {
            get { return _sb_no; }
            set { _sb_no = value; }
        }
        private string _hgdjc_no;
        public string hgdjc_no
        {
            get { return _hgdjc_no; }
            set { _hgdjc_no = value; }
        }
        /// <summary>
        /// Non-nullable DateTime, so if never assigned it holds DateTime.MinValue rather than null,
        /// and an unset date cannot be told apart from that value.
        /// </summary>
        private DateTime _lj_date;
        public DateTime lj_date
        {
            get { return _lj_date; }
            set { _lj_date = value; }
        }
        /// <summary>
        /// Nullable, unlike lj_date, so an absent value stays null; readers must check HasValue
        /// before using .Value, which throws when empty.
        /// </summary>
        private DateTime? _sbrq;
        public DateTime? sbrq
        {
            get { return _sbrq; }
            set { _sbrq = value; }
        }
        private string _bgd_no;
        public string bgd_no
        {
            get { return _bgd_no; }
            set { _bgd_no = value; }
        }
        /// <summary>
        /// Has only a getter, so code outside the class cannot assign it; the same holds for note,
        /// sb_flag, sh_flag, UpdateUserID, UpdateTime and hgname.
        /// </summary>
        private string _dlzm_no;
        public string dlzm_no
        {
            get { return _dlzm_no; }
        }
        private string _cmcode;
        public string cmcode
        {
            get { return _cmcode; }
            set { _cmcode = value; }
        }
        private string _cmname;
        public string cmname
        {
            get { return _cmname; }
            set { _cmname = value; }
        }
        private string _cmunit;
        public string cmunit
        {
            get { return _cmunit; }
            set { _cmunit = value; }
        }
        /// <summary>
        /// This and the following decimal amounts default to 0 when unset; decimal keeps base-10
        /// values exact, so 0.1 + 0.2 gives exactly 0.3, which double would not.
        /// </summary>
        private decimal _bg_qnt;
        public decimal bg_qnt
        {
            get { return _bg_qnt; }
            set { _bg_qnt = value; }
        }
        private decimal _usd_amt;
        public decimal usd_amt
        {
            get { return _usd_amt; }
            set { _usd_amt = value; }
        }
        private decimal _rmb_amt;
        public decimal rmb_amt
        {
            get { return _rmb_amt; }
            set { _rmb_amt = value; }
        }
        private decimal _hgsz_amt;
        public decimal hgsz_amt
        {
            get { return _hgsz_amt; }
            set { _hgsz_amt = value; }
        }
        private decimal _zcjs_amt;
        public decimal zcjs_amt
        {
            get { return _zcjs_amt; }
            set { _zcjs_amt = value; }
        }
        private string _tdcode_ID;
        public string tdcode_ID
        {
            get { return _tdcode_ID; }
            set { _tdcode_ID = value; }
        }
        private string _hgcode_ID;
        public string hgcode_ID
        {
            get { return _hgcode_ID; }
            set { _hgcode_ID = value; }
        }
        private string _note;
        public string note
        {
            get { return _note; }
        }
        private string _sb_flag;
        public string sb_flag
        {
            get { return _sb_flag; }
        }
        private string _sh_flag;
        public string sh_flag
        {
            get { return _sh_flag; }
        }

        private string _flag;
        public string flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        private string _AddUserID;
        public string AddUserID
        {
            get { return _AddUserID; }
            set { _AddUserID = value; }
        }
        /// <summary>
        /// Stored as text rather than DateTime, so no format is enforced here and any parsing or
        /// ordering by time must happen where the string is used.
        /// </summary>
        private string _AddTime;
        public string AddTime
        {
            get { return _AddTime; }
            set { _AddTime = value; }
        }
        private string _UpdateUserID;
        public string UpdateUserID
        {
            get { return _UpdateUserID; }
        }
        private string _UpdateTime;
        public string UpdateTime
        {
            get { return _UpdateTime; }
        }
        private string _bsy;
        public string bsy
        {
            get { return _bsy; }
            set { _bsy = value; }
        }
        private string _tdcode;
        public string tdcode
        {
            get { return _tdcode; }
            set { _tdcode = value; }
        }
        private string _tdname;
        public string tdname
        {
            get { return _tdname; }
            set { _tdname = value; }
        }
        private string _hgDm;
        public string hgDm
        {
            get { return _hgDm; }
            set { _hgDm = value; }
        }
        private string _hgname;
        public string hgname
        {
            get { return _hgname; }
        }
    }
}
