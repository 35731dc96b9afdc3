/*
 * Exposes one taxpayer contact record as read-only properties over private fields: identifiers,
 * names, job title, mail address, level, flags and two user and date pairs. RecordId carries
 * Property("Key"), and no member of this class writes any field, so the getters only pass through
 * whatever the fields hold.
 */
using System;

namespace Entities.RiskControlEntities
{
    public class TaxpayerContact : ParentClass
    {
        private string _yx_id;
        [Property("Key")]
        public string RecordId
        {
            get { return _yx_id; }
        }

        private string _nsrmc;
        public string TaxpayerName
        {
            get { return _nsrmc; }
        }

        private string _lxr;
        public string ContactName
        {
            get { return _lxr; }
        }

        private string _zw;
        public string JobTitle
        {
            get { return _zw; }
        }

        private string _yjdz;
        public string MailAddress
        {
            get { return _yjdz; }
        }

        private string _rsv_flag;
        public string rsv_flag
        {
            get { return _rsv_flag; }
        }

        private string _op_user;
        public string op_user
        {
            get { return _op_user; }
        }

        /// <summary>
        /// Nullable, so a record with no operation date yields null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _op_date;
        public DateTime? op_date
        {
            get { return _op_date; }
        }

        private string _tz_user;
        public string tz_user
        {
            get { return _tz_user; }
        }

        /// <summary>
        /// Also nullable; tz_user and tz_date form a second user and date pair alongside op_user
        /// and op_date.
        /// </summary>
        private DateTime? _tz_date;
        public DateTime? tz_date
        {
            get { return _tz_date; }
        }

        private string _ghs_id;
        public string TaxpayerId
        {
            get { return _ghs_id; }
        }

        private string _lev;
        public string Level
        {
            get { return _lev; }
        }

    }
}
