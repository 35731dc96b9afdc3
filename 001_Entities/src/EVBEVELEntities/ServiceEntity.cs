namespace Entities.EVBEVELEntities
{
    /// <summary>
    /// Root of the request and reply envelope: SERVICE holds HEAD and BODY.
    /// </summary>
    public class ServiceEntity
    {
        public ServiceBody SERVICE { get; set; }

    }

    public class ServiceBody
    {
        public Head HEAD { get; set; }
        public Body BODY { get; set; }
    }

    public class Head
    {
        /// <summary>
        /// 渠道标识 如：EVBEVEL
        /// </summary>
        public string CHANNEL_ID { get; set; }
        /// <summary>
        /// 请求流水 如：1111111111111111111111
        /// </summary>
        public string TRAN_ID { get; set; }
        /// <summary>
        /// 交易码 如：DZFP_01_11
        /// </summary>
        public string TRAN_SWCODE { get; set; }
        /// <summary>
        /// 验证串
        /// </summary>
        public string TRAN_TOKEN { get; set; }
        /// <summary>
        /// 交易序列号，一般为请求流水，如：RZFP01_003_00_000000000000000000001
        /// </summary>
        public string TRAN_SEQ { get; set; }
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TRAN_DATE { get; set; }


        /// <summary>
        /// Reply status, paging data and the request-specific extension all sit in the head, not in
        /// BODY, which declares no members.
        /// </summary>
        public RtnStatusInfo RTN_STATUS_INFO { get; set; }
        /// <summary>
        /// Page numbers are strings, so callers must parse them and must handle null or empty
        /// values when a reply has no paging.
        /// </summary>
        public RtnDataInfo RTN_DATA_INFO { get; set; }
        /// <summary>
        /// Typed as the base Expand, so any derived extension, such as the query or upload expand
        /// classes, can be assigned here.
        /// </summary>
        public Expand EXPAND { get; set; }
    }

    /// <summary>
    /// 返回信息
    /// </summary>
    public class RtnStatusInfo
    {
        /// <summary>
        /// 返回码 000000表示成功
        /// </summary>
        public string RTN_CODE { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string RTN_MSG { get; set; }
    }

    /// <summary>
    /// 返回数据批次信息
    /// </summary>
    public class RtnDataInfo
    {
        /// <summary>
        /// 总页数
        /// </summary>
        public string PAGE_TOTAL_NUM { get; set; }
        /// <summary>
        /// 当前页码
        /// </summary>
        public string PAGE_NUM { get; set; }
    }

    /// <summary>
    /// 返回集合
    /// </summary>
    public class Body
    {

    }
}
