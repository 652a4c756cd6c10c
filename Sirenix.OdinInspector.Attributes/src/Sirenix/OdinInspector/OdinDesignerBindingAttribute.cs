/*
 * Wraps a native IL2CPP attribute object so that managed code can read and write its MemberNames
 * string array and create new instances. The static constructor resolves the native class,
 * initializes it and looks up the field and method handles once, and every other member relies on
 * those handles. The string constructors build a native string array, allocate a bare native
 * object, and then run the native constructor through the runtime.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Sirenix.OdinInspector;

public partial class OdinDesignerBindingAttribute : Il2CppSystem.Attribute
{
	private static readonly nint NativeFieldInfoPtr_MemberNames;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Il2CppStringArray_0;

	private static readonly nint NativeMethodInfoPtr_GetBindingMemberInfo_Public_MemberInfo_Type_Int32_0;

	public unsafe Il2CppStringArray MemberNames
	{
		get
		{
			// The address is the object's base pointer plus the offset the runtime reports for
			// MemberNames, so the field layout comes from the loaded runtime.
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MemberNames));
			nint val = *(nint*)fieldAddress;
			// A zero pointer means the native field is null, so managed null is returned instead
			// of a wrapper.
			if (val == 0)
			{
				return null;
			}
			return Il2CppObjectPool.Get<Il2CppStringArray>(val);
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The runtime's write barrier stores the reference so the garbage collector sees it; a
			// null value is stored as zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MemberNames)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	static OdinDesignerBindingAttribute()
	{
		Il2CppClassPointerStore<OdinDesignerBindingAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "OdinDesignerBindingAttribute");
		// The class is initialized before its field and method handles are looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<OdinDesignerBindingAttribute>.NativeClassPtr);
		NativeFieldInfoPtr_MemberNames = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OdinDesignerBindingAttribute>.NativeClassPtr, "MemberNames");
		NativeMethodInfoPtr__ctor_Public_Void_Il2CppStringArray_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OdinDesignerBindingAttribute>.NativeClassPtr, 100663534);
		NativeMethodInfoPtr_GetBindingMemberInfo_Public_MemberInfo_Type_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OdinDesignerBindingAttribute>.NativeClassPtr, 100663535);
	}

	/// <summary>
	/// Wraps an existing native object without running its native constructor.
	/// </summary>
	public OdinDesignerBindingAttribute(nint pointer)
		: base(pointer)
	{
	}

	public unsafe OdinDesignerBindingAttribute(Il2CppStringArray memberNames)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OdinDesignerBindingAttribute>.NativeClassPtr))
	{
		nint num = default(nint);
		// The native array is the single argument; a null array passes as a zero pointer.
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(memberNames);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Il2CppStringArray_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref num);
		Il2CppException.RaiseExceptionIfNecessary(num);
	}

	public OdinDesignerBindingAttribute(params string[] memberNames)
		: this(new Il2CppStringArray(memberNames))
	{
	}
}
