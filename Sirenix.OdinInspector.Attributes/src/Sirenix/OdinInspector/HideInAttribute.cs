/*
 * Gives managed code access to the PrefabKind field of a native IL2CPP attribute object. The
 * static constructor resolves the class, runs its initializer and stores the field handle. The
 * property works on native memory directly, at the object's base address plus the field offset.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Sirenix.OdinInspector;

public class HideInAttribute : Il2CppSystem.Attribute
{
    private static readonly IntPtr NativeFieldInfoPtr_PrefabKind;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_PrefabKind_0;

    public unsafe PrefabKind PrefabKind
    {
        get
        {
            // The base address is taken from this wrapper, then the offset reported by the runtime
            // is added to it.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PrefabKind));
            return *(PrefabKind*)(void*)intPtr;
        }
        set
        {
            *(PrefabKind*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PrefabKind)) = value;
        }
    }

    /// <summary>
    /// Runs once, before any member is used, so every later field access has a valid handle.
    /// </summary>
    static HideInAttribute()
    {
        Il2CppClassPointerStore<HideInAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "HideInAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<HideInAttribute>.NativeClassPtr);
        NativeFieldInfoPtr_PrefabKind = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HideInAttribute>.NativeClassPtr, "PrefabKind");
        NativeMethodInfoPtr__ctor_Public_Void_PrefabKind_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HideInAttribute>.NativeClassPtr, 100663435);
    }

    /// <summary>
    /// Wraps an existing native object.
    /// </summary>
    public HideInAttribute(IntPtr pointer)
        : base(pointer)
    {
    }
}
