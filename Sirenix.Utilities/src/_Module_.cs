/*
 * Wraps the module-level native class of Sirenix.Utilities.dll, which is looked up in its static
 * constructor.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.XrefScans;

[ObfuscatedName("<Module>")]
public class _Module_ : Il2CppObjectBase
{
	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<_Module_>.NativeClassPtr));

	static _Module_()
	{
		// The empty namespace and the name "<Module>" select the module class; unlike the
		// attribute wrappers, no class initialization is run here.
		Il2CppClassPointerStore<_Module_>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "", "<Module>");
	}

	public _Module_(IntPtr pointer)
		: base(pointer)
	{
	}
}
