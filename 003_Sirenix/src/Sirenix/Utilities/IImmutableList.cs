using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerRuntimeLib;
using UnhollowerRuntimeLib.XrefScans;

namespace Sirenix.Utilities;

/// <summary>
/// Non-generic wrapper over the native IImmutableList; it only records the class pointer.
/// </summary>
public class IImmutableList : Il2CppObjectBase
{
	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IImmutableList>.NativeClassPtr));

	static IImmutableList()
	{
		// No class initialisation or member lookup happens here, only resolution of the class.
		Il2CppClassPointerStore<IImmutableList>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "Sirenix.Utilities", "IImmutableList");
	}

	public IImmutableList(IntPtr pointer)
		: base(pointer)
	{
	}
}
