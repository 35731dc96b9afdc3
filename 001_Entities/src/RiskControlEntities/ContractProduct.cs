/*
 * Holds one contract-product record as private fields behind public properties, with no logic of
 * its own. Some properties can be read and written, others only read. Decimal fields start at
 * zero, while strings and nullable dates start at null.
 */
using System;
namespace Entities.RiskControlEntities
{
    /// <summary>
    /// 这是一个实体类
    /// </summary>
    public class ContractProduct : ParentClass
    {
        private string _gxht_cpqd_id;
        /// <summary>
        /// ContractProductId is the only property marked with the Property("Key") attribute. It and
        /// ContractId are plain strings with no format or null checks.
        /// </summary>
        [Property("Key")]
        public string ContractProductId
        {
            get { return _gxht_cpqd_id; }
            set { _gxht_cpqd_id = value; }
        }

        private string _gxht_id;
        public string ContractId
        {
            get { return _gxht_id; }
            set { _gxht_id = value; }
        }

        /// <summary>
        /// cmname has no setter, nor do Specification, Quantity, Amount, op_user, tz_date, st_date
        /// and FreezeReason. Code outside this class cannot assign them through the property, and
        /// this class never assigns their fields itself, so they read as null or zero by default.
        /// </summary>
        private string _cmname;
        public string cmname
        {
            get { return _cmname; }
        }

        private string _ggxh;
        public string Specification
        {
            get { return _ggxh; }
        }

        private string _unitcode;
        public string unitcode
        {
            get { return _unitcode; }
            set { _unitcode = value; }
        }

        private decimal _qnt;
        public decimal Quantity
        {
            get { return _qnt; }
        }

        private decimal _pri;
        public decimal Price
        {
            get { return _pri; }
            set { _pri = value; }
        }

        /// <summary>
        /// Amount returns its stored field and is not derived here. For example, Quantity 3 and
        /// Price 2.5 do not make Amount 7.5 through this class.
        /// </summary>
        private decimal _je;
        public decimal Amount
        {
            get { return _je; }
        }

        private string _op_user;
        public string op_user
        {
            get { return _op_user; }
        }

        /// <summary>
        /// A null date means no value. Callers must check HasValue before reading Value, which
        /// throws on null.
        /// </summary>
        private Nullable<DateTime> _op_date;
        public Nullable<DateTime> op_date
        {
            get { return _op_date; }
            set { _op_date = value; }
        }

        private string _tz_user;
        public string tz_user
        {
            get { return _tz_user; }
            set { _tz_user = value; }
        }

        private Nullable<DateTime> _tz_date;
        public Nullable<DateTime> tz_date
        {
            get { return _tz_date; }
        }

        private string _note;
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        private string _cmcode;
        public string cmcode
        {
            get { return _cmcode; }
            set { _cmcode = value; }
        }

        private string _fx_flag;
        public string fx_flag
        {
            get { return _fx_flag; }
            set { _fx_flag = value; }
        }

        private string _gzjb;
        public string ControlLevel
        {
            get { return _gzjb; }
            set { _gzjb = value; }
        }

        /// <summary>
        /// Nothing here requires st_date to fall before end_date, or either of them to be set.
        /// </summary>
        private Nullable<DateTime> _st_date;
        public Nullable<DateTime> st_date
        {
            get { return _st_date; }
        }

        private Nullable<DateTime> _end_date;
        public Nullable<DateTime> end_date
        {
            get { return _end_date; }
            set { _end_date = value; }
        }

        private string _djyy;
        public string FreezeReason
        {
            get { return _djyy; }
        }

    }
}
