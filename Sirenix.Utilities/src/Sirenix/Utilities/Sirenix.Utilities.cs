/*
 * Binds managed proxy types to their native IL2CPP counterparts in Sirenix.Utilities.dll so they
 * can be reached by pointer. Each static constructor looks up its native class and stores it in
 * Il2CppClassPointerStore. Later method, field and nested-type lookups read that stored pointer,
 * so it must be set first. The generic list proxy builds its closed native type from T's stored
 * class pointer. The details class reads a static native field by copying its bytes into a
 * fixed-size struct.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Sirenix.Utilities
{
    public partial class IImmutableList : Il2CppObjectBase
    {
        static IImmutableList()
        {
            Il2CppClassPointerStore<IImmutableList>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "Sirenix.Utilities", "IImmutableList");
        }
        public IImmutableList(IntPtr pointer) : base(pointer) { }
    }
    public partial class IImmutableList<T> : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_Abstract_Virtual_New_get_T_Int32_0;

        static IImmutableList()
        {
            // Resolves the open generic definition, closes it over T through reflection and keeps
            // the resulting type handle. It reads T's entry in the same store, so it depends on
            // T's class pointer having been registered.
            Il2CppClassPointerStore<IImmutableList<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "Sirenix.Utilities", "IImmutableList`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
            // Reads the pointer stored on the line above, so these two steps must stay in this
            // order; the getter is found by metadata token rather than by name.
            IImmutableList<T>.NativeMethodInfoPtr_get_Item_Public_Abstract_Virtual_New_get_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IImmutableList<T>>.NativeClassPtr, 0x60002D3);
        }
        public IImmutableList(IntPtr pointer) : base(pointer) { }
    }
}

[global::Il2CppInterop.Common.Attributes.ObfuscatedName("<PrivateImplementationDetails>")]
public sealed class _PrivateImplementationDetails_ : global::Il2CppSystem.Object
{
    private static readonly global::System.IntPtr NativeFieldInfoPtr__83843267F79E9F8816E76A442D8E5C1457F5E016;

    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit, Size = 18)]
    [global::Il2CppInterop.Common.Attributes.ObfuscatedName("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=18")]
    public struct ValueTypeNPrivateSealedUnique
    {
        static ValueTypeNPrivateSealedUnique()
        {
            // Finds the nested size type through the outer class's stored pointer, so it relies on
            // that pointer being set.
            global::Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealedUnique>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=18");
        }
    }
    static _PrivateImplementationDetails_()
    {
        global::Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "", "<PrivateImplementationDetails>");
        // Runs the native class initializer so its static fields are set before the field lookup
        // and any read through the property.
        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr);
        NativeFieldInfoPtr__83843267F79E9F8816E76A442D8E5C1457F5E016 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "83843267F79E9F8816E76A442D8E5C1457F5E016");
    }
    public _PrivateImplementationDetails_(global::System.IntPtr pointer) : base(pointer)
    {
    }
    public static unsafe _PrivateImplementationDetails_.ValueTypeNPrivateSealedUnique _83843267F79E9F8816E76A442D8E5C1457F5E016
    {
        get
        {
            _PrivateImplementationDetails_.ValueTypeNPrivateSealedUnique __result;
            // Copies the static field's value into the local struct. The struct declares no
            // fields, so its layout gives it the native size (18 bytes) for the copy to fit.
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__83843267F79E9F8816E76A442D8E5C1457F5E016, &__result);
            return __result;
        }
    }
}
