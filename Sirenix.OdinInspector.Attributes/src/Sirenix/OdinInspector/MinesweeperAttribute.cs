using System;

namespace Sirenix.OdinInspector
{
    /// <summary>
    /// Only fields can carry this marker, once each, and subclasses inherit it; it holds no
    /// settings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class MinesweeperAttribute : Attribute
    {
        /// <summary>
        /// Creates a new instance of the MinesweeperAttribute.
        /// </summary>
        public MinesweeperAttribute()
        {
        }
    }
}
