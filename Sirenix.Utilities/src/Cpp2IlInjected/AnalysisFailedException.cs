/*
 * Wraps a native exception type whose only constructor here takes a message string. The static
 * constructor resolves the class and that constructor by name. The managed constructor allocates a
 * native object, passes the message across and runs the native constructor on it.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppSystem;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.XrefScans;

namespace Cpp2IlInjected;

public class AnalysisFailedException : Il2CppSystem.Exception
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr));

	[CallerCount(0)]
	public unsafe AnalysisFailedException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// One-slot argument array holding the native copy of message, matching the single string
		// parameter looked up in the static constructor.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(message);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static AnalysisFailedException()
	{
		Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.Utilities.dll", "Cpp2IlInjected", "AnalysisFailedException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr);
		// The string type name selects the overload with one string parameter.
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr, isGeneric: false, ".ctor", "System.Void", IL2CPP.RenderTypeName<string>());
	}

	public AnalysisFailedException(IntPtr pointer)
		: base(pointer)
	{
	}
}
