/*
 * Holds a fifteen-field serializable record deriving from ParentClass: twelve strings and three
 * nullable dates. Public names are English while each private field keeps a short lowercase name,
 * and no member validates input or keeps another in step, so pairs such as op_user and op_date are
 * only consistent if callers set both.
 */
using System;
namespace Entities.RiskControlEntities
{
    /// <summary>
    /// ForwarderBlacklist:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class ForwarderBlacklist : ParentClass
    {
        /// <summary>
        /// Empty parameterless constructor: all strings start as null and the three dates start
        /// without a value.
        /// </summary>
        public ForwarderBlacklist()
        { }
        #region Model
        private string _hdxy_id;
        private string _hd_mc;
        private string _nsrdj_no;
        private string _scjydz;
        private string _lxr;
        private string _lxdh;
        private string _khh;
        private string _acc_no;
        private string _sqr;
        private DateTime? _sq_date;
        private string _op_user;
        private DateTime? _op_date;
        private string _tz_user;
        private DateTime? _tz_date;
        private string _note;
        /// <summary>
        /// ContractId is the only member tagged Property("Key"); its backing field is _hdxy_id, so
        /// code that matches by name must use the property name.
        /// </summary>
        [Property("Key")]
        public string ContractId
        {
            set { _hdxy_id = value; }
            get { return _hdxy_id; }
        }
        /// <summary>
        /// Each English property writes to a differently named field, for example ForwarderName to
        /// _hd_mc; renaming one side needs the matching getter and setter changed too.
        /// </summary>
        public string ForwarderName
        {
            set { _hd_mc = value; }
            get { return _hd_mc; }
        }
        /// <summary>
        /// 纳税人登记号
        /// </summary>
        public string TaxpayerRegistrationNo
        {
            set { _nsrdj_no = value; }
            get { return _nsrdj_no; }
        }
        public string BusinessAddress
        {
            set { _scjydz = value; }
            get { return _scjydz; }
        }
        public string ContactPerson
        {
            set { _lxr = value; }
            get { return _lxr; }
        }
        public string ContactPhone
        {
            set { _lxdh = value; }
            get { return _lxdh; }
        }
        public string BankName
        {
            set { _khh = value; }
            get { return _khh; }
        }
        public string AccountNumber
        {
            set { _acc_no = value; }
            get { return _acc_no; }
        }
        public string Applicant
        {
            set { _sqr = value; }
            get { return _sqr; }
        }
        /// <summary>
        /// Nullable so an unset date differs from any real DateTime; check HasValue before reading
        /// Value, which throws when no date is set.
        /// </summary>
        public DateTime? sq_date
        {
            set { _sq_date = value; }
            get { return _sq_date; }
        }
        public string op_user
        {
            set { _op_user = value; }
            get { return _op_user; }
        }
        public DateTime? op_date
        {
            set { _op_date = value; }
            get { return _op_date; }
        }
        public string tz_user
        {
            set { _tz_user = value; }
            get { return _tz_user; }
        }
        public DateTime? tz_date
        {
            set { _tz_date = value; }
            get { return _tz_date; }
        }
        /// <summary>
        /// note is free text with no length or content check in this class.
        /// </summary>
        public string note
        {
            set { _note = value; }
            get { return _note; }
        }
        #endregion Model
    }
}
