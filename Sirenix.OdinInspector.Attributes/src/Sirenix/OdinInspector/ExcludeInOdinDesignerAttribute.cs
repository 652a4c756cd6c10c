/*
 * Wraps a native IL2CPP attribute class so managed code can create new instances or wrap existing
 * native objects by pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common.Attributes;

namespace Sirenix.OdinInspector
{
	public class ExcludeInOdinDesignerAttribute : Il2CppSystem.Attribute
	{
		/// <summary>
		/// Allocates a native object through the pointer constructor, then invokes the native
		/// constructor on it, turning any native exception into a managed one.
		/// </summary>
		[CallerCount(201)]
		[CachedScanResults(RefRangeStart = 137, RefRangeEnd = 338, XrefRangeStart = 137, XrefRangeEnd = 338, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ExcludeInOdinDesignerAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ExcludeInOdinDesignerAttribute>.NativeClassPtr))
		{
			IntPtr intPtr = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(ExcludeInOdinDesignerAttribute.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Wraps an existing native object without running its native constructor.
		/// </summary>
		public ExcludeInOdinDesignerAttribute(IntPtr pointer) : base(pointer)
		{
		}

		static ExcludeInOdinDesignerAttribute()
		{
			// The parameterless constructor allocates from this class pointer, so it must be
			// resolved here first.
			Il2CppClassPointerStore<ExcludeInOdinDesignerAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "ExcludeInOdinDesignerAttribute");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ExcludeInOdinDesignerAttribute>.NativeClassPtr);
			ExcludeInOdinDesignerAttribute.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ExcludeInOdinDesignerAttribute>.NativeClassPtr, 100663423);
		}

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
