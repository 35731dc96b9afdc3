
namespace Entities
{
    /// <summary>
    /// 征免方式
    /// </summary>
    public class ExemptionMode
    {
        /// <summary>
        /// 征免方式代码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 征免方式名称
        /// </summary>
        public string name { get; set; }
    }
}
