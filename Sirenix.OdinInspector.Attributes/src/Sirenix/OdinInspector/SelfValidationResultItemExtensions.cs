/*
 * Lets managed code call a native static class that attaches metadata to validation result items,
 * and reach into the native closure objects that class creates for context-menu entries. Each call
 * packs its arguments into a small stack block of native pointers, invokes a method handle cached
 * by a static constructor, and then turns any native exception into a managed one. The result item
 * is handed over by reference as the address of its unboxed data, and each WithMetaData returns
 * that same reference so calls can be chained. The closure wrappers own no state: each property
 * computes a field address as object pointer plus native field offset and reads or writes there,
 * with reference fields stored through the GC write barrier. Every static constructor runs class
 * initialisation before it resolves field and method handles.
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
  public static partial class SelfValidationResultItemExtensions {
    /// <summary>
    /// A per-T holder for the generic method handle. Each closed T gets its own static slot, which
    /// is filled before the generic WithFix overload is called.
    /// </summary>
    private sealed class MethodInfoStoreGeneric_WithFix_Public_Static_byref_ResultItem_byref_ResultItem_String_Action_1_T_Boolean_0<T> {
      internal static IntPtr Pointer;
    }

    /// <summary>
    /// The same per-T handle holder as the class above, for the WithFix overload that takes no
    /// string argument.
    /// </summary>
    private sealed class MethodInfoStoreGeneric_WithFix_Public_Static_byref_ResultItem_byref_ResultItem_Action_1_T_Boolean_0<T> {
      internal static IntPtr Pointer;
    }

    /// <summary>
    /// Copies the managed params array into a new native array on each call, then forwards to the
    /// native-array overload. The same item is returned by reference so calls can be chained.
    /// </summary>
    public static ref SelfValidationResult.ResultItem WithMetaData(ref SelfValidationResult.ResultItem resultItem, string name, Il2CppSystem.Object value, params Il2CppSystem.Attribute[] attributes)
      {
        // The params array is copied into a native array of the same length. For example, two
        // attributes give a two-element native array, and passing none gives an empty one.
        return ref WithMetaData(ref resultItem, name, value, new Il2CppReferenceArray<Il2CppSystem.Attribute>(attributes));
      }

    /// <summary>
    /// The same as the overload above, for metadata without a name.
    /// </summary>
    public static ref SelfValidationResult.ResultItem WithMetaData(ref SelfValidationResult.ResultItem resultItem, Il2CppSystem.Object value, params Il2CppSystem.Attribute[] attributes)
      {
        // Overload resolution picks the three-parameter native-array overload below, because the
        // last argument is now an Il2CppReferenceArray and no longer a params array.
        return ref WithMetaData(ref resultItem, value, new Il2CppReferenceArray<Il2CppSystem.Attribute>(attributes));
      }

    /// <summary>
    /// Fills four argument slots in the native parameter order (item address, name, value,
    /// attributes) and invokes the static native method.
    /// </summary>
    public static unsafe ref SelfValidationResult.ResultItem WithMetaData(ref SelfValidationResult.ResultItem resultItem, string name, Il2CppSystem.Object value, Il2CppReferenceArray<Il2CppSystem.Attribute> attributes)
      {
        // The argument block is stack memory that is freed when this method returns, so it is
        // valid only for the duration of the invoke below.
        IntPtr* args = stackalloc IntPtr[4];
        // The item is a value type passed by reference, so the native side gets the address of its
        // unboxed data and records the metadata there.
        args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(resultItem));
        // A new native string is created from the managed name on every call.
        args[1] = IL2CPP.ManagedStringToIl2Cpp(name);
        // Unlike the item, value and attributes use the plain conversion, which does not throw
        // when they are null.
        args[2] = IL2CPP.Il2CppObjectBaseToPtr(value);
        args[3] = IL2CPP.Il2CppObjectBaseToPtr(attributes);
        IntPtr exc = IntPtr.Zero;
        // IntPtr.Zero is passed as the instance because the native method is static.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WithMetaData_Public_Static_byref_ResultItem_byref_ResultItem_String_Object_Il2CppReferenceArray_1_Attribute_0, IntPtr.Zero, (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // Returns the caller's own variable, not a copy. A nested call such as WithMetaData(ref
        // WithMetaData(ref item, a, b), c, d) therefore updates the same item twice.
        return ref resultItem;
      }

    /// <summary>
    /// The nameless overload. Its three slots (item address, value, attributes) must line up with
    /// the signature resolved for it in the static constructor.
    /// </summary>
    public static unsafe ref SelfValidationResult.ResultItem WithMetaData(ref SelfValidationResult.ResultItem resultItem, Il2CppSystem.Object value, Il2CppReferenceArray<Il2CppSystem.Attribute> attributes)
      {
        IntPtr* args = stackalloc IntPtr[3];
        // As above, the NotNull conversion throws for a null-backed item before anything is sent
        // to native code.
        args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(resultItem));
        args[1] = IL2CPP.Il2CppObjectBaseToPtr(value);
        args[2] = IL2CPP.Il2CppObjectBaseToPtr(attributes);
        IntPtr exc = IntPtr.Zero;
        // Uses the handle for the nameless overload. Pairing it with the four-slot block above
        // would misread the arguments.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WithMetaData_Public_Static_byref_ResultItem_byref_ResultItem_Object_Il2CppReferenceArray_1_Attribute_0, IntPtr.Zero, (void**)args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // Returns the caller's variable by reference, as the named overload does.
        return ref resultItem;
      }

    /// <summary>
    /// A static class has no class pointer store, so the class pointer is a local here.
    /// </summary>
    static SelfValidationResultItemExtensions()
    {
      // The assembly, namespace and class name must match the loaded native metadata exactly,
      // because every handle below is resolved from this pointer.
      IntPtr classPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "SelfValidationResultItemExtensions");
      // Initialises the native class before any handle is taken, so its static state is ready
      // before the first WithMetaData call.
      IL2CPP.il2cpp_runtime_class_init(classPtr);
      // The type list after the method name starts with the return type, and the rest are
      // parameter types. Here ResultItem& is listed twice: once as the by-reference return and
      // once as the first parameter. The & marks by-reference, and / separates a nested type from
      // its outer class.
      NativeMethodInfoPtr_WithMetaData_Public_Static_byref_ResultItem_byref_ResultItem_String_Object_Il2CppReferenceArray_1_Attribute_0 = IL2CPP.GetIl2CppMethod(classPtr, isGeneric: false, "WithMetaData", "Sirenix.OdinInspector.SelfValidationResult/ResultItem&", "Sirenix.OdinInspector.SelfValidationResult/ResultItem&", "System.String", "System.Object", "System.Attribute[]");
      // This differs from the line above only by the missing System.String, which is what tells
      // the two same-named overloads apart.
      NativeMethodInfoPtr_WithMetaData_Public_Static_byref_ResultItem_byref_ResultItem_Object_Il2CppReferenceArray_1_Attribute_0 = IL2CPP.GetIl2CppMethod(classPtr, isGeneric: false, "WithMetaData", "Sirenix.OdinInspector.SelfValidationResult/ResultItem&", "Sirenix.OdinInspector.SelfValidationResult/ResultItem&", "System.Object", "System.Attribute[]");
    }

    /// <summary>
    /// Native method handles are resolved once per process and shared by every call.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_WithFix_Public_Static_byref_ResultItem_byref_ResultItem_String_Action_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_WithFix_Public_Static_byref_ResultItem_byref_ResultItem_String_Action_1_T_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_WithFix_Public_Static_byref_ResultItem_byref_ResultItem_Action_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_WithFix_Public_Static_byref_ResultItem_byref_ResultItem_Action_1_T_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_WithFix_Public_Static_byref_ResultItem_byref_ResultItem_SelfFix_0;

    private static readonly IntPtr NativeMethodInfoPtr_WithContextClick_Public_Static_byref_ResultItem_byref_ResultItem_Func_1_IEnumerable_1_ContextMenuItem_0;

    private static readonly IntPtr NativeMethodInfoPtr_WithContextClick_Public_Static_byref_ResultItem_byref_ResultItem_String_Action_0;

    private static readonly IntPtr NativeMethodInfoPtr_WithContextClick_Public_Static_byref_ResultItem_byref_ResultItem_String_Boolean_Action_0;

    private static readonly IntPtr NativeMethodInfoPtr_WithContextClick_Public_Static_byref_ResultItem_byref_ResultItem_ContextMenuItem_0;

    private static readonly IntPtr NativeMethodInfoPtr_WithSceneGUI_Public_Static_byref_ResultItem_byref_ResultItem_Action_0;

    private static readonly IntPtr NativeMethodInfoPtr_SetSelectionObject_Public_Static_byref_ResultItem_byref_ResultItem_Object_0;

    private static readonly IntPtr NativeMethodInfoPtr_EnableRichText_Public_Static_byref_ResultItem_byref_ResultItem_0;

    /// <summary>
    /// Read by the four-argument WithMetaData, and assigned in the static constructor above.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_WithMetaData_Public_Static_byref_ResultItem_byref_ResultItem_String_Object_Il2CppReferenceArray_1_Attribute_0;

    /// <summary>
    /// Read by the three-argument WithMetaData, and assigned in the static constructor above.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_WithMetaData_Public_Static_byref_ResultItem_byref_ResultItem_Object_Il2CppReferenceArray_1_Attribute_0;

    private static readonly IntPtr NativeMethodInfoPtr_WithButton_Public_Static_byref_ResultItem_byref_ResultItem_String_Action_0;

    /// <summary>
    /// A wrapper for a compiler-generated closure. It holds the captured path and onClick for the
    /// native context-menu callback.
    /// </summary>
    [ObfuscatedName("Sirenix.OdinInspector.SelfValidationResultItemExtensions/<>c__DisplayClass6_0")]
    public sealed class __c__DisplayClass6_0 : Il2CppSystem.Object
    {
      /// <summary>
      /// Field handles belong to the native class, not to an instance. Each property turns them
      /// into an offset on every access.
      /// </summary>
      private static readonly IntPtr NativeFieldInfoPtr_path;
      private static readonly IntPtr NativeFieldInfoPtr_onClick;
      private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
      /// <summary>
      /// Handle for the native lambda body that yields the context-menu items.
      /// </summary>
      private static readonly IntPtr NativeMethodInfoPtr__WithContextClick_b__0_Internal_IEnumerable_1_ContextMenuItem_0;

      static __c__DisplayClass6_0()
      {
        // The closure is a nested class of the extensions class, found by its native name.
        Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "SelfValidationResultItemExtensions"), "<>c__DisplayClass6_0");
        // The class must be initialised before its field and method handles are looked up.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr);
        // The names passed here must match the native closure's field names exactly, since lookup
        // is by name.
        NativeFieldInfoPtr_path = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr, "path");
        NativeFieldInfoPtr_onClick = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr, "onClick");
        // Looks up the parameterless constructor by name, with System.Void as its return type and
        // no parameter types.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr, isGeneric: false, ".ctor", "System.Void");
        // The lambda method is found by its native name, with its enumerable return type given as
        // the only type entry.
        NativeMethodInfoPtr__WithContextClick_b__0_Internal_IEnumerable_1_ContextMenuItem_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr, isGeneric: false, "<WithContextClick>b__0", "System.Collections.Generic.IEnumerable`1<Sirenix.OdinInspector.SelfValidationResult/ContextMenuItem>");
      }

      /// <summary>
      /// Allocates a native object and then runs its native constructor. Allocation alone does not
      /// run the constructor body.
      /// </summary>
      [CallerCount(2702)]
      [CachedScanResults(RefRangeStart = 15104, RefRangeEnd = 17806, XrefRangeStart = 15104, XrefRangeEnd = 17806, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
      public unsafe __c__DisplayClass6_0()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c__DisplayClass6_0>.NativeClassPtr))
      {
        // The object has already been allocated by the chained constructor, so this runs only the
        // native constructor body on it.
        IntPtr exc = IntPtr.Zero;
        // The call takes no arguments, so a null argument array is passed.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
        // If the native constructor fails, the exception surfaces here after the object has been
        // allocated.
        Il2CppException.RaiseExceptionIfNecessary(exc);
      }

      /// <summary>
      /// Runs the native lambda with this closure as the instance and no arguments, then wraps the
      /// enumerable it returns.
      /// </summary>
      [CallerCount(0)]
      [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1221160, XrefRangeEnd = 1221166, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
      public unsafe Il2CppSystem.Collections.Generic.IEnumerable<SelfValidationResult.ContextMenuItem> _WithContextClick_b__0()
      {
        // This first NotNull call only checks the wrapper. Its result is discarded, and the
        // pointer is converted again for the invoke.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__WithContextClick_b__0_Internal_IEnumerable_1_ContextMenuItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero pointer maps to null. Otherwise the pool returns a wrapper for the native object.
        return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerable<SelfValidationResult.ContextMenuItem>>(result);
      }

      /// <summary>
      /// Wraps an existing native closure without allocating it or running its constructor. The
      /// parameterless constructor reaches this one after il2cpp_object_new.
      /// </summary>
      public __c__DisplayClass6_0(IntPtr pointer)
        : base(pointer)
      {
      }

      /// <summary>
      /// Mirrors the native path field of this closure. Both accessors work directly on native
      /// memory.
      /// </summary>
      public unsafe string path
      {
        get
        {
          // The field address is the object pointer plus the native offset. For example, offset 16
          // on an object at 0x1000 gives 0x1010, and the native string pointer is read from there.
          IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_path);
          // Each read copies the native string into a new managed string. Edits to the returned
          // string do not write back.
          return IL2CPP.Il2CppStringToManaged(*(IntPtr*)num);
        }
        set
        {
          IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          // The value is converted to a new native string and stored through the GC write barrier.
          // Writing the pointer directly could leave the collector unaware of the reference.
          IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_path), IL2CPP.ManagedStringToIl2Cpp(value));
        }
      }

      public unsafe Il2CppSystem.Action onClick
      {
        get
        {
          // Computes the address of the onClick field in the same way as for path.
          IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_onClick);
          // Reads the stored delegate pointer, which may be zero if nothing has been assigned.
          IntPtr value = *(IntPtr*)num;
          // A null native delegate comes back as null instead of as an empty wrapper.
          return value == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Action>(value);
        }
        set
        {
          IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          // A null value stores a zero pointer, which clears the field.
          IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_onClick), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
      }
    }

    /// <summary>
    /// Closure wrapper for the context-click overload that also captures the on flag.
    /// </summary>
    [ObfuscatedName("Sirenix.OdinInspector.SelfValidationResultItemExtensions/<>c__DisplayClass7_0")]
    public sealed class __c__DisplayClass7_0 : Il2CppSystem.Object
    {
      /// <summary>
      /// Handles for the three captured fields. Only on is a plain value. path and onClick are
      /// references.
      /// </summary>
      private static readonly IntPtr NativeFieldInfoPtr_path;
      private static readonly IntPtr NativeFieldInfoPtr_on;
      private static readonly IntPtr NativeFieldInfoPtr_onClick;
      private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
      private static readonly IntPtr NativeMethodInfoPtr__WithContextClick_b__0_Internal_IEnumerable_1_ContextMenuItem_0;

      /// <summary>
      /// Resolves this closure's class as a nested type, then its three fields, its constructor and
      /// its lambda, in that order.
      /// </summary>
      static __c__DisplayClass7_0()
      {
        // The closure is a nested class of the extensions class, found by its native name.
        Il2CppClassPointerStore<__c__DisplayClass7_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "SelfValidationResultItemExtensions"), "<>c__DisplayClass7_0");
        // Class initialisation has to come before the handle lookups below.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass7_0>.NativeClassPtr);
        NativeFieldInfoPtr_path = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass7_0>.NativeClassPtr, "path");
        // The on field is looked up by name like the others, and is accessed later as a one-byte
        // bool.
        NativeFieldInfoPtr_on = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass7_0>.NativeClassPtr, "on");
        NativeFieldInfoPtr_onClick = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass7_0>.NativeClassPtr, "onClick");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<__c__DisplayClass7_0>.NativeClassPtr, isGeneric: false, ".ctor", "System.Void");
        NativeMethodInfoPtr__WithContextClick_b__0_Internal_IEnumerable_1_ContextMenuItem_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<__c__DisplayClass7_0>.NativeClassPtr, isGeneric: false, "<WithContextClick>b__0", "System.Collections.Generic.IEnumerable`1<Sirenix.OdinInspector.SelfValidationResult/ContextMenuItem>");
      }

      /// <summary>
      /// Allocates a native closure of this class, then runs its native constructor, and rethrows a
      /// failure as a managed exception.
      /// </summary>
      [CallerCount(2702)]
      [CachedScanResults(RefRangeStart = 15104, RefRangeEnd = 17806, XrefRangeStart = 15104, XrefRangeEnd = 17806, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
      public unsafe __c__DisplayClass7_0()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c__DisplayClass7_0>.NativeClassPtr))
      {
        IntPtr exc = IntPtr.Zero;
        // No arguments are passed, so the argument pointer is null.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
      }

      /// <summary>
      /// Invokes this closure's own lambda handle. It is resolved separately from the one in
      /// DisplayClass6_0, because each closure class has its own method.
      /// </summary>
      [CallerCount(0)]
      [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1221166, XrefRangeEnd = 1221172, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
      public unsafe Il2CppSystem.Collections.Generic.IEnumerable<SelfValidationResult.ContextMenuItem> _WithContextClick_b__0()
      {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        // The closure itself is the instance, and the lambda takes no arguments.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__WithContextClick_b__0_Internal_IEnumerable_1_ContextMenuItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero result becomes null. Any other result is wrapped through the object pool.
        return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerable<SelfValidationResult.ContextMenuItem>>(result);
      }

      /// <summary>
      /// Wraps an existing native closure pointer without allocating it or running its constructor.
      /// </summary>
      public __c__DisplayClass7_0(IntPtr pointer)
        : base(pointer)
      {
      }

      /// <summary>
      /// Each read makes a new managed copy of the native string. Each write stores a new native
      /// string through the write barrier.
      /// </summary>
      public unsafe string path
      {
        get
        {
          // Field address is the object pointer plus the native offset of path.
          IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_path);
          return IL2CPP.Il2CppStringToManaged(*(IntPtr*)num);
        }
        set
        {
          IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_path), IL2CPP.ManagedStringToIl2Cpp(value));
        }
      }

      /// <summary>
      /// Reads and writes the captured flag in place in native memory.
      /// </summary>
      public unsafe bool on
      {
        get
        {
          // C# bool is one byte, so exactly one byte is read at the field address.
          IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_on);
          // Reads the native bool in place. A plain value needs no barrier.
          return *(bool*)num;
        }
        set
        {
          // The address is recomputed for the write, and the byte is stored directly, with no
          // barrier.
          IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_on);
          *(bool*)num = value;
        }
      }

      /// <summary>
      /// The captured delegate. A zero pointer reads as null, and assigning null clears it.
      /// </summary>
      public unsafe Il2CppSystem.Action onClick
      {
        get
        {
          IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_onClick);
          IntPtr value = *(IntPtr*)num;
          return value == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Action>(value);
        }
        set
        {
          IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
          // A delegate is an object reference, so it is stored through the GC write barrier.
          IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_onClick), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
      }
    }

    /// <summary>
    /// Closure wrapper that captures a single ContextMenuItem struct.
    /// </summary>
    [ObfuscatedName("Sirenix.OdinInspector.SelfValidationResultItemExtensions/<>c__DisplayClass8_0")]
    public sealed class __c__DisplayClass8_0 : Il2CppSystem.Object
    {
      /// <summary>
      /// The captured struct is stored inline in the closure, not behind a pointer.
      /// </summary>
      private static readonly IntPtr NativeFieldInfoPtr_onContextClick;
      private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
      private static readonly IntPtr NativeMethodInfoPtr__WithContextClick_b__0_Internal_IEnumerable_1_ContextMenuItem_0;

      static __c__DisplayClass8_0()
      {
        // The closure is a nested class of the extensions class, found by its native name.
        Il2CppClassPointerStore<__c__DisplayClass8_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "SelfValidationResultItemExtensions"), "<>c__DisplayClass8_0");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass8_0>.NativeClassPtr);
        // The single captured field is resolved by its native name.
        NativeFieldInfoPtr_onContextClick = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass8_0>.NativeClassPtr, "onContextClick");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<__c__DisplayClass8_0>.NativeClassPtr, isGeneric: false, ".ctor", "System.Void");
        NativeMethodInfoPtr__WithContextClick_b__0_Internal_IEnumerable_1_ContextMenuItem_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<__c__DisplayClass8_0>.NativeClassPtr, isGeneric: false, "<WithContextClick>b__0", "System.Collections.Generic.IEnumerable`1<Sirenix.OdinInspector.SelfValidationResult/ContextMenuItem>");
      }

      /// <summary>
      /// Allocates a native object, then runs the native constructor on it.
      /// </summary>
      [CallerCount(2702)]
      [CachedScanResults(RefRangeStart = 15104, RefRangeEnd = 17806, XrefRangeStart = 15104, XrefRangeEnd = 17806, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
      public unsafe __c__DisplayClass8_0()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c__DisplayClass8_0>.NativeClassPtr))
      {
        IntPtr exc = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
      }

      [CallerCount(0)]
      [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1221172, XrefRangeEnd = 1221176, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
      public unsafe Il2CppSystem.Collections.Generic.IEnumerable<SelfValidationResult.ContextMenuItem> _WithContextClick_b__0()
      {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__WithContextClick_b__0_Internal_IEnumerable_1_ContextMenuItem_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero result maps to null. Otherwise the pool supplies a wrapper for the returned
        // enumerable.
        return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerable<SelfValidationResult.ContextMenuItem>>(result);
      }

      /// <summary>
      /// Wraps an existing native closure pointer without allocating it or running its constructor.
      /// </summary>
      public __c__DisplayClass8_0(IntPtr pointer)
        : base(pointer)
      {
      }

      /// <summary>
      /// There is no setter, so the captured item is read-only here.
      /// </summary>
      public unsafe SelfValidationResult.ContextMenuItem onContextClick
      {
        get
        {
          // Because the struct is inline, the field address itself is given to il2cpp_value_box.
          // Nothing is dereferenced first, unlike the reference fields in the other closures.
          IntPtr num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_onContextClick);
          // Boxes a copy of the native struct. Changes made through the returned wrapper do not
          // reach the closure field.
          return new SelfValidationResult.ContextMenuItem(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<SelfValidationResult.ContextMenuItem>.NativeClassPtr, num));
        }
      }
    }
  }
}
