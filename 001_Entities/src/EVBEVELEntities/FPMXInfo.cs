namespace Entities.EVBEVELEntities
{
    /// <summary>
    /// The date and both amounts are strings. Convert noTaxAmount and taxNum before summing, and
    /// convert invoiceDate before comparing.
    /// </summary>
    public class FPMXInfo
    {
        /// <summary>
        /// 发票代码
        /// </summary>
        public string invoiceCode { get; set; }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string invoiceNum { get; set; }
        /// <summary>
        /// 开票日期
        /// </summary>
        public string invoiceDate { get; set; }
        /// <summary>
        /// 不含税金额
        /// </summary>
        public string noTaxAmount { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public string taxNum { get; set; }
    }
}
