using System;
using System.Linq;
using Il2CppInterop.Runtime.InteropTypes;
using StandIn;
using Xunit;

// One test swaps a native body for a while, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The game side of the tests: native memory as the game would see it, and classes that a game holds
/// beyond the wrappers' own (implementations of its interfaces, overriding subclasses).
/// </summary>
static unsafe class Host
{
    public static NativeClass Odin(string name) => NativeRuntime.FindClass("Sirenix.OdinInspector.Attributes.dll", "Sirenix.OdinInspector", name);

    public static ref T Field<T>(IntPtr obj, string name) where T : unmanaged => ref *(T*)NativeRuntime.GetField(obj, name);

    public static string Str(IntPtr obj, string name) => NativeRuntime.ReadString(Field<IntPtr>(obj, name));

    public static IntPtr[] Elements(IntPtr array) => new Span<IntPtr>((void*)NativeRuntime.ArrayData(array), NativeRuntime.ArrayLength(array)).ToArray();

    public static NativeClass Class(string name, NativeClass parentOrInterface)
    {
        bool isInterface = parentOrInterface.Parent == null;
        var cls = NativeRuntime.Define("Host.dll", "Host", name, isInterface ? NativeRuntime.Object : parentOrInterface);
        if (isInterface)
            cls.Interfaces.Add(parentOrInterface);
        return cls;
    }

    /// <summary>The wrapper's object is of the wrapper's native class, and a native constructor ran on it.</summary>
    public static void AssertConstructed(Il2CppObjectBase wrapper)
    {
        var cls = NativeRuntime.ClassOfObject(wrapper.Pointer);
        Assert.Equal(wrapper.GetType().Name, cls.Name);
        Assert.Contains(wrapper.Pointer, cls.Methods.Where(m => m.Name == ".ctor").SelectMany(m => m.Receivers));
    }
}
