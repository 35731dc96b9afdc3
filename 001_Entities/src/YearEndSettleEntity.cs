
namespace Entities
{
    /// <summary>
    /// Report row whose fields map to report columns by position, Column1 to Column10. Every value,
    /// quantities and weights included, is text, so numbers must be converted to strings to be
    /// stored and parsed back before any arithmetic.
    /// </summary>
    public class YearEndSettleEntity
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string Column1 { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string Column2 { get; set; }

        /// <summary>
        /// 进口数量
        /// </summary>
        public string Column3 { get; set; }

        /// <summary>
        /// 已加工
        /// </summary>
        public string Column4 { get; set; }
        /// <summary>
        /// 剩余数量
        /// </summary>
        public string Column5 { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string Column6 { get; set; }

        /// <summary>
        /// 未加工
        /// </summary>
        public string Column7 { get; set; }

        /// <summary>
        /// 剩余数量
        /// </summary>
        public string Column8 { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string Column9 { get; set; }

        /// <summary>
        /// 边角料重量
        /// </summary>
        public string Column10 { get; set; }
    }
}
