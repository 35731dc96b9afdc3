/*
 * Holds one risk-control adjustment record as private backing fields behind public properties, and
 * derives from ParentClass. AdjustmentId carries a Property attribute whose argument is "Key". The
 * setters only store values and the getters only return them, so nothing is checked or converted.
 */
namespace Entities.RiskControlEntities {
    public class RiskControlAdjustment:ParentClass
    {
        private string _AdjustmentId;
        /// <summary>
        /// The attribute only attaches the string "Key" to this property. Nothing in this class
        /// reads it.
        /// </summary>
        [Property("Key")]
        public string AdjustmentId
        {
            set { _AdjustmentId = value; }
            get { return _AdjustmentId; }
        }
		private string _cmcode;
        /// <summary>
        /// There is no setter, so code outside the class cannot assign cmcode through this
        /// property.
        /// </summary>
        public string cmcode
        {
            get { return _cmcode; }
        }
		private string _cmname;
        public string cmname
        {
            set { _cmname = value; }
            get { return _cmname; }
        }
		private string _TaxpayerRegistrationNo;
        public string TaxpayerRegistrationNo
        {
            set { _TaxpayerRegistrationNo = value; }
            get { return _TaxpayerRegistrationNo; }
        }
		private string _PeriodYearMonth;
        /// <summary>
        /// The value is a plain string, so nothing here enforces a year-month format.
        /// </summary>
        public string PeriodYearMonth
        {
            set { _PeriodYearMonth = value; }
            get { return _PeriodYearMonth; }
        }
		private decimal _Amount;
        /// <summary>
        /// Decimal keeps base-ten fractions exact, with no binary rounding.
        /// </summary>
        public decimal Amount
        {
            set { _Amount = value; }
            get { return _Amount; }
        }
		private string _flag;
        public string flag
        {
            set { _flag = value; }
            get { return _flag; }
        }
		private string _note;
        public string note
        {
            get { return _note; }
        }
		private string _AddUserID;
        public string AddUserID
        {
            get { return _AddUserID; }
        }
		private string _AddTime;
        /// <summary>
        /// AddTime and UpdateTime are stored as strings and are not parsed when set.
        /// </summary>
        public string AddTime
        {
            set { _AddTime = value; }
            get { return _AddTime; }
        }
		private string _UpdateUserID;
        public string UpdateUserID
        {
            get { return _UpdateUserID; }
        }
		private string _UpdateTime;
        public string UpdateTime
        {
            set { _UpdateTime = value; }
            get { return _UpdateTime; }
        }
    }
}
