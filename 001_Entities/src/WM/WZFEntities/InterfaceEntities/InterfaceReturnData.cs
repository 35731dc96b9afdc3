using System.Collections.Generic;

namespace Entities.WM.WZFEntities.InterfaceEntities
{
    /// <summary>
    /// message and flag are plain strings; err and data are null unless assigned, so check them
    /// before reading.
    /// </summary>
    public class InterfaceReturnData
    {
        /// <summary>
        /// API返回标志
        /// </summary>
        public string message;
        /// <summary>
        /// 处理结果
        /// </summary>
        public string flag;
        /// <summary>
        /// 错误信息，数据结构
        /// </summary>
        public InterfaceReturnInfo err;
        /// <summary>
        /// 入境单匹配结果，数据结构
        /// </summary>
        public List<InterfaceReturnRdxxInfo> data;
    }
}
