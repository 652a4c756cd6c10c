/*
 * Exposes a native IL2CPP attribute that holds a version string to managed code. The static
 * constructor resolves the class, the Version backing field, and three methods: the getter, the
 * private setter and the constructor. Every member below needs these handles. Version goes through
 * the native accessor methods and converts the string across the boundary on each call.
 * _Version_k__BackingField reads and writes the field memory directly at its runtime offset and
 * skips the accessors. Native exceptions from invoked methods are rethrown as managed exceptions.
 */
using System;
using Il2CppInterop.Runtime;

namespace Sirenix.Utilities
{
    public class SirenixBuildVersionAttribute : global::Il2CppSystem.Attribute
    {
        public unsafe string Version
        {
            [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                // The returned pointer is discarded here, and it is fetched again for the invoke
                // below.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ex = IntPtr.Zero;
                IntPtr* __params = null;
                // The getter takes no arguments, so the parameter array is null, and the result is
                // a native string pointer.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Version_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__params, ref ex);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
                // Converts the native string pointer into a managed string for the caller.
                return IL2CPP.Il2CppStringToManaged(result);
            }

            [global::Il2CppInterop.Common.Attributes.CallerCount(1)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 39451, RefRangeEnd = 39452, XrefRangeStart = 39451, XrefRangeEnd = 39452, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ex = IntPtr.Zero;
                // A one-slot argument array on the stack holds the converted string pointer for
                // the duration of this call.
                var __params = stackalloc IntPtr[1];
                __params[0] = IL2CPP.ManagedStringToIl2Cpp(value);
                // The native setter is private, but it is invoked directly through its resolved
                // method pointer.
                _ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Version_Private_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__params, ref ex);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
            }
        }

        /// <summary>
        /// This handle is used only to ask the runtime for the backing field's offset inside the
        /// object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__Version_k__BackingField;
        private static readonly IntPtr NativeMethodInfoPtr_get_Version_Public_get_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_Version_Private_set_Void_String_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;
        /// <summary>
        /// Class init runs before the methods and field are resolved, so the native class is ready
        /// before any member here is used.
        /// </summary>
        static SirenixBuildVersionAttribute()
        {
            Il2CppClassPointerStore<SirenixBuildVersionAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "Sirenix.Utilities", "SirenixBuildVersionAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SirenixBuildVersionAttribute>.NativeClassPtr);
            NativeFieldInfoPtr__Version_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SirenixBuildVersionAttribute>.NativeClassPtr, "<Version>k__BackingField");
            // The getter, setter and constructor are each found by metadata token on the resolved
            // class.
            NativeMethodInfoPtr_get_Version_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SirenixBuildVersionAttribute>.NativeClassPtr, 100664227);
            NativeMethodInfoPtr_set_Version_Private_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SirenixBuildVersionAttribute>.NativeClassPtr, 100664228);
            NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SirenixBuildVersionAttribute>.NativeClassPtr, 100664229);
        }

        /// <summary>
        /// The native object is allocated first through the pointer constructor, and then the
        /// native constructor runs on it with the converted version string.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCount(16)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 26635, RefRangeEnd = 26651, XrefRangeStart = 26635, XrefRangeEnd = 26651, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe SirenixBuildVersionAttribute(string version) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SirenixBuildVersionAttribute>.NativeClassPtr))
        {
            var __params = stackalloc IntPtr[1];
            __params[0] = IL2CPP.ManagedStringToIl2Cpp(version);
            IntPtr ex = IntPtr.Zero;
            _ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__params, ref ex);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor.
        /// </summary>
        public SirenixBuildVersionAttribute(global::System.IntPtr pointer) : base(pointer)
        {
        }

        public unsafe string _Version_k__BackingField
        {
            get
            {
                // The field address is the object pointer plus the offset the runtime reports for
                // the backing field.
                var __fieldPtr = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Version_k__BackingField);
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)__fieldPtr);
            }
            set
            {
                var __ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var __fieldPtr = __ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Version_k__BackingField);
                // The write goes through the GC write barrier so the collector sees the new string
                // reference, which a plain pointer store would not tell it.
                IL2CPP.il2cpp_gc_wbarrier_set_field(__ptr, __fieldPtr, IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
    }
}
