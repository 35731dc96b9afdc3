namespace Entities.EVBEVELEntities
{
    /// <summary>
    /// Setters accept any string, including null, and area is not checked against any list.
    /// </summary>
    public class SKPInfo
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string taxNo { get; set; }
        /// <summary>
        /// 地区编码
        /// </summary>
        public string area { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string password { get; set; }
    }
}
