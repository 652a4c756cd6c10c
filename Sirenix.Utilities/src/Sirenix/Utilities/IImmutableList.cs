/*
 * Gives the IImmutableList wrapper a way to obtain the runtime type object for its native class.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.XrefScans;

namespace Sirenix.Utilities;

public partial class IImmutableList : Il2CppObjectBase
{
	/// <summary>
	/// Reads the pointer from Il2CppClassPointerStore on each call.
	/// </summary>
	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IImmutableList>.NativeClassPtr));
}
