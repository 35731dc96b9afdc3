using System;

namespace Entities
{
    /// <summary>
    /// 下载数据时哪个时间段
    /// </summary>
    public class DownloadTimeSpan
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }


    }


}
