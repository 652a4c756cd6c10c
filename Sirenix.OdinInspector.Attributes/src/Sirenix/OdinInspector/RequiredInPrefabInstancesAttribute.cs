/*
 * Gives managed access to a native IL2CPP attribute holding an ErrorMessage string and an
 * InfoMessageType enum. The static constructor binds the wrapper to the native class and caches
 * two field handles and four constructor handles. The properties compute each field's address from
 * the object pointer plus the runtime offset. The public constructors allocate the native object
 * through the IntPtr constructor, then invoke a native constructor on it and rethrow any exception
 * it reports.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Sirenix.OdinInspector;

public sealed class RequiredInPrefabInstancesAttribute : Il2CppSystem.Attribute
{
    /// <summary>
    /// Locates the reference to the native message string within each instance.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_ErrorMessage;

    /// <summary>
    /// Locates the enum field, which is stored inline in the instance.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_MessageType;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_InfoMessageType_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_InfoMessageType_0;

    public unsafe string ErrorMessage
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ErrorMessage));
            // Reads the stored native string pointer and builds a fresh managed string from it on
            // every call.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
        }
        set
        {
            // The field is written through il2cpp_gc_wbarrier_set_field because it holds an object
            // reference. A raw write would skip the collector's bookkeeping for the new string.
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ErrorMessage)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe InfoMessageType MessageType
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MessageType));
            return *(InfoMessageType*)(void*)intPtr;
        }
        // Stored in place as a value, so no write barrier is needed, unlike the string field.
        set
        {
            *(InfoMessageType*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MessageType)) = value;
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe RequiredInPrefabInstancesAttribute()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RequiredInPrefabInstancesAttribute>.NativeClassPtr))
    {
        IntPtr exc = IntPtr.Zero;
        // A null argument array matches a constructor with no parameters.
        void** ptr = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        // Converts a non-zero exception pointer from the native call into a managed throw.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe RequiredInPrefabInstancesAttribute(string errorMessage)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RequiredInPrefabInstancesAttribute>.NativeClassPtr))
    {
        IntPtr exc = IntPtr.Zero;
        // A one-element argument array on the stack carries the converted message string to the
        // native constructor.
        void** ptr = stackalloc void*[1];
        *ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(errorMessage);
        // The string overload is selected by passing its own cached method handle.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static RequiredInPrefabInstancesAttribute()
    {
        // The class pointer is set first, since all later lookups in this constructor read it.
        Il2CppClassPointerStore<RequiredInPrefabInstancesAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "RequiredInPrefabInstancesAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RequiredInPrefabInstancesAttribute>.NativeClassPtr);
        NativeFieldInfoPtr_ErrorMessage = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RequiredInPrefabInstancesAttribute>.NativeClassPtr, "ErrorMessage");
        NativeFieldInfoPtr_MessageType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RequiredInPrefabInstancesAttribute>.NativeClassPtr, "MessageType");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RequiredInPrefabInstancesAttribute>.NativeClassPtr, 100663599);
        NativeMethodInfoPtr__ctor_Public_Void_String_InfoMessageType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RequiredInPrefabInstancesAttribute>.NativeClassPtr, 100663600);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RequiredInPrefabInstancesAttribute>.NativeClassPtr, 100663601);
        NativeMethodInfoPtr__ctor_Public_Void_InfoMessageType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RequiredInPrefabInstancesAttribute>.NativeClassPtr, 100663602);
    }

    /// <summary>
    /// Adopts a native object that already exists; no native constructor runs.
    /// </summary>
    public RequiredInPrefabInstancesAttribute(IntPtr pointer)
        : base(pointer)
    {
    }
}
