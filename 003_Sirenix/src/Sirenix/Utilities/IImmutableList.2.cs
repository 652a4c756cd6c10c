using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerBaseLib.Runtime;
using UnhollowerRuntimeLib;

namespace Sirenix.Utilities
{
	public class IImmutableList : Il2CppObjectBase
	{
		static IImmutableList()
		{
			// Only the native class is looked up, because this type declares no methods of its own
			// to bind.
			Il2CppClassPointerStore<IImmutableList>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "Sirenix.Utilities", "IImmutableList");
		}

		/// <summary>
		/// Wraps an existing native object; the pointer is handed to the base class unchanged.
		/// </summary>
		public IImmutableList(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IImmutableList>.NativeClassPtr));
			}
		}
	}
}
