/*
 * Wraps a native IL2CPP attribute that carries an ErrorMessage string and an InfoMessageType
 * value. The static constructor resolves the native class, its two field handles and four
 * constructor handles by token. The properties read and write those fields in the object's native
 * memory. The public constructors allocate a native object through the IntPtr constructor, then
 * run the matching native constructor through il2cpp_runtime_invoke, so both steps must happen in
 * that order.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Sirenix.OdinInspector;

public sealed class RequiredInPrefabAssetsAttribute : Il2CppSystem.Attribute
{
    /// <summary>
    /// Field handle whose runtime offset locates the string reference inside each native instance.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_ErrorMessage;

    /// <summary>
    /// Field handle for the enum value, which is stored inline in the object rather than as a
    /// reference.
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
            // The field holds a pointer to a native string object, which is converted to a new
            // managed string on each read.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
        }
        set
        {
            // The managed value is converted to a native string. The store goes through the GC
            // write barrier because the field holds a reference the collector must track.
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
        // A plain enum value carries no reference, so it is written directly with no write
        // barrier.
        set
        {
            *(InfoMessageType*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_MessageType)) = value;
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe RequiredInPrefabAssetsAttribute()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RequiredInPrefabAssetsAttribute>.NativeClassPtr))
    {
        // exc receives any native exception pointer; it starts at zero so only a real failure is
        // reported.
        IntPtr exc = IntPtr.Zero;
        // The constructor takes no arguments, so no argument array is passed.
        void** ptr = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        // Throws a managed exception if the native constructor reported one, so a failed
        // construction does not return silently.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe RequiredInPrefabAssetsAttribute(string errorMessage)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<RequiredInPrefabAssetsAttribute>.NativeClassPtr))
    {
        IntPtr exc = IntPtr.Zero;
        // One stack slot holds the single argument, the native string made from errorMessage, for
        // the invoke call.
        void** ptr = stackalloc void*[1];
        *ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(errorMessage);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static RequiredInPrefabAssetsAttribute()
    {
        Il2CppClassPointerStore<RequiredInPrefabAssetsAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "RequiredInPrefabAssetsAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<RequiredInPrefabAssetsAttribute>.NativeClassPtr);
        NativeFieldInfoPtr_ErrorMessage = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RequiredInPrefabAssetsAttribute>.NativeClassPtr, "ErrorMessage");
        NativeFieldInfoPtr_MessageType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RequiredInPrefabAssetsAttribute>.NativeClassPtr, "MessageType");
        // Constructor handles are found by metadata token rather than by name, since every
        // overload here shares one name.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RequiredInPrefabAssetsAttribute>.NativeClassPtr, 100663595);
        NativeMethodInfoPtr__ctor_Public_Void_String_InfoMessageType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RequiredInPrefabAssetsAttribute>.NativeClassPtr, 100663596);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RequiredInPrefabAssetsAttribute>.NativeClassPtr, 100663597);
        NativeMethodInfoPtr__ctor_Public_Void_InfoMessageType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<RequiredInPrefabAssetsAttribute>.NativeClassPtr, 100663598);
    }

    /// <summary>
    /// Wraps an existing native object without allocating or constructing it.
    /// </summary>
    public RequiredInPrefabAssetsAttribute(IntPtr pointer)
        : base(pointer)
    {
    }
}
