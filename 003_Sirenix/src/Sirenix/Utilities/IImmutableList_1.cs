using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerRuntimeLib;
using UnhollowerRuntimeLib.XrefScans;

namespace Sirenix.Utilities;

public partial class IImmutableList<T> : Il2CppObjectBase
{
	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IImmutableList<T>>.NativeClassPtr));

	static IImmutableList()
	{
		// Builds the closed generic class at runtime by applying T's native class to the open
		// IImmutableList`1 definition, so T's own wrapper must already have a registered class
		// pointer.
		Il2CppClassPointerStore<IImmutableList<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "Sirenix.Utilities", "IImmutableList`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
		// The indexer is resolved by metadata token rather than by name, so it must be looked up
		// against the closed class that was just built.
		NativeMethodInfoPtr_get_Item_Public_Abstract_Virtual_New_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IImmutableList<T>>.NativeClassPtr, 100664019);
	}

	public IImmutableList(IntPtr pointer)
		: base(pointer)
	{
	}
}
