using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using FieldOffsetAttribute = Cpp2IlInjected.FieldOffsetAttribute;
using System.Runtime.InteropServices;
using Cpp2IlInjected;
using Il2CppInterop.Runtime;
using Sirenix.Serialization.Utilities;
using Sirenix.Utilities;
using StandIn;
using Xunit;

#pragma warning disable CS0618 // Il2CppType is obsolete in the wrappers, and still their job.

public unsafe class SerializationAndUtilitiesTests
{
    [Fact]
    public void CacheValueRunsTheImplementingGetter()
    {
        // get_Value is declared without a body delegate. The two assertions show that its result
        // follows the value field, null while the field holds zero.
        var cache = Host.Class("Cache", NativeRuntime.ClassOf(Il2CppClassPointerStore<ICache>.NativeClassPtr));
        cache.AddField("value", NativeRuntime.Object);
        cache.AddMethod("get_Value", 0, "System.Object");
        var obj = NativeRuntime.New(cache);
        Assert.Null(new ICache(obj).Value);
        Host.Field<IntPtr>(obj, "value") = NativeRuntime.New(NativeRuntime.Object);
        Assert.Equal(Host.Field<IntPtr>(obj, "value"), new ICache(obj).Value.Pointer);
    }

    [Fact]
    public void CacheNotificationsRunTheImplementingMethods()
    {
        var receiver = Host.Class("Receiver", NativeRuntime.ClassOf(Il2CppClassPointerStore<ICacheNotificationReceiver>.NativeClassPtr));
        // Both bodies do nothing and return zero. Each method's Receivers list records the objects
        // it was invoked on.
        var freed = receiver.AddMethod("OnFreed", 0, "System.Void", (self, args) => IntPtr.Zero);
        var claimed = receiver.AddMethod("OnClaimed", 0, "System.Void", (self, args) => IntPtr.Zero);
        var obj = NativeRuntime.New(receiver);
        new ICacheNotificationReceiver(obj).OnFreed();
        Assert.Equal(new[] { obj }, freed.Receivers);
        // OnClaimed's list stays empty after OnFreed, which shows that each wrapper method reaches
        // only its own native method.
        Assert.Empty(claimed.Receivers);
        new ICacheNotificationReceiver(obj).OnClaimed();
        Assert.Equal(new[] { obj }, claimed.Receivers);
    }

    [Fact]
    public void ImmutableListBindsTheGenericClassClosedOverItsArgument()
    {
        // The pointer store of the closed wrapper type gives a class whose generic definition is
        // IImmutableList`1 and whose single argument is Object.
        var closed = NativeRuntime.ClassOf(Il2CppClassPointerStore<IImmutableList<Il2CppSystem.Object>>.NativeClassPtr);
        Assert.Equal("IImmutableList`1", closed.GenericDefinition.Name);
        Assert.Equal(new[] { NativeRuntime.Object }, closed.GenericArguments);
        // The closed wrapper's Il2CppType handle is the closed class's type pointer, while the
        // non-generic IImmutableList wrapper maps to its own class.
        Assert.Equal(closed.TypePtr, IImmutableList<Il2CppSystem.Object>.Il2CppType.TypeHandle.value);
        Assert.Equal("IImmutableList", NativeRuntime.ClassOfType(IImmutableList.Il2CppType.TypeHandle.value).Name);
        // The indexer getter binds to the closed class's native get_Item.
        var getItem = typeof(IImmutableList<Il2CppSystem.Object>).GetField("NativeMethodInfoPtr_get_Item_Public_Abstract_Virtual_New_get_T_Int32_0", BindingFlags.NonPublic | BindingFlags.Static);
        Assert.Equal(closed.Methods.Single(m => m.Name == "get_Item").Ptr, (IntPtr)getItem.GetValue(null));
    }

