/*
 * Wraps a native attribute that holds two strings, Before and After, stored as fields of the
 * native object. The fields are read and written directly at offsets that the static constructor
 * resolves. Each managed constructor allocates a native object and then invokes one of three
 * native constructors, passing string arguments converted to native strings. A native exception
 * raised by any constructor is rethrown as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace Sirenix.OdinInspector;

public sealed class OnCollectionChangedAttribute : Il2CppSystem.Attribute
{
	private static readonly nint NativeFieldInfoPtr_Before;

	private static readonly nint NativeFieldInfoPtr_After;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_String_0;

	public unsafe string Before
	{
		get
		{
			// Follows the string pointer at the field's offset and converts it to a new managed
			// string on each read.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Before)));
		}
		set
		{
			nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The managed value is converted to a native string and stored through the GC write
			// barrier so the native collector sees the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Before), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string After
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_After)));
		}
		set
		{
			nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_After), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	[CallerCount(239)]
	[CachedScanResults(RefRangeStart = 516, RefRangeEnd = 755, XrefRangeStart = 516, XrefRangeEnd = 755, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe OnCollectionChangedAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OnCollectionChangedAttribute>.NativeClassPtr))
	{
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Passes only after; what Before holds is left to the native single-string constructor.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 115916, RefRangeEnd = 115917, XrefRangeStart = 115914, XrefRangeEnd = 115916, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe OnCollectionChangedAttribute(string after)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OnCollectionChangedAttribute>.NativeClassPtr))
	{
		nint exc = default(nint);
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(after);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 27359, RefRangeEnd = 27362, XrefRangeStart = 27359, XrefRangeEnd = 27362, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe OnCollectionChangedAttribute(string before, string after)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OnCollectionChangedAttribute>.NativeClassPtr))
	{
		nint exc = default(nint);
		// Two argument slots, filled in the native constructor's parameter order: before first,
		// then after; swapping them would hand each string to the other parameter.
		nint* ptr = stackalloc nint[2];
		ptr[0] = IL2CPP.ManagedStringToIl2Cpp(before);
		ptr[1] = IL2CPP.ManagedStringToIl2Cpp(after);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object as is; the other constructors reach it after allocating a
	/// fresh native object.
	/// </summary>
	public OnCollectionChangedAttribute(nint pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Resolves the native class first, since the field handles for Before and After and the three
	/// constructor handles are all looked up from it.
	/// </summary>
	static OnCollectionChangedAttribute()
	{
		Il2CppClassPointerStore<OnCollectionChangedAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "OnCollectionChangedAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<OnCollectionChangedAttribute>.NativeClassPtr);
		NativeFieldInfoPtr_Before = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OnCollectionChangedAttribute>.NativeClassPtr, "Before");
		NativeFieldInfoPtr_After = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OnCollectionChangedAttribute>.NativeClassPtr, "After");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OnCollectionChangedAttribute>.NativeClassPtr, 100663360);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OnCollectionChangedAttribute>.NativeClassPtr, 100663361);
		NativeMethodInfoPtr__ctor_Public_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OnCollectionChangedAttribute>.NativeClassPtr, 100663362);
	}
}
