/*
 * Managed wrapper for a native attribute class with a single parameterless constructor. Each
 * managed construction allocates a native instance and then runs its native constructor, and any
 * native exception is rethrown as a managed one.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace Sirenix.OdinInspector;

public class HideDuplicateReferenceBoxAttribute : Il2CppSystem.Attribute
{
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(239)]
	[CachedScanResults(RefRangeStart = 516, RefRangeEnd = 755, XrefRangeStart = 516, XrefRangeEnd = 755, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe HideDuplicateReferenceBoxAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<HideDuplicateReferenceBoxAttribute>.NativeClassPtr))
	{
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public HideDuplicateReferenceBoxAttribute(nint pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Resolves the native class before initializing it, and does both before looking up the
	/// constructor by token, since each later step needs the class pointer from the first.
	/// </summary>
	static HideDuplicateReferenceBoxAttribute()
	{
		Il2CppClassPointerStore<HideDuplicateReferenceBoxAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "HideDuplicateReferenceBoxAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<HideDuplicateReferenceBoxAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HideDuplicateReferenceBoxAttribute>.NativeClassPtr, 100663341);
	}
}
