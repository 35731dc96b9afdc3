/*
 * Carries customer, agent, agreement and bank account identifiers as plain string properties with
 * no validation or behaviour, unlike the ParentClass entities that send their setters through
 * Set_Validate.
 */
namespace Entities.WM.WZFEntities.InterfaceEntities
{
    public class InterfaceWtdbInfo
    {
        /// <summary>
        /// The empty constructor leaves every property null until a caller or object initializer
        /// assigns it.
        /// </summary>
        public InterfaceWtdbInfo()
        { }

        #region Model

        public string CustomerInfoId { get; set; }
        public string TaxpayerRegNo { get; set; }
        public string AgentTaxpayerRegNo { get; set; }
        public string zfCpcode { get; set; }
        public string zfName { get; set; }
        public string zfAreaCode { get; set; }
        public string AgreementNo { get; set; }
        /// <summary>
        /// 开户银行名称
        /// </summary>
        public string bkname { get; set; }
        public string accNo { get; set; }
        public string areaCode { get; set; }
        public string viewID { get; set; }

        #endregion Model

    }
}
