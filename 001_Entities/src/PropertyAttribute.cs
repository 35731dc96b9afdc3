using System;

namespace Entities
{
    /// <summary>
    /// 实体成员标记: "Key" 标记主键, 其它值为列名 (如 cmcode_fp 的 "ggxh").
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PropertyAttribute : Attribute
    {
        public PropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
