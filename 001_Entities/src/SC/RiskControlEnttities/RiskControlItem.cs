/*
 * Holds one risk-control line, linked by string ids to a contract and a risk-control record, with
 * descriptive text, quantity, price, amount, two user and date pairs, and a remark. Every property
 * reads or writes its own private field with no checks or derived values. op_user and tz_user are
 * getter-only, unlike the other properties. The object only carries these values between other
 * code.
 */
using System;
namespace Entities.SC.RiskControlEnttities
{
    public class RiskControlItem : ParentClass
    {
        private string _itemId;
        private string _contractId;
        private string _riskControlId;
        private string _cmname;
        private string _specification;
        private string _unitcode;
        /// <summary>
        /// Decimal keeps counts and money in base ten, so sums like 0.1 plus 0.2 come out exact.
        /// </summary>
        private decimal _quantity;
        private decimal _price;
        private decimal _amount;
        private string _op_user;
        /// <summary>
        /// Nullable, so null means no date is held, which a plain DateTime cannot express.
        /// </summary>
        private DateTime? _op_date;
        private string _tz_user;
        private DateTime? _tz_date;
        private string _remark;
        /// <summary>
        /// Marks ItemId with the Property attribute given "Key"; only this property carries it.
        /// </summary>
        [Property("Key")]
        public string ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        public string ContractId
        {
            get { return _contractId; }
            set { _contractId = value; }
        }
        public string RiskControlId
        {
            get { return _riskControlId; }
            set { _riskControlId = value; }
        }
        /// <summary>
        /// op_user and tz_user have no setter, so only code inside this class can assign them.
        /// </summary>
        public string cmname
        {
            get { return _cmname; }
            set { _cmname = value; }
        }
        public string Specification
        {
            get { return _specification; }
            set { _specification = value; }
        }
        public string unitcode
        {
            get { return _unitcode; }
            set { _unitcode = value; }
        }
        public decimal Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// Set on its own; nothing here multiplies Quantity by Price, so a mismatch stays as
        /// written.
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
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
        public DateTime? tz_date
        {
            get { return _tz_date; }
            set { _tz_date = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
