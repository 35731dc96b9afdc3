/*
 * Declares an empty sealed marker attribute with the same allowed targets as CanBeNullAttribute,
 * and no members.
 */
using System;

namespace Entities.Annotations
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.Delegate)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
