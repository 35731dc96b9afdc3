/*
 * Copies any object field by field by invoking the protected Object.MemberwiseClone through
 * reflection; reference-typed fields in the copy still point to the same objects as in the
 * original.
 */
using System.Reflection;

namespace BELMETRA_ExpandClass
{
    /// <summary>
    /// 对象扩展方法
    /// </summary>
    public static class ExpandClass
    {
        /// <summary>
        /// 浅拷贝：同类型的新对象，各字段值相同
        /// </summary>
        public static object Clone(this object obj)
        {
            return typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, null);
        }
    }
}
