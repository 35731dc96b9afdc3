/*
 * Data holder for one seller-side electronic invoice line, with its tax ids, quantity, price,
 * amount, tax figures and matching state. It derives from ParentClass and exposes a read-only
 * collection of other instances of its own type.
 */
using System;
using System.Collections.ObjectModel;

namespace Entities.InvoiceEntities
{
    public class SellerElectronicInvoice : ParentClass
    {
        private ObservableCollection<SellerElectronicInvoice> _sellerInvoices;
        public ObservableCollection<SellerElectronicInvoice> SellerInvoices
        {
            get { return _sellerInvoices; }
        }
        public string SellerInvoiceId { get; set; }
        public string TaxControlCode { get; set; }
        /// <summary>
        /// IssueDate and BillingDate are non-nullable, so an unset date reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime IssueDate { get; set; }
        public DateTime BillingDate { get; set; }//开票日期
        public string SellerTaxId { get; set; }
        public string BuyerTaxId { get; set; }//购方税务登记号
        public string gfsCpcode { get; set; }//购方`cpcode`
        public string inv_no { get; set; }//发票号码
        public decimal Quantity { get; set; }//数量
        public string Unit { get; set; }//计量单位
        public decimal UnitPrice { get; set; }//单价
        public decimal Amount { get; set; }//金额
        public decimal TaxRate { get; set; }//消费税率 
        public decimal TaxAmount { get; set; }//消费税额
        public string note { get; set; }//备注
        public Boolean IsAutoMatched { get; set; }
        public string pp_flag { get; set; }//匹配标记
        /// <summary>
        /// The add and update times are strings, not DateTime, so their format is whatever the
        /// caller stores.
        /// </summary>
        public string AddTime { get; set; }//入库时间
        public string UpdateTime { get; set; }//更新时间
    }
}
