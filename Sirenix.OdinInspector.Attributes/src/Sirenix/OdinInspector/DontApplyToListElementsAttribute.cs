using System;

namespace Sirenix.OdinInspector;

/// <summary>
/// Marks an attribute that applies to a list member itself, not to each of its elements.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class DontApplyToListElementsAttribute : Attribute
{
}
