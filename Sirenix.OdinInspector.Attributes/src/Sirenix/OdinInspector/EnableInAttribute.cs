/*
 * Wraps a native IL2CPP attribute so its PrefabKind value can be read and changed from managed
 * code. A static constructor binds the wrapper to the native class and caches the field handle.
 * The property then reads or writes the field in place, at the object's address plus the field
 * offset.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Sirenix.OdinInspector;

public class EnableInAttribute : Il2CppSystem.Attribute
{
    private static readonly IntPtr NativeFieldInfoPtr_PrefabKind;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_PrefabKind_0;

    public unsafe PrefabKind PrefabKind
    {
        get
        {
            // The enum is read by value from the computed address, so the caller gets a snapshot.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PrefabKind));
            return *(PrefabKind*)(void*)intPtr;
        }
        // The write lands in the native object itself and is seen by any other code that reads
        // that object.
        set
        {
            *(PrefabKind*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PrefabKind)) = value;
        }
    }

    static EnableInAttribute()
    {
        Il2CppClassPointerStore<EnableInAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "EnableInAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EnableInAttribute>.NativeClassPtr);
        NativeFieldInfoPtr_PrefabKind = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EnableInAttribute>.NativeClassPtr, "PrefabKind");
        NativeMethodInfoPtr__ctor_Public_Void_PrefabKind_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EnableInAttribute>.NativeClassPtr, 100663405);
    }

    /// <summary>
    /// Adopts an existing native object.
    /// </summary>
    public EnableInAttribute(IntPtr pointer)
        : base(pointer)
    {
    }
}
