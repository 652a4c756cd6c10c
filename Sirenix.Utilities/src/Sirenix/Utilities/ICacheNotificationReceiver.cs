/*
 * Lets managed code call the two parameterless methods, OnFreed and OnClaimed, on a native IL2CPP
 * object it wraps. The static constructor finds the native class in Sirenix.Utilities.dll and
 * looks up each method's info pointer by metadata token. Each call resolves the object's own
 * virtual override at runtime before invoking it. A native exception is returned through a pointer
 * and rethrown as a managed exception after the call.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Sirenix.Utilities
{
	public partial class ICacheNotificationReceiver : Il2CppObjectBase
	{
		private static readonly IntPtr NativeMethodInfoPtr_OnFreed_Public_Abstract_Virtual_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnClaimed_Public_Abstract_Virtual_New_Void_0;

		[CallerCount(0)]
		public unsafe void OnFreed()
		{
			// Fails on a null native pointer before any native call is made.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ICacheNotificationReceiver.NativeMethodInfoPtr_OnFreed_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			// Returns normally when exc is still zero; otherwise rethrows the native method's
			// exception.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CallerCount(0)]
		public unsafe void OnClaimed()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ICacheNotificationReceiver.NativeMethodInfoPtr_OnClaimed_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static ICacheNotificationReceiver()
		{
			Il2CppClassPointerStore<ICacheNotificationReceiver>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "Sirenix.Utilities", "ICacheNotificationReceiver");
			// Both token lookups read NativeClassPtr, so it must be assigned first.
			ICacheNotificationReceiver.NativeMethodInfoPtr_OnFreed_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICacheNotificationReceiver>.NativeClassPtr, 100664013);
			ICacheNotificationReceiver.NativeMethodInfoPtr_OnClaimed_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICacheNotificationReceiver>.NativeClassPtr, 100664014);
		}

		/// <summary>
		/// Wraps an existing native object pointer; no new native object is created.
		/// </summary>
		public ICacheNotificationReceiver(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ICacheNotificationReceiver>.NativeClassPtr));
			}
		}
	}
}
