namespace Entities
{
    /// <summary>
    /// Plain code and name pair; unlike most entities here, not derived from ParentClass.
    /// </summary>
    public class TaxKinds
    {
        /// <summary>
        /// zslldm 征收率
        /// </summary>
        public string code { set; get; }

        /// <summary>
        /// zslldm_mc 征收率
        /// </summary>
        public string name { set; get; }
    }
}
