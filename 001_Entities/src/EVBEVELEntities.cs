namespace Entities
{
    /// <summary>
    /// 数电系统接口类，调用数电系统返回数据Body字段中存储数据解析
    /// </summary>
    public class SDWebInterfaceEntity
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        public string ywlx { get; set; }

        /// <summary>
        /// 方法
        /// </summary>
        public string method { get; set; }

        /// <summary>
        /// 参数
        /// </summary>
        public string param { get; set; }

        /// <summary>
        /// 秘钥
        /// </summary>
        public string key { get; set; }
    }

    /// <summary>
    /// code is a string, so success means the text "0". Compare it as a string, not as a number.
    /// </summary>
    public class SDWebInterfaceReturnEntity
    {
        /// <summary>
        /// 解析成功code=0，其他失败
        /// </summary>
        public string code { get; set; }

        /// <summary>
        ///  msg是调用数电返回返回消息
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 这里是Body解析后XML数据
        /// </summary>
        public string Body { get; set; }
    }

    public class SDQueryRequestEntity
    {
        /// <summary>
        /// 字段	描述
        /// XTTS_SD_ID	主键
        /// User_ID	用户ID
        /// khda_ID	客户档案ID
        /// startCount	开始查询数据
        /// endCount	结束查询数据
        /// </summary>
        public string XTTS_SD_ID { get; set; }
        public string User_ID { get; set; }
        public string khda_ID { get; set; }
        /// <summary>
        /// The paging bounds are strings, so numeric conversion and range checks fall to whoever
        /// reads them.
        /// </summary>
        public string startCount { get; set; }
        public string endCount { get; set; }
    }

}
