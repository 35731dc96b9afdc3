namespace Entities.EVBEVELEntities
{
    /// <summary>
    /// Both shard values are strings; this type does no checking of them.
    /// </summary>
    public class YzqJLJGHXFKSQExpand : Expand
    {
        /// <summary>
        /// 分库参数
        /// </summary>
        public string FK_CPCODE { get; set; }

        /// <summary>
        /// 分库参数
        /// </summary>
        public string FK_SB_YM { get; set; } 
    }
}
