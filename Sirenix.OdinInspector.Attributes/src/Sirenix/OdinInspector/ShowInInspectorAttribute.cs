using Il2CppInterop.Runtime;

namespace Sirenix.OdinInspector;

/// <summary>
/// Wrapper base of the inspector attributes that carry an action; it binds only its native class.
/// </summary>
public class ShowInInspectorAttribute : Il2CppSystem.Attribute
{
	static ShowInInspectorAttribute()
	{
		Il2CppClassPointerStore<ShowInInspectorAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "ShowInInspectorAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ShowInInspectorAttribute>.NativeClassPtr);
	}

	public ShowInInspectorAttribute(nint pointer)
		: base(pointer)
	{
	}
}
