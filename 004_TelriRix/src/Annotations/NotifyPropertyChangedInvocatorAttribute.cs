using System;

namespace TelriRix.Annotations
{
    /// <summary>
    /// Marker only: names a method that raises PropertyChanged; enforces nothing at runtime.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
