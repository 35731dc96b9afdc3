using System;

namespace Entities.Annotations
{
    /// <summary>
    /// This is only a marker: it names a method that raises PropertyChanged and enforces nothing at runtime.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
