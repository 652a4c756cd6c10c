/*
 * Wraps a native attribute class that has only a parameterless constructor. The static constructor
 * resolves the native class and the constructor handle. Each managed construction allocates the
 * object natively and then runs the native constructor on it.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace Sirenix.OdinInspector;

public class DontValidateAttribute : Il2CppSystem.Attribute
{
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	[CallerCount(239)]
	[CachedScanResults(RefRangeStart = 516, RefRangeEnd = 755, XrefRangeStart = 516, XrefRangeEnd = 755, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe DontValidateAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DontValidateAttribute>.NativeClassPtr))
	{
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running its native constructor; the default
	/// constructor routes through here after allocating.
	/// </summary>
	public DontValidateAttribute(nint pointer)
		: base(pointer)
	{
	}

	static DontValidateAttribute()
	{
		Il2CppClassPointerStore<DontValidateAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "DontValidateAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DontValidateAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DontValidateAttribute>.NativeClassPtr, 100663334);
	}
}
