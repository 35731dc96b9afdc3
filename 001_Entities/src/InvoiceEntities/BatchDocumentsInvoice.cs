/*
 * Holds one invoice line for batch declaration export as plain data on a ParentClass subclass,
 * with no logic of its own. Most values come as quantity, amount and tax triples in three sets:
 * the "_last" set, the declared ("_sb") set and the "_next" set. Each decimal reads zero until it
 * is assigned. The class does not compute or check any relationship between the triples, the tax
 * rate and the amounts.
 */
using System;

namespace Entities.InvoiceEntities
{
    public class BatchDocumentsInvoice : ParentClass
    {
        /// <summary>
        /// TaxCategory stores its value in _sz, which reads null until it is assigned.
        /// </summary>
        private string _sz;       
        public string TaxCategory
        {
            get { return _sz; }
            set { _sz = value; }
        }

        private string _zyfp_no;

        /// <summary>
        /// This property has no setter, so code outside the class cannot assign the invoice number
        /// through it.
        /// </summary>
        public string SelfPrintedInvoiceNo
        {
            get { return _zyfp_no; }
        }

        /// <summary>
        /// DateTime is a value type, so kpdate reads DateTime.MinValue until _kpdate is set.
        /// </summary>
        private DateTime _kpdate;

        public DateTime kpdate
        {
            get { return _kpdate; }
        }

        private string _item_no;

        public string item_no
        {
            get { return _item_no; }
        }

        private string _fp_flag;

        public string fp_flag
        {
            get { return _fp_flag; }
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
        }

        private string _cmunit;

        public string cmunit
        {
            get { return _cmunit; }
            set { _cmunit = value; }
        }

        /// <summary>
        /// TaxRate is a decimal backed by _sl, and nothing here checks its range.
        /// </summary>
        private decimal _sl;

        public decimal TaxRate
        {
            get { return _sl; }
            set { _sl = value; }
        }

        private decimal _qnt;

        public decimal Quantity
        {
            get { return _qnt; }
            set { _qnt = value; }
        }

        private decimal _amt;

        public decimal Amount
        {
            get { return _amt; }
            set { _amt = value; }
        }

        private decimal _se;

        public decimal TaxAmount
        {
            get { return _se; }
            set { _se = value; }
        }

        /// <summary>
        /// All three "_last" values have getters only, so they cannot be assigned through these
        /// properties.
        /// </summary>
        private decimal _qnt_last;

        public decimal qnt_last
        {
            get { return _qnt_last; }
        }


        private decimal _amt_last;

        public decimal amt_last
        {
            get { return _amt_last; }
        }

        private decimal _se_last;

        public decimal se_last
        {
            get { return _se_last; }
        }

        /// <summary>
        /// In the declared set, quantity and amount are settable, but DeclaredTaxAmount has no
        /// setter.
        /// </summary>
        private decimal _qnt_sb;

        public decimal DeclaredQuantity
        {
            get { return _qnt_sb; }
            set { _qnt_sb = value; }
        }

        private decimal _amt_sb;

        public decimal DeclaredAmount
        {
            get { return _amt_sb; }
            set { _amt_sb = value; }
        }

        private decimal _se_sb;

        public decimal DeclaredTaxAmount
        {
            get { return _se_sb; }
        }

        /// <summary>
        /// The "_next" set follows the same pattern: quantity and amount are settable, while
        /// se_next has only a getter.
        /// </summary>
        private decimal _qnt_next;

        public decimal qnt_next
        {
            get { return _qnt_next; }
            set { _qnt_next = value; }
        }

        private decimal _amt_next;

        public decimal amt_next
        {
            get { return _amt_next; }
            set { _amt_next = value; }
        }

        private decimal _se_next;

        public decimal se_next
        {
            get { return _se_next; }
        }

        private string _note;

        public string Remark
        {
            get { return _note; }
            set { _note = value; }
        }



        #region 0708 新增账页导出此字段已经不属于申报导出data中的内容因此需要增加
        public string InvoiceListId
        { get; set; }
        public string BelongingMonth
        { get; set; }
        public string DeclarationNo
        { get; set; }
        public string SerialNo
        { get; set; }
        public string dpcode_ID
        { get; set; }
        public string dpcode
        { get; set; }
        public string dpname
        { get; set; }
        public string fpcode_ID
        { get; set; }
        public string InvoiceNo
        { get; set; }
        public string InvoiceCode
        { get; set; }
        public string ElectronicDeclarationNo
        { get; set; }
        public string sb_flag
        { get; set; }
        public string Status
        { get; set; }
        public string Operator
        { get; set; }
        /// <summary>
        /// AddTime is a DateTime here, but UpdateTime is a string, so the two are stored in
        /// different forms.
        /// </summary>
        public DateTime AddTime
        { get; set; }
        public string DeclarationReserve
        { get; set; }
        public string UpdateTime
        { get; set; }
        /// <summary>
        /// amt_next_hj and amt_next_hj_lower are strings kept apart from the decimal amt_next, and
        /// neither is derived from it.
        /// </summary>
        public string amt_next_hj
        { get; set; }
        public string amt_next_hj_lower
        { get; set; }
        public string p_fp_flag
        { get; set; }
        public string ParentTaxCategory
        { get; set; }
        #endregion
    }
}
