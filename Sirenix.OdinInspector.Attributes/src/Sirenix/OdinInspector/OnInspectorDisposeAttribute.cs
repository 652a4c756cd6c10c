/*
 * Wraps a native IL2CPP attribute object so managed code can create and edit it. The static
 * constructor looks up the native class, its Action field and two constructors once, and every
 * other member works through those stored handles. The public constructors allocate a native
 * object and then run the matching native constructor on it, turning a native exception into a
 * managed one. The pointer constructor wraps an existing native object instead. Action reads and
 * writes the native field directly at its offset, not through a method call.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace Sirenix.OdinInspector;

public class OnInspectorDisposeAttribute : ShowInInspectorAttribute
{
    /// <summary>
    /// Handle of the native Action field; the Action property asks it for the field offset on every
    /// read and write.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_Action;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

    /// <summary>
    /// The class pointer is stored before anything else because both public constructors allocate
    /// through Il2CppClassPointerStore, and the class is initialised before its field and methods
    /// are looked up.
    /// </summary>
    static OnInspectorDisposeAttribute()
    {
        nint classPtr = IL2CPP.GetIl2CppClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", "OnInspectorDisposeAttribute");
        Il2CppClassPointerStore<OnInspectorDisposeAttribute>.NativeClassPtr = classPtr;
        IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeFieldInfoPtr_Action = IL2CPP.GetIl2CppField(classPtr, "Action");
        // The two constructor overloads are told apart by token rather than by name, since they
        // share a name.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663363);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663364);
    }

    /// <summary>
    /// Allocates a new native object through the pointer constructor, then invokes the
    /// parameterless native constructor on it; a thrown native exception lands in exception and is
    /// rethrown by RaiseExceptionIfNecessary.
    /// </summary>
    [CallerCount(239)]
    [CachedScanResults(RefRangeStart = 516, RefRangeEnd = 755, XrefRangeStart = 516, XrefRangeEnd = 755, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe OnInspectorDisposeAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OnInspectorDisposeAttribute>.NativeClassPtr))
    {
        nint exception = default;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(16)]
    [CachedScanResults(RefRangeStart = 26635, RefRangeEnd = 26651, XrefRangeStart = 26635, XrefRangeEnd = 26651, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe OnInspectorDisposeAttribute(string action) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OnInspectorDisposeAttribute>.NativeClassPtr))
    {
        nint exception = default;
        // A one-slot argument array on the stack carries the converted native string, the
        // constructor's only argument.
        nint* args = stackalloc nint[1];
        args[0] = IL2CPP.ManagedStringToIl2Cpp(action);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor.
    /// </summary>
    public OnInspectorDisposeAttribute(nint pointer) : base(pointer) { }

    public unsafe string Action
    {
        get
        {
            // The object address plus the field offset is the slot holding the native string
            // pointer, which is read and converted to a managed string.
            nint fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Action);
            return IL2CPP.Il2CppStringToManaged(*(nint*)fieldPtr);
        }
        set
        {
            nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier so the collector sees the new string
            // reference held by the object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Action), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }
}
