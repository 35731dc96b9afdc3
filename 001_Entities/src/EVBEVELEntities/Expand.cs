/*
 * Plain data carriers for values passed between business systems: every subclass inherits CPCODE
 * from Expand and adds its own string-only query or upload criteria, with no validation or parsing
 * of any value.
 */
namespace Entities.EVBEVELEntities
{
    /// <summary>
    /// 扩展字段，用于各业务系统之间的数据传递，可以包含：业务节点ID、系统ID、业务节点名称、任务状态等
    /// </summary>
    public class Expand
    {
        /// <summary>
        /// 企业代码
        /// </summary>
        public string CPCODE { get; set; }
    }

    /// <summary>
    /// 资源配置==》资源示判查询之扩展字段
    /// </summary>
    public class ZYSPQueryExpand : Expand
    {
        public string UUID { get; set; }
    }

    /// <summary>
    /// 资源配置==》资源示判上报之扩展字段
    /// </summary>
    public class ZYSPUploadExpand : Expand
    {
        /// <summary>
        /// Both range bounds stay strings; nothing here checks their format or that START_TFRQ
        /// comes before END_TFRQ.
        /// </summary>
        public string START_TFRQ { get; set; }
        public string END_TFRQ { get; set; }
    }

    /// <summary>
    /// 外贸大征信之北京业务：关联交易查询扩展字段
    /// </summary>
    public class WtdbBAQueryExpand : Expand
    {
        public string SC_CPCODE { get; set; }
        public string WM_DLCKXY_NO { get; set; }
        public string DBTSXY_NO { get; set; }
        /// <summary>
        /// Paging values are strings too, so any numeric meaning is left to the code that reads
        /// them.
        /// </summary>
        public string PAGE_PER_NUM { get; set; }
        public string PAGE_NEXT_NUM { get; set; }
        public string START_OP_DATE { get; set; }
        public string END_OP_DATE { get; set; }
    }

     /// <summary>
    /// 隐患报告==》查询之扩展字段
    /// </summary>
    public class BgdQueryExpand : Expand
    {
        public string UUID { get; set; }
    }
}
