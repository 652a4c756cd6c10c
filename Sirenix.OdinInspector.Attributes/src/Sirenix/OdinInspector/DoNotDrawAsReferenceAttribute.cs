/*
 * Exposes a native attribute class with no members of its own to managed code by wrapping a native
 * object of that class. The static constructor must run first: it looks up the native class and
 * its parameterless constructor, and the public constructors rely on those pointers. Creating one
 * from managed code allocates a native object, wraps it, and then runs the native constructor on
 * it.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace Sirenix.OdinInspector;

public sealed class DoNotDrawAsReferenceAttribute : Il2CppSystem.Attribute
{
	/// <summary>
	/// Handle of the native parameterless constructor, set once by the static constructor and used
	/// by every managed construction.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(239)]
	[CachedScanResults(RefRangeStart = 516, RefRangeEnd = 755, XrefRangeStart = 516, XrefRangeEnd = 755, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe DoNotDrawAsReferenceAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DoNotDrawAsReferenceAttribute>.NativeClassPtr))
	{
		// A non-zero exc after the call means the native constructor threw, and the next line
		// rethrows it as a managed exception.
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public DoNotDrawAsReferenceAttribute(nint pointer)
		: base(pointer)
	{
	}

	static DoNotDrawAsReferenceAttribute()
	{
		Il2CppClassPointerStore<DoNotDrawAsReferenceAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "DoNotDrawAsReferenceAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DoNotDrawAsReferenceAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DoNotDrawAsReferenceAttribute>.NativeClassPtr, 100663333);
	}
}
