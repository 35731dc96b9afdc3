using System.Collections.Generic;
using Entities;

namespace Entities.EVBEVELEntities
{
    /// <summary>
    /// 分票信息查询EXPAND部分
    /// </summary>
    public class RZFPQueryExpand : Expand
    {
        /// <summary>
        /// 分票卡号
        /// </summary>
        public string FK_CPCODE { get; set; }
    }
    
    /// <summary>
    /// 风险预警查询EXPAND部分
    /// </summary>
    public class RiskInfoQueryExpand : Expand
    {
        /// <summary>
        /// 每页显示条数
        /// </summary>
        public string PAGE_PER_NUM { get; set; }
        /// <summary>
        /// 显示页码
        /// </summary>
        public string PAGE_NEXT_NUM { get; set; }
        /// <summary>
        /// 数组
        /// </summary>
        public List<RiskInfoQuery> TABLE { get; set; }
    }

    /// <summary>
    /// 风险预警开票请求
    /// </summary>
    public class RiskInfoQuery
    {
        /// <summary>
        /// Each entry is one key-value pair. VALUE is always text, so a boolean travels as a
        /// string, and FLAG ("0" string, "1" boolean) says how to read it. The paging fields in
        /// RiskInfoQueryExpand are strings too, and DZZSUploadExpand inherits SB_YM, DZTYPE and
        /// ATTA.
        /// </summary>
        public string KEY { get; set; }
        /// <summary>
        /// key: value 值
        /// </summary>
        public string VALUE { get; set; }
        /// <summary>
        /// 值类型0：string1：boolean
        /// </summary>
        public string FLAG { get; set; }
        /// <summary>
        /// 纳税人资格ID
        /// </summary>
        public string NSRZH_ID { get; set; }
    }

    /// <summary>
    /// 电子税票上传-印花税扩展字段
    /// </summary>
    public class DZYSUploadExpand : Expand
    {
        /// <summary>
        /// 税费所属月份,YYYYmm
        /// </summary>
        public string SB_YM { get; set; }
        /// <summary>
        /// 申报类型
        /// </summary>
        public string DZTYPE { get; set; }
        /// <summary>
        /// 附件内容
        /// </summary>
        public string ATTA { get; set; }
    }

    /// <summary>
    /// 电子税票上传
    /// </summary>
    public class DZZSUploadExpand : DZYSUploadExpand
    {
        /// <summary>
        /// 申报方式,1 = 正常申报 2 = 零申报
        /// </summary>
        public string SB_MODE { get; set; }
        /// <summary>
        /// 印花税申报编号
        /// </summary>
        public string YS_SB_ID { get; set; }
    }

}
