using System;

namespace Entities.SC.PIMVerificationEntities
{
    /// <summary>
    /// RecordId is tagged with the Key property attribute. UpdateTime is a non-nullable DateTime,
    /// so an unset record holds DateTime.MinValue rather than null. The two decimal ratios default
    /// to zero.
    /// </summary>
    public class DeclarationRecord : ParentClass
    {
        /// <summary>
        /// 证书编号
        /// </summary>
        [Property("Key")]
        public string RecordId { get; set; }

        /// <summary>
        /// 申报月份
        /// </summary>
        public string DeclarationPeriod { get; set; }

        /// <summary>
        /// 核减比例（%）
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 核减比例（新）
        /// </summary>
        public decimal jhfpl_new { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string note { get; set; }

        /// <summary>
        /// 申报标志
        /// </summary>
        public string sb_flag { get; set; }

        /// <summary>
        /// 审核标志
        /// </summary>
        public string sh_flag { get; set; }

        /// <summary>
        /// 报送员
        /// </summary>
        public string Reporter { get; set; }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}
