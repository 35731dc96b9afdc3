
/*
 * Stores one feedback record as twelve string auto-properties with no logic or validation. A new
 * instance holds null in every field.
 */
namespace Entities.EVBEVELEntities
{
    /// <summary>
    /// 验证反馈记录
    /// </summary>
    public class YZQRecordInfo
    {
        #region 字段属性
        public string yzqfk_record_ID
        {
            get;
            set;
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string ywlx
        {
            get;
            set;
        }
        /// <summary>
        /// 申报月份
        /// </summary>
        public string sb_ym
        {
            // Kept as text, so the month format is whatever the caller writes, and nothing here
            // parses it.
            get;
            set;
        }
        /// <summary>
        /// 附件本地url
        /// </summary>
        public string filename
        {
            get;
            set;
        }
        /// <summary>
        /// 反馈状态
        /// </summary>
        public string fkzt
        {
            get;
            set;
        }
        /// <summary>
        /// 反馈信息
        /// </summary>
        public string fkxx
        {
            get;
            set;
        }
        /// <summary>
        /// 预估支付是否标记(y/n)
        /// </summary>
        public string flag
        {
            // The y/n rule is only documented: the type is string, so any value, including null,
            // is accepted.
            get;
            set;
        }
        /// <summary>
        /// 填报类型：Tb申报表、Jg结果表、chaxun查询表
        /// </summary>
        public string tabType
        {
            // The three listed values are not enforced here, and any string can be stored.
            get;
            set;
        }
        public string AddUserID
        {
            get;
            set;
        }
        /// <summary>
        /// The audit times are strings, not DateTime, so this class guarantees no format or
        /// ordering for them.
        /// </summary>
        public string AddTime
        {
            get;
            set;
        }
        public string UpdateUserID
        {
            get;
            set;
        }
        public string UpdateTime
        {
            get;
            set;
        }
        #endregion //字段属性
    }
}
