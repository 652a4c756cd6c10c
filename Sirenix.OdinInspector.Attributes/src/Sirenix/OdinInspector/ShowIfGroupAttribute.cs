/*
 * Wraps a native group attribute whose Animate, MemberName and Condition values are reached by
 * invoking the native accessor methods, while Value is read and written straight from a native
 * field. The static constructor resolves the class, the Value field and every method handle once,
 * and every instance then reuses them. Every invocation follows the same pattern: convert
 * arguments to native pointers, invoke on this object's native pointer, then rethrow any captured
 * native exception. CombineValuesWith differs in that it first resolves the method on the object's
 * actual native class, so native overrides take part. Instances are created only by wrapping an
 * existing native pointer.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace Sirenix.OdinInspector;

public class ShowIfGroupAttribute : PropertyGroupAttribute
{
    /// <summary>
    /// Handle of the native Value field, used by the Value property to find the field offset.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_Value;
    private static readonly nint NativeMethodInfoPtr_get_Animate_Public_get_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_set_Animate_Public_set_Void_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_get_MemberName_Public_get_String_0;
    private static readonly nint NativeMethodInfoPtr_set_MemberName_Public_set_Void_String_0;
    private static readonly nint NativeMethodInfoPtr_get_Condition_Public_get_String_0;
    private static readonly nint NativeMethodInfoPtr_set_Condition_Public_set_Void_String_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_Boolean_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_Object_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_CombineValuesWith_Protected_Virtual_Void_PropertyGroupAttribute_0;

    /// <summary>
    /// The class pointer is stored before initialisation and lookups so that wrappers created later
    /// can find the native class.
    /// </summary>
    static ShowIfGroupAttribute()
    {
        nint classPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "ShowIfGroupAttribute");
        Il2CppClassPointerStore<ShowIfGroupAttribute>.NativeClassPtr = classPtr;
        IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(classPtr, "Value");
        // Each accessor is looked up by its own token, giving one handle per getter and setter.
        NativeMethodInfoPtr_get_Animate_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663411);
        NativeMethodInfoPtr_set_Animate_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663412);
        NativeMethodInfoPtr_get_MemberName_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663413);
        NativeMethodInfoPtr_set_MemberName_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663414);
        NativeMethodInfoPtr_get_Condition_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663415);
        NativeMethodInfoPtr_set_Condition_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663416);
        NativeMethodInfoPtr__ctor_Public_Void_String_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663417);
        NativeMethodInfoPtr__ctor_Public_Void_String_Object_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663418);
        NativeMethodInfoPtr_CombineValuesWith_Protected_Virtual_Void_PropertyGroupAttribute_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663419);
    }

    /// <summary>
    /// Returns the native getter's result, which arrives as a boxed boolean and is unboxed before
    /// reading.
    /// </summary>
    public unsafe bool Animate
    {
        [CallerCount(0)]
        get
        {
            // The result of this call is discarded; the same conversion is repeated below as the
            // invoke target.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = default;
            nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Animate_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // il2cpp_object_unbox gives the address of the boxed value, which is read as a bool.
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }
    }

    /// <summary>
    /// Both accessors call the native getter or setter rather than reading a field, so any logic in
    /// the native accessors runs.
    /// </summary>
    public unsafe string MemberName
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = default;
            nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_MemberName_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The returned native string pointer is converted to a managed string.
            return IL2CPP.Il2CppStringToManaged(result);
        }
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = default;
            nint* args = stackalloc nint[1];
            // The managed value becomes a native string passed as the setter's only argument.
            args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_MemberName_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    /// <summary>
    /// Same invoke pattern as MemberName, using the Condition getter and setter handles.
    /// </summary>
    public unsafe string Condition
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = default;
            nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Condition_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Converts the native string returned by the getter.
            return IL2CPP.Il2CppStringToManaged(result);
        }
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = default;
            nint* args = stackalloc nint[1];
            // Converts value to a native string for the single setter argument.
            args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Condition_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    /// <summary>
    /// Forwards to the native CombineValuesWith with other as the single argument.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 115952, XrefRangeEnd = 115957, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe void CombineValuesWith(PropertyGroupAttribute other)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception = default;
        nint* args = stackalloc nint[1];
        // other is converted with the plain conversion, unlike this, which goes through the
        // NotNull form.
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(other);
        // The method is resolved against this object's actual native class, so an override in a
        // native subclass runs instead of this class's version.
        nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CombineValuesWith_Protected_Virtual_Void_PropertyGroupAttribute_0);
        IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// The only constructor here: it wraps an existing native object without invoking either native
    /// constructor.
    /// </summary>
    public ShowIfGroupAttribute(nint pointer) : base(pointer) { }

    /// <summary>
    /// Read and written directly at the native field offset, with no accessor method involved.
    /// </summary>
    public unsafe Object Value
    {
        get
        {
            nint fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Value);
            nint valuePtr = *(nint*)fieldPtr;
            // A zero pointer in the field gives null; otherwise the object pool returns a managed
            // wrapper for the native object.
            return valuePtr == 0 ? null : Il2CppObjectPool.Get<Object>(valuePtr);
        }
        set
        {
            nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores the native pointer of value through the GC write barrier so the collector
            // tracks the reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Value), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
