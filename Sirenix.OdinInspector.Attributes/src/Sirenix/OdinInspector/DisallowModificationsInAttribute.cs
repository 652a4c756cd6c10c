/*
 * Exposes the PrefabKind field of a native IL2CPP attribute object to managed code through a
 * sealed wrapper. The static constructor looks up the native class once, initializes it, and
 * caches the field handle. The property uses that handle to locate the field inside each
 * instance's native memory.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Sirenix.OdinInspector;

public sealed class DisallowModificationsInAttribute : Il2CppSystem.Attribute
{
    private static readonly IntPtr NativeFieldInfoPtr_PrefabKind;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_PrefabKind_0;

    /// <summary>
    /// The offset is asked of the runtime on every get and set, so no address is cached per
    /// instance.
    /// </summary>
    public unsafe PrefabKind PrefabKind
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PrefabKind));
            return *(PrefabKind*)(void*)intPtr;
        }
        set
        {
            *(PrefabKind*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PrefabKind)) = value;
        }
    }

    /// <summary>
    /// The class pointer is stored first because the field and method lookups below take it as
    /// input.
    /// </summary>
    static DisallowModificationsInAttribute()
    {
        Il2CppClassPointerStore<DisallowModificationsInAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "DisallowModificationsInAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DisallowModificationsInAttribute>.NativeClassPtr);
        NativeFieldInfoPtr_PrefabKind = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DisallowModificationsInAttribute>.NativeClassPtr, "PrefabKind");
        NativeMethodInfoPtr__ctor_Public_Void_PrefabKind_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DisallowModificationsInAttribute>.NativeClassPtr, 100663381);
    }

    /// <summary>
    /// Used to wrap an existing native object.
    /// </summary>
    public DisallowModificationsInAttribute(IntPtr pointer)
        : base(pointer)
    {
    }
}
