namespace Entities.SC.RiskControlEnttities
{
    /// <summary>
    /// 风险纳税人标识表
    /// </summary>
    public class risk_fxxx:ParentClass
    {
        /// <summary>
        /// 文书文号
        /// </summary>
        public string cmcode { get; set; }
        /// <summary>
        /// 是否风险
        /// </summary>
        public string isFxFlag { get; set; }
        /// <summary>
        /// 关注级别
        /// </summary>
        public string WatchLevel { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string stDate { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string endDate { get; set; }
        /// <summary>
        /// 登记原因
        /// </summary>
        public string RegistrationReason { get; set; }
        /// <summary>
        /// 纳税人登记号
        /// </summary>
        public string TaxpayerRegistrationNo { get; set; }
    }
}
