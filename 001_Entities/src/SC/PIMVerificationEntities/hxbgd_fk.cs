using System;

namespace Entities.SC.PIMVerificationEntities
{
    /// <summary>
    /// One feedback line for a customs declaration, keyed by hxbgd_fk_ID. The customs code and name
    /// appear twice, as tdcode/tdname and as kacode/name, and each pair is documented as taken from
    /// the checkpoint. fstcount, rmb_amt and usd_amt are non-nullable, so a missing figure reads 0.
    /// lj_date and sbrq are nullable. jckbzChinese is its own property, and nothing here fills it
    /// from jckbz.
    /// </summary>
    public class hxbgd_fk : ParentClass
    {
        /// <summary>
        /// 核销单反馈_ID
        /// </summary>
        [Property("Key")]
        public String hxbgd_fk_ID { get; set; }

        /// <summary>
        /// 备案号
        /// </summary>
        public String ba_no { get; set; }

        /// <summary>
        /// 进出口标志
        /// </summary>
        public String jckbz { get; set; }

        /// <summary>
        /// 报关单号
        /// </summary>
        public String bgd_no { get; set; }

        /// <summary>
        /// 核销日期
        /// </summary>
        public DateTime? lj_date { get; set; }

        /// <summary>
        /// 申报时间
        /// </summary>
        public DateTime? sbrq { get; set; }

        /// <summary>
        /// 卡口ID
        /// </summary>
        public String kacode_ID { get; set; }

        /// <summary>
        /// 海关（来自卡口）
        /// </summary>
        public String tdcode { get; set; }

        /// <summary>
        /// 海关（来自卡口）
        /// </summary>
        public String kacode { get; set; }

        /// <summary>
        /// 海关名称（来自卡口）
        /// </summary>
        public String name { get; set; }

        /// <summary>
        /// 海关名称（来自卡口）
        /// </summary>
        public String tdname { get; set; }

        /// <summary>
        /// 类别
        /// </summary>
        public String lb { get; set; }

        /// <summary>
        /// 海关ID
        /// </summary>
        public String tdcode_ID { get; set; }

        /// <summary>
        /// 成品企业编码
        /// </summary>
        public String cmcode { get; set; }

        /// <summary>
        /// 成品名称
        /// </summary>
        public String cmname { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public String fstunit { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal fstcount { get; set; }

        /// <summary>
        /// 人民币金额
        /// </summary>
        public decimal rmb_amt { get; set; }

        /// <summary>
        /// 美元金额
        /// </summary>
        public decimal usd_amt { get; set; }

        /// <summary>
        /// 添加人
        /// </summary>
        public String AddUserID { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public String AddTime { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>
        public String UpdateUserID { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public String UpdateTime { get; set; }

        /// <summary>
        /// 进出口标志中文
        /// </summary>
        public String jckbzChinese { get; set; }


    }
}
