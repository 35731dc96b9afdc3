/*
 * Holds one product line of a contract as an entity derived from ParentClass. Writable properties
 * do not store into their private fields directly: each setter hands the inherited Set_Validate
 * method the object, a column-name string and the value, so any update made through a setter goes
 * through that method. Properties without a setter only return their field, so they can be read
 * but not assigned through this class.
 */
using System;
using System.Data.Sql;
namespace Entities.RiskControlEntities
{
    /// <summary>
    /// ContractProductItem:实体类
    /// </summary>
    public class ContractProductItem : ParentClass
    {
        private string _gxht_cpqd_id;
        private string _gxht_id;
        private string _cmname;
        private string _ggxh;
        private string _unitcode;
        /// <summary>
        /// Decimal fields start at zero and the DateTime? fields at null until something assigns
        /// them.
        /// </summary>
        private decimal _qnt;
        private decimal _pri;
        private decimal _je;
        private string _op_user;
        private DateTime? _op_date;
        private string _tz_user;
        private DateTime? _tz_date;
        private string _note;
        /// <summary>
        /// Marks ContractProductId as the key for code that reads the Property attribute; this
        /// property has no setter.
        /// </summary>
        [Property("Key")]
        public string ContractProductId
        {
            get { return _gxht_cpqd_id; }
        }
        public string ContractId
        {
            set { this.Set_Validate(this, "gxht_id", value); }
            get { return _gxht_id; }

        }
        public string cmname
        {
            set { this.Set_Validate(this, "cmname", value); }
            get { return _cmname; }
        }

        public string Specification
        {
            // The string passed is the field-style name "ggxh", not the property name, so renaming
            // the property leaves the name sent to Set_Validate unchanged.
            set { this.Set_Validate(this, "ggxh", value); }
            get { return _ggxh; }
        }
        public string unitcode
        {
            set { this.Set_Validate(this, "unitcode", value); }
            get { return _unitcode; }
        }
        public decimal Quantity
        {
            set { this.Set_Validate(this, "qnt", value); }
            get { return _qnt; }
        }
        public decimal UnitPrice
        {
            set { this.Set_Validate(this, "pri", value); }
            get { return _pri; }
        }
        /// <summary>
        /// No setter, so TotalAmount cannot be assigned through this property even though Quantity
        /// and UnitPrice can.
        /// </summary>
        public decimal TotalAmount
        {

            get { return _je; }
        }
        public string op_user
        {

            get { return _op_user; }
        }
        public DateTime? op_date
        {
            set { this.Set_Validate(this, "op_date", value); }
            get { return _op_date; }
        }
        public string tz_user
        {
            set { this.Set_Validate(this, "tz_user", value); }
            get { return _tz_user; }
        }
        public DateTime? tz_date
        {

            get { return _tz_date; }
        }
        public string Remark
        {

            get { return _note; }
        }
    }
}
