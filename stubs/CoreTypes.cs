// Stand-in for the wrapper types generated from the game's core assemblies (mscorlib and Unity's
// core module) and for the dummy-assembly attribute, with only the members the wrappers use. Those
// whose class pointer is read bind their native class in the stand-in runtime, as generated wrappers do.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        static Object() => Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");

        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Attribute : Object
    {
        static Attribute() => Il2CppClassPointerStore<Attribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Attribute");

        public Attribute(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Exception and Action, and likewise IEnumerable&lt;T&gt; and ScriptableObject further down,
    /// have no static constructor that binds their native class in this stub. The generated
    /// Il2CppInterop wrappers each set the class pointer in a static constructor.
    /// </summary>
    public class Exception : Object
    {
        public Exception(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class Action : Object
    {
        public Action(IntPtr pointer) : base(pointer)
        {
        }
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    public class Type : Object
    {
        static readonly IntPtr NativeMethodInfoPtr_internal_from_handle, NativeMethodInfoPtr_get_TypeHandle, NativeMethodInfoPtr_MakeGenericType;

        static Type()
        {
            var classPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Type");
            Il2CppClassPointerStore<Type>.NativeClassPtr = classPtr;
            NativeMethodInfoPtr_internal_from_handle = IL2CPP.GetIl2CppMethod(classPtr, false, "internal_from_handle", "System.Type", "System.IntPtr");
            NativeMethodInfoPtr_get_TypeHandle = IL2CPP.GetIl2CppMethod(classPtr, false, "get_TypeHandle", "System.RuntimeTypeHandle");
            NativeMethodInfoPtr_MakeGenericType = IL2CPP.GetIl2CppMethod(classPtr, false, "MakeGenericType", "System.Type", "System.Type[]");
        }

        public Type(IntPtr pointer) : base(pointer)
        {
        }

        public static unsafe Type internal_from_handle(IntPtr handle)
        {
            IntPtr exc = IntPtr.Zero;
            // A value-type argument is passed as the address of its value.
            IntPtr argument = (IntPtr)(&handle);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_internal_from_handle, IntPtr.Zero, (void**)&argument, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : new Type(result);
        }

        public unsafe RuntimeTypeHandle TypeHandle
        {
            get
            {
                IntPtr exc = IntPtr.Zero;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_TypeHandle, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(RuntimeTypeHandle*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        public unsafe Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            IntPtr exc = IntPtr.Zero;
            IntPtr argument = IL2CPP.Il2CppObjectBaseToPtr(typeArguments);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MakeGenericType, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)&argument, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : new Type(result);
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class IEnumerable<T> : Object
    {
        public IEnumerable(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace UnityEngine
{
    public class ScriptableObject : Il2CppSystem.Object
    {
        public ScriptableObject(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppDummyDll
{
    [AttributeUsage(AttributeTargets.All)]
    public class TokenAttribute : Attribute
    {
        public string Token;
    }
}
