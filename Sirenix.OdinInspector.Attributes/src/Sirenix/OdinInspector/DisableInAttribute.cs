/*
 * Lets managed code read and write the PrefabKind field of a native IL2CPP attribute object. The
 * static constructor first resolves the native class and its field handle. The property then finds
 * the field by adding its runtime offset to the object's native address.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Sirenix.OdinInspector;

public class DisableInAttribute : Il2CppSystem.Attribute
{
    private static readonly IntPtr NativeFieldInfoPtr_PrefabKind;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_PrefabKind_0;

    /// <summary>
    /// Each access reads or writes native memory directly and keeps no managed copy. For example,
    /// with a field offset of 16, the value sits 16 bytes past the object's address.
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

    static DisableInAttribute()
    {
        Il2CppClassPointerStore<DisableInAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "DisableInAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DisableInAttribute>.NativeClassPtr);
        NativeFieldInfoPtr_PrefabKind = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DisableInAttribute>.NativeClassPtr, "PrefabKind");
        NativeMethodInfoPtr__ctor_Public_Void_PrefabKind_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DisableInAttribute>.NativeClassPtr, 100663373);
    }

    /// <summary>
    /// Wraps a native object that already exists; nothing is allocated or constructed here.
    /// </summary>
    public DisableInAttribute(IntPtr pointer)
        : base(pointer)
    {
    }
}
