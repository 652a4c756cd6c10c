// Stand-in for the interop runtime that the wrappers are generated against: a small working
// replacement written from the wrappers' calls, with only the members they use. Its il2cpp_*
// calls reach the game's runtime stand-in (GameRuntime.cs) as the real exports reach the game.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using StandIn;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            NativeRuntime.FindClass(assemblyName, namespaze, className)?.Ptr ?? IntPtr.Zero;

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
            NativeRuntime.ClassOf(enclosingType).Nested.FirstOrDefault(c => c.Name == nestedTypeName)?.Ptr ?? IntPtr.Zero;

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
            NativeRuntime.ClassOf(clazz).Fields.FirstOrDefault(f => f.Name == fieldName)?.Ptr ?? IntPtr.Zero;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
            NativeRuntime.ClassOf(clazz).Methods.FirstOrDefault(m => m.Token == token)?.Ptr ?? IntPtr.Zero;

        public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes) =>
            NativeRuntime.ClassOf(clazz).Methods.FirstOrDefault(m => m.Name == methodName && m.ReturnType == returnTypeName
                && m.Params.Select(p => p.FullName).SequenceEqual(argTypes))?.Ptr ?? IntPtr.Zero;

        public static string RenderTypeName<T>() => typeof(T).FullName;

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            var pointer = Il2CppObjectBaseToPtr(obj);
            return pointer != IntPtr.Zero ? pointer : throw new NullReferenceException("The wrapper holds no native object");
        }

        public static IntPtr ManagedStringToIl2Cpp(string str) => NativeRuntime.NewString(str);

        public static string Il2CppStringToManaged(IntPtr il2CppString) => NativeRuntime.ReadString(il2CppString);

        public static IntPtr il2cpp_class_get_type(IntPtr klass) => NativeRuntime.ClassOf(klass).TypePtr;

        public static IntPtr il2cpp_class_from_type(IntPtr type) => NativeRuntime.ClassOfType(type).Ptr;

        public static IntPtr il2cpp_array_new(IntPtr elementTypeInfo, ulong length) =>
            NativeRuntime.NewArray(NativeRuntime.ClassOf(elementTypeInfo), (int)length);

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeRuntime.FieldOf(field).Offset;

        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            var info = NativeRuntime.FieldOf(field);
            Buffer.MemoryCopy((void*)NativeRuntime.StaticFieldAddress(info), value, info.Size, info.Size);
        }

        /// <summary>
        /// In this stub this is a plain pointer store; the real export also applies the garbage
        /// collector's write barrier.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => *(IntPtr*)targetAddress = gcObj;

        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.New(NativeRuntime.ClassOf(klass));

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + NativeRuntime.HeaderSize;

        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => NativeRuntime.Box(NativeRuntime.ClassOf(klass), data);

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) =>
            NativeRuntime.VirtualMethod(obj, NativeRuntime.MethodOf(method)).Ptr;

        // No stand-in class has a native static constructor to run; the class only has to exist.
        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.ClassOf(klass);

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) =>
            NativeRuntime.Invoke(NativeRuntime.MethodOf(method), obj, (IntPtr*)param, ref exc);
    }

    /// <summary>One class pointer per wrapper type; reading it first runs the wrapper's static constructor,
    /// which is where the pointer is set.</summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(MessageOf(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }

        static unsafe string MessageOf(IntPtr exception)
        {
            var getMessage = IL2CPP.GetIl2CppMethod(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Exception"), false, "get_Message", "System.String");
            IntPtr inner = IntPtr.Zero;
            return IL2CPP.Il2CppStringToManaged(IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(exception, getMessage), exception, null, ref inner));
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer) => Pointer = pointer;

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        /// <summary>
        /// This stub builds a new wrapper on every call, whereas the real pool can hand back a
        /// cached wrapper for the same pointer.
        /// </summary>
        public static T Get<T>(IntPtr ptr) where T : Il2CppObjectBase =>
            ptr == IntPtr.Zero ? null : (T)Activator.CreateInstance(typeof(T), ptr);
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppStringArray : Il2CppObjectBase
    {
        public Il2CppStringArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppStringArray(string[] arr)
            : base(Fill(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "String"), arr.Select(IL2CPP.ManagedStringToIl2Cpp).ToArray()))
        {
        }

        internal static unsafe IntPtr Fill(IntPtr elementClass, IntPtr[] elements)
        {
            var array = IL2CPP.il2cpp_array_new(elementClass, (ulong)elements.Length);
            elements.CopyTo(new Span<IntPtr>((void*)(array + NativeRuntime.ArrayDataOffset), elements.Length));
            return array;
        }
    }

    public class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppReferenceArray(T[] arr)
            : base(Il2CppStringArray.Fill(Il2CppClassPointerStore<T>.NativeClassPtr, arr.Select(IL2CPP.Il2CppObjectBaseToPtr).ToArray()))
        {
        }
    }
}

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class CallerCountAttribute : Attribute
    {
        /// <summary>
        /// This stub drops the count; the real attribute keeps it in a field.
        /// </summary>
        public CallerCountAttribute(int count)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }

    public class ObfuscatedNameAttribute : Attribute
    {
        /// <summary>
        /// This stub drops the name; the real attribute stores it in a field.
        /// </summary>
        public ObfuscatedNameAttribute(string obfuscatedName)
        {
        }
    }
}

// Namespaces the wrappers import without using anything from them: they only need to exist.
namespace Il2CppInterop.Common { internal static class NamespaceMarker { } }
namespace Il2CppInterop.Common.XrefScans { internal static class NamespaceMarker { } }
namespace Il2CppInterop.Runtime.Attributes { internal static class NamespaceMarker { } }
namespace Il2CppInterop.Runtime.Injection { internal static class NamespaceMarker { } }
namespace Il2CppInterop.Runtime.InteropTypes.Fields { internal static class NamespaceMarker { } }
