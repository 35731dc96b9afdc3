/*
 * Holds one record in private fields, each exposed by a property: nine strings and three nullable
 * DateTime values, which need the System import. Callers can set only TaxpayerRegistrationNo,
 * TaxpayerName, Applicant, sq_date and op_date. The key, RecordId, and the remaining properties
 * are get-only.
 */
using System;

namespace Entities.RiskControlEntities
{
    ///<summary>
    ///代开负数发票白名单管理 Business Entity For Data Table:ghs_hmd
    ///</summary>
    public class TaxpayerRiskRecord : ParentClass
    {
        #region Variables
        private string _ghs_id;
        private string _nsrdj_no;
        private string _nsrmc;
        private string _acc_no;
        private string _nsrxydj;
        private string _sqr;
        /// <summary>
        /// DateTime? lets a date be absent, with null standing for unset. The time fields in the
        /// other record classes are plain strings instead.
        /// </summary>
        private DateTime? _sq_date;
        private string _op_user;
        private DateTime? _op_date;
        private string _tz_user;
        private DateTime? _tz_date;
        private string _note;
        #endregion
        #region Properties
        /// <summary>
        /// RecordId carries the Property("Key") attribute and returns _ghs_id. It has no setter, so
        /// callers cannot assign the key through this property.
        /// </summary>
        [Property("Key")]
        public string RecordId
        {
            get { return _ghs_id; }

        }
        public string TaxpayerRegistrationNo
        {
            get { return _nsrdj_no; }
            set { _nsrdj_no = value; }
        }
        public string TaxpayerName
        {
            get { return _nsrmc; }
            set { _nsrmc = value; }
        }
        public string AccountNo
        {
            get { return _acc_no; }

        }
        /// <summary>
        /// CreditGrade returns _nsrxydj and is get-only.
        /// </summary>
        public string CreditGrade
        {
            get { return _nsrxydj; }

        }
        public string Applicant
        {
            get { return _sqr; }
            set { _sqr = value; }
        }
        public DateTime? sq_date
        {
            get { return _sq_date; }
            set { _sq_date = value; }
        }
        public string op_user
        {
            get { return _op_user; }

        }
        public DateTime? op_date
        {
            get { return _op_date; }
            set { _op_date = value; }
        }
        public string tz_user
        {
            get { return _tz_user; }

        }
        /// <summary>
        /// tz_date has no setter, while sq_date and op_date do, so callers can assign only those
        /// two dates.
        /// </summary>
        public DateTime? tz_date
        {
            get { return _tz_date; }

        }
        public string note
        {
            get { return _note; }

        }
        #endregion

    }
}
