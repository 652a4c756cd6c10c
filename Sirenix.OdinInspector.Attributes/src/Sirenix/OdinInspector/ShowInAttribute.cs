/*
 * Exposes a native IL2CPP ShowInAttribute instance and its PrefabKind field to managed code. The
 * static constructor resolves the class and runs its native class initializer. It then caches the
 * field and constructor handles. The property reads or writes PrefabKind directly in native
 * memory, at the object's address plus the field's offset.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Sirenix.OdinInspector {
  public class ShowInAttribute : Il2CppSystem.Attribute {
    private static readonly IntPtr NativeFieldInfoPtr_PrefabKind;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_PrefabKind_0;

    public ShowInAttribute(IntPtr pointer) : base(pointer) {
    }

    public unsafe PrefabKind PrefabKind {
      get {
        // The runtime reports the offset on each access, and the value is read in place in the
        // native object rather than from a managed copy.
        IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PrefabKind);
        return *(PrefabKind*)num;
      }
      set {
        IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_PrefabKind);
        *(PrefabKind*)num = value;
      }
    }

    static ShowInAttribute() {
      Il2CppClassPointerStore<ShowInAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "ShowInAttribute");
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ShowInAttribute>.NativeClassPtr);
      NativeFieldInfoPtr_PrefabKind = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ShowInAttribute>.NativeClassPtr, "PrefabKind");
      NativeMethodInfoPtr__ctor_Public_Void_PrefabKind_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ShowInAttribute>.NativeClassPtr, 100663637);
    }
  }
}
