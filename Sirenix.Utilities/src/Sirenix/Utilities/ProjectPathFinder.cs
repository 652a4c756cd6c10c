/*
 * Lets C# code create or wrap a native IL2CPP ProjectPathFinder object. The static constructor
 * first resolves the native class and its parameterless constructor, and the public constructor
 * relies on both. The public constructor allocates a native object and runs that native
 * constructor on it. The pointer constructor only wraps an existing native object.
 */
using System;
using UnityEngine;

namespace Sirenix.Utilities
{
    public partial class ProjectPathFinder : ScriptableObject
    {
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [Il2CppInterop.Common.Attributes.CallerCount(11)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 73788, RefRangeEnd = 73799, XrefRangeStart = 73788, XrefRangeEnd = 73799, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe ProjectPathFinder() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Sirenix.Utilities.ProjectPathFinder>.NativeClassPtr))
        {
            // ex receives any native exception pointer, and RaiseExceptionIfNecessary turns a
            // non-zero one into a managed throw.
            IntPtr ex = IntPtr.Zero;
            // The argument array is null because the native constructor takes no parameters.
            void** __params = null;
            _ = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Sirenix.Utilities.ProjectPathFinder.NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __params, ref ex);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
        }

        /// <summary>
        /// This runs before any instance is created, because the public constructor reads the class
        /// pointer and method pointer set here.
        /// </summary>
        static ProjectPathFinder()
        {
            global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Sirenix.Utilities.ProjectPathFinder>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "Sirenix.Utilities", "ProjectPathFinder");
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Sirenix.Utilities.ProjectPathFinder>.NativeClassPtr);
            // The constructor is looked up by metadata token on the resolved class, not by name.
            global::Sirenix.Utilities.ProjectPathFinder.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Sirenix.Utilities.ProjectPathFinder>.NativeClassPtr, 100664219);
        }

        /// <summary>
        /// Wraps a native object that already exists, and no native constructor is invoked.
        /// </summary>
        public ProjectPathFinder(global::System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
