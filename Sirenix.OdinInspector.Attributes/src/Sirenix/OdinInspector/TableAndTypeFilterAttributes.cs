/*
 * Declares four attribute classes that hold only public data fields (a condition string, a column
 * name and string arrays of type filters) and contain no behavior of their own.
 */
using System;

namespace Sirenix.OdinInspector {
	[AttributeUsage(AttributeTargets.All)]
	[DontApplyToListElements]
	public class HideInTablesDynamicAttribute : Attribute
	{
		public string Condition;
	}

	[AttributeUsage(AttributeTargets.All)]
	public class SubTypeFilterAttribute : Attribute
	{
		public string[] typeFilters;
	}

	/// <summary>
	/// Unlike the other three attributes, this one may only be placed on classes.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	[DontApplyToListElements]
	public class TableColumnNameAttribute : Attribute
	{
		public string Name;
	}

	[AttributeUsage(AttributeTargets.All)]
	public class TypeFilter4CollectionAttribute : Attribute
	{
		public string[] typeFilters;
	}
}
