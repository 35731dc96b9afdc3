
namespace Entities
{
    /// <summary>
    /// Plain record with no key attribute and no ParentClass base, unlike the ParentClass entities
    /// here.
    /// </summary>
    public class CantExchangeCode
    {
        /// <summary>
        /// NO1BA中的商品ID
        /// </summary>
        public string bnshcode_ID { get; set; }

        /// <summary>
        /// 不能计算出创汇的商品编码
        /// </summary>
        public string bnshcode { get; set; }

        /// <summary>
        /// 不能计算出创汇的商品名称
        /// </summary>
        public string bnshname { get; set; }

        /// <summary>
        /// 转卖市场及逻辑处理方式
        /// </summary>
        public string zmcl { get; set; }
    }
}
