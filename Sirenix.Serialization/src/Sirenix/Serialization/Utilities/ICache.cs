/*
 * Lets managed code read the Value property of a native IL2CPP object through a managed proxy. The
 * static constructor resolves the native class, then the getter's method handle, once. Each read
 * dispatches on the wrapped native object and turns the returned pointer into a managed wrapper.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;

namespace Sirenix.Serialization.Utilities
{
    public class ICache : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        private static readonly System.IntPtr NativeMethodInfoPtr_get_Value_Public_Abstract_Virtual_New_get_Object_0;

        static ICache()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<Sirenix.Serialization.Utilities.ICache>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Sirenix.Serialization.dll", "Sirenix.Serialization.Utilities", "ICache");
            // The getter is found by metadata token within the class resolved just above, so the
            // class lookup must run first.
            ICache.NativeMethodInfoPtr_get_Value_Public_Abstract_Virtual_New_get_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Sirenix.Serialization.Utilities.ICache>.NativeClassPtr, 100664753);
        }
        public virtual unsafe Il2CppSystem.Object Value
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default(System.IntPtr);
                // The virtual lookup picks the override for the object's runtime type. The
                // argument list is null because the getter takes no parameters.
                System.IntPtr valuePtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ICache.NativeMethodInfoPtr_get_Value_Public_Abstract_Virtual_New_get_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                // Rethrows any native exception reported through exc as a managed exception before
                // the return value is read.
                Il2CppException.RaiseExceptionIfNecessary(exc);
                Il2CppSystem.Object result = default(Il2CppSystem.Object);
                // A native null pointer becomes managed null rather than a wrapper.
                if (valuePtr == System.IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = Il2CppObjectPool.Get<Il2CppSystem.Object>(valuePtr);
                }
                return result;
            }
        }
        /// <summary>
        /// Wraps an existing native object given by its pointer.
        /// </summary>
        public ICache(System.IntPtr pointer)
            : base(pointer)
        { }
    }
}
