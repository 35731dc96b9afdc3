/*
 * Holds one outward invoice record as plain get/set properties on a ParentClass subclass. It
 * stores values only and has no validation or logic.
 */
using System;

namespace Entities.InvoiceEntities
{
    /// <summary>
    /// 出库发票
    /// </summary>
    public class OutwardInvoice : ParentClass
    {


        public string ckfp_ID { get; set; }
        /// <summary>
        /// Nullable so an invoice without an issue date keeps null instead of DateTime.MinValue.
        /// The same holds for lj_date.
        /// </summary>
        public DateTime? kprq { get; set; }
        /// <summary>
        /// Starts as "", so a new instance returns an empty inv_no rather than null, unlike the
        /// other string properties.
        /// </summary>
        string _inv_no = "";
        public string inv_no { get { return _inv_no; } set { _inv_no = value; } }
        public string bgd_no { get; set; }
        public decimal je { get; set; }
        public string ht_no { get; set; }
        public string yd_no { get; set; }
        public decimal yb_amt { get; set; }
        public string ydgname { get; set; }
        public string zygname { get; set; }
        public string sbzt { get; set; }
        public string note { get; set; }

        /// <summary>
        /// 离境日
        /// </summary>
        public DateTime? lj_date { get; set; }
        public string AddTime { get; set; }
        public string UpdateTime { get; set; }
        /// <summary>
        /// 提单号
        /// </summary>
        public string dlzm_no { get; set; }

    }
}
