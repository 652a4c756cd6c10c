/*
 * Binds the native class and its CombineValuesWith method once, in the static constructor, and
 * then forwards each call through the IL2CPP runtime invoker. Any call needs that static
 * constructor to have run first, because it fills the method pointer.
 */
using Il2CppInterop.Runtime;

namespace Sirenix.OdinInspector;

/// <summary>
/// Wrapper base of the group attributes. CombineValuesWith is virtual on the native side, so the
/// call is dispatched on the object's runtime class and reaches any native override.
/// </summary>
public class PropertyGroupAttribute : Il2CppSystem.Attribute
{
	private static readonly nint NativeMethodInfoPtr_CombineValuesWith_Protected_Virtual_New_Void_PropertyGroupAttribute_0;

	public virtual unsafe void CombineValuesWith(PropertyGroupAttribute other)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		// One argument slot per native parameter, holding the other attribute's native pointer.
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(other);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CombineValuesWith_Protected_Virtual_New_Void_PropertyGroupAttribute_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		// exc stays zero unless the native call fails; this check raises that failure on the
		// managed side.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public PropertyGroupAttribute(nint pointer)
		: base(pointer)
	{
	}

	static PropertyGroupAttribute()
	{
		Il2CppClassPointerStore<PropertyGroupAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "PropertyGroupAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PropertyGroupAttribute>.NativeClassPtr);
		// Giving the return and parameter type names selects this exact overload; the pointer
		// found is the base slot that each call resolves per object.
		NativeMethodInfoPtr_CombineValuesWith_Protected_Virtual_New_Void_PropertyGroupAttribute_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<PropertyGroupAttribute>.NativeClassPtr, isGeneric: false, "CombineValuesWith", "System.Void", "Sirenix.OdinInspector.PropertyGroupAttribute");
	}
}
