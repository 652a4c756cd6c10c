/*
 * Wraps a native IL2CPP object of the ISelfValidator type so that managed code can call its
 * Validate method. The static constructor resolves the native class and the Validate method handle
 * once. Each Validate call then looks up the object's own override of that method and invokes it
 * through the IL2CPP runtime. Any exception thrown natively is raised again on the managed side.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Attributes;

namespace Sirenix.OdinInspector {
  public class ISelfValidator : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase {
    static ISelfValidator() {
      Il2CppClassPointerStore<ISelfValidator>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "ISelfValidator");
      NativeMethodInfoPtr_Validate_Public_Abstract_Virtual_New_Void_SelfValidationResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISelfValidator>.NativeClassPtr, 100663710);
    }

    public ISelfValidator(IntPtr pointer) : base(pointer) {
    }

    private static readonly IntPtr NativeMethodInfoPtr_Validate_Public_Abstract_Virtual_New_Void_SelfValidationResult_0;
    
    [CallerCount(0)]
    public virtual unsafe void Validate(SelfValidationResult result) {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr* args = stackalloc IntPtr[1];
      args[0] = IL2CPP.Il2CppObjectBaseToPtr(result);
      IntPtr exc = IntPtr.Zero;
      // The override is resolved from the object's runtime class, so a subclass's implementation
      // runs instead of the abstract base slot.
      IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Validate_Public_Abstract_Virtual_New_Void_SelfValidationResult_0);
      IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
      // A non-zero exc means the native call threw, and this line turns it into a managed
      // exception.
      Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
  }
}
