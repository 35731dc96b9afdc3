/*
 * Declares an empty sealed marker attribute usable on methods, properties, fields, events,
 * parameters and delegates.
 */
using System;

namespace Entities.Annotations
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.Delegate)]
    public sealed class CanBeNullAttribute : Attribute
    {
    }
}
