/*
 * Exposes a native IL2CPP attribute holding one string to managed code. The static constructor
 * resolves the class, its Action field and its constructor handle, which every later member relies
 * on. The string constructor allocates a native object and runs the native constructor. The
 * property reads and writes the field at its runtime offset from the object pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Sirenix.OdinInspector;

public sealed class OnStateUpdateAttribute : Il2CppSystem.Attribute
{
    private static readonly nint NativeFieldInfoPtr_Action;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

    static OnStateUpdateAttribute()
    {
        Il2CppClassPointerStore<OnStateUpdateAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "OnStateUpdateAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<OnStateUpdateAttribute>.NativeClassPtr);
        NativeFieldInfoPtr_Action = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OnStateUpdateAttribute>.NativeClassPtr, "Action");
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OnStateUpdateAttribute>.NativeClassPtr, 100663367);
    }

    [CallerCount(16)]
    [CachedScanResults(RefRangeStart = 26635, RefRangeEnd = 26651, XrefRangeStart = 26635, XrefRangeEnd = 26651, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe OnStateUpdateAttribute(string action)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OnStateUpdateAttribute>.NativeClassPtr))
	{
		nint exception = default;
		// The single argument slot holds the string converted to a native string.
		nint* arguments = stackalloc nint[1];
		*arguments = IL2CPP.ManagedStringToIl2Cpp(action);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
		// Rethrows as managed any exception the native constructor reported.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor.
	/// </summary>
	public OnStateUpdateAttribute(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe string Action
	{
		get
		{
			// Field address is the object pointer plus the offset the runtime reports for Action.
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Action));
			return IL2CPP.Il2CppStringToManaged(*(nint*)fieldAddress);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier so the collector tracks the new string
			// reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Action)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}
}
