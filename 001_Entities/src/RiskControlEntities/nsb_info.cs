/*
 * Holds one tax declaration record, with current and cumulative amounts, as a ParentClass-derived
 * entity. Most setters pass a column-name string and the value to the inherited Set_Validate
 * method instead of writing the backing field, and getters read the underscore fields.
 * TaxDeclarationId, UpdateTime and CarryOverDeductibleAmount are auto-properties, so they are
 * stored and returned directly without Set_Validate. Properties such as PayableTax have no setter
 * and only expose their field.
 */
using System.Data.Sql;
namespace Entities.RiskControlEntities
{
    /// <summary>
    /// nsb_info:实体类
    /// </summary>
    public class nsb_info : Entities.ParentClass
    {
        private string _sb_ym;
        private decimal _rmb_amt;
        /// <summary>
        /// Each _lj field pairs with a field of the same name without the suffix; the getters
        /// expose them as RmbAmountCumulative and CumulativeDeductibleTax.
        /// </summary>
        private decimal _rmb_amt_lj;
        private decimal _bmzdkse;
        private decimal _bmzdkse_lj;
        private decimal _xxse;
        private decimal _jxse;
        private decimal _sqldse;
        private decimal _jxsezc;
        private decimal _ytse;
        private decimal _cbse;
        private decimal _ydkse;
        private decimal _sdkse;
        private decimal _ynse;
        private decimal _qmldse;
        private string _sb_flag;
        private string _sh_flag;
        private string _note;
        private string _flag;
        /// <summary>
        /// The Key attribute sits on an auto-property, so unlike the key in ContractProductItem
        /// this identifier can be assigned directly.
        /// </summary>
        [Property("Key")]
        public string TaxDeclarationId { get; set; }
        public string DeclarationMonth
        {
            get { return _sb_ym; }
        }
        public decimal RmbAmount
        {
            get { return _rmb_amt; }
        }
        public decimal RmbAmountCumulative
        {
            get { return _rmb_amt_lj; }
        }
        public decimal CurrentPeriodDeductibleTax
        {
            set { this.Set_Validate(this, "bmzdkse", value); }
            get { return _bmzdkse; }
        }
        public decimal CumulativeDeductibleTax
        {

            get { return _bmzdkse_lj; }
        }
        public decimal OutputTaxAmount
        {
            set { this.Set_Validate(this, "xxse", value); }
            get { return _xxse; }
        }
        public decimal InputTaxAmount
        {
            set { this.Set_Validate(this, "jxse", value); }
            get { return _jxse; }
        }
        /// <summary>
        /// This property keeps the same name as the string it passes to Set_Validate, while
        /// neighbours such as InputTaxAmount pass short names like "jxse".
        /// </summary>
        public decimal sqldse
        {
            set { this.Set_Validate(this, "sqldse", value); }
            get { return _sqldse; }
        }
        public decimal InputTaxReversal
        {
            set { this.Set_Validate(this, "jxsezc", value); }
            get { return _jxsezc; }
        }
        public decimal PayableTax
        {

            get { return _ytse; }
        }
        public decimal TaxPaidAmount
        {

            get { return _cbse; }
        }
        public decimal DeductibleTaxCarriedOver
        {
            set { this.Set_Validate(this, "ydkse", value); }
            get { return _ydkse; }
        }
        public decimal sdkse
        {

            get { return _sdkse; }
        }
        public decimal TaxDue
        {
            set { this.Set_Validate(this, "ynse", value); }
            get { return _ynse; }
        }
        public decimal ClosingCarryForwardTax
        {

            get { return _qmldse; }
        }
        public string sb_flag
        {

            get { return _sb_flag; }
        }
        public string sh_flag
        {

            get { return _sh_flag; }
        }
        public string Remark
        {
            // Remark passes "note", the field name without its underscore; every setter here
            // follows that same pattern to name its field.
            set { this.Set_Validate(this, "note", value); }
            get { return _note; }
        }
        /// <summary>
        /// UpdateTime is a string rather than a DateTime, and it is stored directly without going
        /// through Set_Validate.
        /// </summary>
        public string UpdateTime { get; set; }
        public string Status
        {

            get { return _flag; }
        }
        /// <summary>
        /// This value is held apart from the _ydkse field that DeductibleTaxCarriedOver returns, so
        /// the two properties do not share storage.
        /// </summary>
        public decimal CarryOverDeductibleAmount { get; set; }
    }

}
