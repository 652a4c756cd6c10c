/*
 * Declares a memberless marker attribute, allowed once per field or property and inherited by
 * overrides.
 */
namespace Sirenix.OdinInspector
{
    using System;

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class TableAttribute : Attribute
    {
        public TableAttribute()
        {
        }
    }
}
