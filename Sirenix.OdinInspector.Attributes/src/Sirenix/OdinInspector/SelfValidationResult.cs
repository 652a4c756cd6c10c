using System;
using Il2CppInterop.Runtime;

namespace Sirenix.OdinInspector;

/// <summary>
/// Managed view of a native SelfValidationResult, the object that a self-validator fills in.
/// </summary>
public class SelfValidationResult : Il2CppSystem.Object
{
	static SelfValidationResult()
	{
		Il2CppClassPointerStore<SelfValidationResult>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "SelfValidationResult");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SelfValidationResult>.NativeClassPtr);
	}

	public SelfValidationResult(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// A native value type that holds references, so this wrapper holds it boxed. Passed by
	/// reference, its unboxed data is what the native side receives.
	/// </summary>
	public sealed class ResultItem : Il2CppSystem.Object
	{
		static ResultItem()
		{
			// The nested class is found through the outer class pointer, which the outer static
			// constructor sets.
			Il2CppClassPointerStore<ResultItem>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SelfValidationResult>.NativeClassPtr, "ResultItem");
		}

		public ResultItem(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// A native value type, wrapped boxed like ResultItem.
	/// </summary>
	public sealed class ContextMenuItem : Il2CppSystem.Object
	{
		static ContextMenuItem()
		{
			Il2CppClassPointerStore<ContextMenuItem>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SelfValidationResult>.NativeClassPtr, "ContextMenuItem");
		}

		public ContextMenuItem(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
