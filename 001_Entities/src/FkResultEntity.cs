namespace Entities
{
    /// <summary>
    /// 反馈报文结果实体
    /// </summary>
    public class FkResultEntity
    {
        /// <summary>
        /// 生成的文件名称
        /// </summary>
        public string fileName { get; set; }

        /// <summary>
        /// 生成的文件ID
        /// </summary>
        public string atta { get; set; }


    }
}