    [Fact]
    public void BuildVersionAccessorsAndBackingFieldAgree()
    {
        var attribute = new SirenixBuildVersionAttribute("3.1");
        // The constructor, the property and the backing field all address one native field, so a
        // write on either side reads back through the other: 3.2, then 3.3.
        Assert.Equal(("3.1", "3.1"), (attribute.Version, attribute._Version_k__BackingField));
        attribute.Version = "3.2";
        Assert.Equal("3.2", attribute._Version_k__BackingField);
        attribute._Version_k__BackingField = "3.3";
        Assert.Equal("3.3", attribute.Version);
    }

    [Fact]
    public void ProjectPathFinderIsMadeNatively()
    {
        var finder = new ProjectPathFinder();
        Host.AssertConstructed(finder);
        // Besides being constructed natively, the object's native class must derive from
        // ScriptableObject.
        Assert.Equal("ScriptableObject", NativeRuntime.ClassOfObject(finder.Pointer).Parent.Name);
    }

    [Fact]
    public void ModuleAndPrivateDetailsBindAndTheArrayInitFieldFitsItsStruct()
    {
        Assert.Equal("<Module>", NativeRuntime.ClassOf(Il2CppClassPointerStore<_Module_>.NativeClassPtr).Name);
        var details = NativeRuntime.ClassOf(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr);
        // Single also asserts that the details class has exactly one field.
        var field = details.Fields.Single();
        // Bytes 1, 2, 3 and so on up to the field size differ from their neighbours, so a copy
        // from a shifted offset or of the wrong length would not match.
        var bytes = Enumerable.Range(1, field.Size).Select(i => (byte)i).ToArray();
        // The bytes are written straight into the static field's storage. The wrapper's getter
        // must then copy the field out as a struct value.
        Marshal.Copy(bytes, 0, NativeRuntime.StaticFieldAddress(field), bytes.Length);
        var value = _PrivateImplementationDetails_._83843267F79E9F8816E76A442D8E5C1457F5E016;
        Assert.Equal(field.Type.Ptr, Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealedUnique>.NativeClassPtr);
        Assert.Equal(field.Size, Unsafe.SizeOf<_PrivateImplementationDetails_.ValueTypeNPrivateSealedUnique>());
        // The struct's bytes are viewed in place and compared with those written.
        Assert.Equal(bytes, MemoryMarshal.AsBytes(MemoryMarshal.CreateSpan(ref value, 1)).ToArray());
    }

    [Fact]
    public void InjectedAttributesAndExceptionAreMadeNatively()
    {
        // The object initializers run after each wrapper constructor has made its native object,
        // so every property is set through a native setter.
        var address = new AddressAttribute { RVA = "0x10", Offset = "0x20", VA = "0x30", Slot = "4" };
        var attribute = new AttributeAttribute { Name = "Attr", RVA = "0x40", Offset = "0x50" };
        var fieldOffset = new FieldOffsetAttribute { Offset = "0x8" };
        var metadataOffset = new MetadataOffsetAttribute { Offset = "0x9" };
        var token = new TokenAttribute { Token = "0x6000001" };
        foreach (Il2CppSystem.Object wrapper in new Il2CppSystem.Attribute[] { address, attribute, fieldOffset, metadataOffset, token })
            Host.AssertConstructed(wrapper);
        Assert.Equal(("0x10", "0x20", "0x30", "4"), (address.RVA, address.Offset, address.VA, address.Slot));
        Assert.Equal(("Attr", "0x40", "0x50"), (attribute.Name, attribute.RVA, attribute.Offset));
        // Token is read natively rather than through its getter.
        Assert.Equal(("0x8", "0x9", "0x6000001"), (fieldOffset.Offset, metadataOffset.Offset, Host.Str(token.Pointer, "Token")));
        var failed = new AnalysisFailedException("No analysis");
        Host.AssertConstructed(failed);
        // A new Il2CppException over the native object reads the message through the virtual
        // get_Message, which must return the constructor's text.
        Assert.Equal("No analysis", new Il2CppException(failed.Pointer).Message);
    }
}
