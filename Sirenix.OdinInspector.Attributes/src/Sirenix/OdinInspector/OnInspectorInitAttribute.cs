/*
 * Gives managed code a way to create and edit a native IL2CPP attribute object that carries an
 * Action string. Native handles for the class, its Action field and two constructors are looked up
 * once in the static constructor and shared by every instance. Each public constructor allocates a
 * native object first and then calls the matching native constructor on it. Action is reached by
 * field offset, while the constructors go through runtime invoke.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace Sirenix.OdinInspector;

public class OnInspectorInitAttribute : ShowInInspectorAttribute
{
    /// <summary>
    /// Native Action field handle, turned into an offset on each property access.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_Action;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

    /// <summary>
    /// Stores the class pointer first, since the constructors allocate from it, then initialises
    /// the class before looking up its members.
    /// </summary>
    static OnInspectorInitAttribute()
    {
        nint classPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "OnInspectorInitAttribute");
        Il2CppClassPointerStore<OnInspectorInitAttribute>.NativeClassPtr = classPtr;
        IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeFieldInfoPtr_Action = IL2CPP.GetIl2CppField(classPtr, "Action");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663365);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663366);
    }

    /// <summary>
    /// Runs the parameterless native constructor on a freshly allocated object and rethrows any
    /// native exception as a managed one.
    /// </summary>
    [CallerCount(239)]
    [CachedScanResults(RefRangeStart = 516, RefRangeEnd = 755, XrefRangeStart = 516, XrefRangeEnd = 755, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe OnInspectorInitAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OnInspectorInitAttribute>.NativeClassPtr))
    {
        nint exception = default;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(16)]
    [CachedScanResults(RefRangeStart = 26635, RefRangeEnd = 26651, XrefRangeStart = 26635, XrefRangeEnd = 26651, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe OnInspectorInitAttribute(string action) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OnInspectorInitAttribute>.NativeClassPtr))
    {
        nint exception = default;
        // Holds the single constructor argument, the action converted to a native string.
        nint* args = stackalloc nint[1];
        args[0] = IL2CPP.ManagedStringToIl2Cpp(action);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps a native object that already exists; no native constructor runs.
    /// </summary>
    public OnInspectorInitAttribute(nint pointer) : base(pointer) { }

    public unsafe string Action
    {
        get
        {
            // Reads the string pointer stored at the field offset inside the native object and
            // converts it.
            nint fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Action);
            return IL2CPP.Il2CppStringToManaged(*(nint*)fieldPtr);
        }
        set
        {
            nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Uses the write barrier so the garbage collector tracks the newly stored string.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Action), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }
}
