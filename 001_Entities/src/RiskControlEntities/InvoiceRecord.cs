/*
 * Holds one invoice's data in private fields that the property getters return directly. Six
 * properties also have setters, and none of them writes a field. Each setter instead passes the
 * MethodInfo of its own set accessor to the base class's SetValue, along with an array holding the
 * instance and the new value. The other seven properties are read-only in this class.
 */
namespace Entities.RiskControlEntities
{
    using System;

    public class InvoiceRecord : ParentClass
    {
        /// <summary>
        /// Backing fields read by the getters below; no setter in this class assigns them directly.
        /// </summary>
        private string _recordId;
        private string _invoiceType;
        private string _invoiceContent;
        private string _billingType;
        private string _specialInvoiceNo;
        /// <summary>
        /// Nullable, so an invoice with no issue date reads as null rather than DateTime.MinValue;
        /// the decimal fields read as 0 until given a value.
        /// </summary>
        private DateTime? _issueDate;
        private decimal _amount;
        private decimal _taxRate;
        private decimal _taxAmount;
        private string _sellerTaxId;
        private string _sellerName;
        private string _startPage;
        private string _endPage;

        /// <summary>
        /// The only property carrying the "Key" attribute, and it has no setter here.
        /// </summary>
        [Property("Key")]
        public string RecordId
        {
            get
            {
                return this._recordId;
            }
        }

        public string InvoiceType
        {
            get
            {
                return this._invoiceType;
            }
            set
            {
                // The instance goes first and the new value second, the same two-element layout
                // used by every setter in the class.
                object[] objArray1 = new object[] { this, value };
                // Called inside the accessor, GetCurrentMethod yields the set_InvoiceType
                // MethodInfo rather than a PropertyInfo.
                base.SetValue(System.Reflection.MethodInfo.GetCurrentMethod(), objArray1);
            }
        }

        public string InvoiceContent
        {
            get
            {
                return this._invoiceContent;
            }
        }

        public string BillingType
        {
            get
            {
                return this._billingType;
            }
        }

        public string SpecialInvoiceNo
        {
            get
            {
                return this._specialInvoiceNo;
            }
            set
            {
                object[] objArray1 = new object[] { this, value };
                base.SetValue(System.Reflection.MethodInfo.GetCurrentMethod(), objArray1);
            }
        }

        public DateTime? IssueDate
        {
            get
            {
                return this._issueDate;
            }
        }

        public decimal Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                object[] objArray1 = new object[] { this, value };
                // The decimal value is boxed when stored in the object array.
                base.SetValue(System.Reflection.MethodInfo.GetCurrentMethod(), objArray1);
            }
        }

        public decimal TaxRate
        {
            get
            {
                return this._taxRate;
            }
        }

        public decimal TaxAmount
        {
            get
            {
                return this._taxAmount;
            }
        }

        public string SellerTaxId
        {
            get
            {
                return this._sellerTaxId;
            }
            set
            {
                object[] objArray1 = new object[] { this, value };
                base.SetValue(System.Reflection.MethodInfo.GetCurrentMethod(), objArray1);
            }
        }

        public string SellerName
        {
            get
            {
                return this._sellerName;
            }
            set
            {
                object[] objArray1 = new object[] { this, value };
                base.SetValue(System.Reflection.MethodInfo.GetCurrentMethod(), objArray1);
            }
        }

        public string StartPage
        {
            get
            {
                return this._startPage;
            }
            set
            {
                object[] objArray1 = new object[] { this, value };
                // This is the last setter in the class; EndPage below is read-only, unlike
                // StartPage.
                base.SetValue(System.Reflection.MethodInfo.GetCurrentMethod(), objArray1);
            }
        }

        public string EndPage
        {
            get
            {
                return this._endPage;
            }
        }
    }
}
