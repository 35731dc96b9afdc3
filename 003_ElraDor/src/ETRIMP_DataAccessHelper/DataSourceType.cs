namespace ETRIMP_DataAccessHelper
{
    /// <summary>
    /// 查询的数据源
    /// </summary>
    public enum DataSourceType
    {
        /// <summary>
        /// 用户表 user_info
        /// </summary>
        USERINFO
    }
}
