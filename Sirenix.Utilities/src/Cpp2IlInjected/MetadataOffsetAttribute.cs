/*
 * Gives managed access to a native attribute object whose single string field, Offset, can be read
 * and written. Handles for the class, that field and the parameterless constructor are looked up
 * by name once, in the static constructor. Every later access depends on those handles.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppSystem;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.XrefScans;

namespace Cpp2IlInjected;

public class MetadataOffsetAttribute : Il2CppSystem.Attribute
{
	/// <summary>
	/// Field handle whose offset, added to the object's address, locates the Offset string.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_Offset;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<MetadataOffsetAttribute>.NativeClassPtr));

	public unsafe string Offset
	{
		get
		{
			// With the object at 0x3000 and a field offset of 8, the string pointer is read from
			// 0x3008 and converted to managed text.
			IntPtr value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Offset);
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)value);
		}
		set
		{
			IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Offset), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	[CallerCount(0)]
	public unsafe MetadataOffsetAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MetadataOffsetAttribute>.NativeClassPtr))
	{
		// No arguments are passed; a reported native exception is rethrown after the call.
		IntPtr exc = default(IntPtr);
		void** param = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static MetadataOffsetAttribute()
	{
		Il2CppClassPointerStore<MetadataOffsetAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "Cpp2IlInjected", "MetadataOffsetAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MetadataOffsetAttribute>.NativeClassPtr);
		NativeFieldInfoPtr_Offset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MetadataOffsetAttribute>.NativeClassPtr, "Offset");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<MetadataOffsetAttribute>.NativeClassPtr, isGeneric: false, ".ctor", "System.Void");
	}

	/// <summary>
	/// Only wraps the given native pointer; no native constructor runs.
	/// </summary>
	public MetadataOffsetAttribute(IntPtr pointer)
		: base(pointer)
	{
	}
}
