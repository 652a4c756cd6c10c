/*
 * Mirrors a native IL2CPP value type as a plain struct and exposes its static Auto value by
 * calling into the IL2CPP runtime. The static constructor resolves the native class, runs its
 * class initializer and caches field and method handles. The Auto getter then uses the cached
 * getter handle to invoke the native code and copy out the unboxed result.
 */
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes;
using System;
using Il2CppInterop.Common.Attributes;

namespace Sirenix.OdinInspector
{
	/// <summary>
	/// Explicit offsets pin ColumnType at byte 0 and Value at byte 4, so the struct's bytes line up
	/// with an unboxed native object when Auto casts that pointer to ColumnSize*; reordering either
	/// field would misread them.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct ColumnSize
	{
		[FieldOffset(0)]
		public ColumnType ColumnType;

		[FieldOffset(4)]
		public float Value;
		public static unsafe ColumnSize Auto
		{
			[CallerCount(0)]
			get
			{
				// The runtime writes any native exception into exc, and it is checked before
				// unboxing so that a failed call never has its result dereferenced.
				IntPtr exc = IntPtr.Zero;
				// Auto is static, so the instance pointer is zero and the argument array is null.
				var result = IL2CPP.il2cpp_runtime_invoke(ColumnSize.NativeMethodInfoPtr_get_Auto_Public_Static_get_ColumnSize_0, IntPtr.Zero, null, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				// Dereferencing copies the struct out of the native box by value.
				return *(ColumnSize*)IL2CPP.il2cpp_object_unbox(result);
			}
		}
		static ColumnSize()
		{
			// The class must be resolved and initialized before the field and method lookups
			// below, which all take its pointer.
			Il2CppClassPointerStore<ColumnSize>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "ColumnSize");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ColumnSize>.NativeClassPtr);
			ColumnSize.NativeFieldInfoPtr_ColumnType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ColumnSize>.NativeClassPtr, "ColumnType");
			ColumnSize.NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ColumnSize>.NativeClassPtr, "Value");
			ColumnSize.NativeMethodInfoPtr_get_Auto_Public_Static_get_ColumnSize_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ColumnSize>.NativeClassPtr, 100663359);
			ColumnSize.NativeMethodInfoPtr__ctor_Public_Void_ColumnType_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ColumnSize>.NativeClassPtr, 100663360);
			ColumnSize.NativeMethodInfoPtr_Percent_Public_Static_ColumnSize_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ColumnSize>.NativeClassPtr, 100663361);
			ColumnSize.NativeMethodInfoPtr_Pixel_Public_Static_ColumnSize_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ColumnSize>.NativeClassPtr, 100663362);
			ColumnSize.NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ColumnSize>.NativeClassPtr, 100663363);
		}

		private static readonly IntPtr NativeFieldInfoPtr_ColumnType;

		private static readonly IntPtr NativeFieldInfoPtr_Value;

		private static readonly IntPtr NativeMethodInfoPtr_get_Auto_Public_Static_get_ColumnSize_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ColumnType_Single_0;

		private static readonly IntPtr NativeMethodInfoPtr_Percent_Public_Static_ColumnSize_Single_0;

		private static readonly IntPtr NativeMethodInfoPtr_Pixel_Public_Static_ColumnSize_Single_0;

		private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
	}
}
