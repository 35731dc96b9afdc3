using System;

namespace Entities
{
    /// <summary>
    /// code is text, not a number. body is typed object, so readers must cast it to whatever the
    /// call returned.
    /// </summary>
    public class InterfaceResultEntity
    {
        /// <summary>
        /// 返回码
        /// </summary>
        public String code { get; set; }

        /// <summary>
        /// 返回码描述
        /// </summary>
        public String msg { get; set; }

        /// <summary>
        /// 返回内容
        /// </summary>
        public object body { get; set; }
    }
}
