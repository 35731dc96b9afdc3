using System;

namespace GalleVio
{
    /// <summary>
    /// 内存中的全局路径
    /// </summary>
    public static class GlobalMemoryData
    {
        /// <summary>
        /// 业务数据目录（以目录分隔符结尾）
        /// </summary>
        public static string FilePathTradeData = AppDomain.CurrentDomain.BaseDirectory;
    }
}
