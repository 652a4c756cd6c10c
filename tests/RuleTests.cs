using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Sirenix.OdinInspector;
using Sirenix.Serialization.Utilities;
using StandIn;
using Xunit;

public unsafe class RuleTests
{
    [Fact]
    public void ANativeExceptionSurfacesWithItsMessage()
    {
        var constructor = Host.Odin("OnStateUpdateAttribute").Methods.Single(m => m.Name == ".ctor");
        var body = constructor.Body;
        // The swapped body throws a message built from its string argument, so the text Rejected
        // Refresh proves that the argument reached the native constructor.
        constructor.Body = (self, args) => throw new InvalidOperationException("Rejected " + NativeRuntime.ReadString(*args));
        try
        {
            Assert.Equal("Rejected Refresh", Assert.Throws<Il2CppException>(() => new OnStateUpdateAttribute("Refresh")).Message);
        }
        finally
        {
            // Restoring the body in finally keeps the real constructor for the tests that run
            // after this one.
            constructor.Body = body;
        }
    }

    [Fact]
    public void AWrapperOverNoObjectThrowsBeforeTouchingMemory()
    {
        Assert.Throws<NullReferenceException>(() => new DisableInAttribute(IntPtr.Zero).PrefabKind = (PrefabKind)1);
        Assert.Throws<NullReferenceException>(() => new OnCollectionChangedAttribute(IntPtr.Zero).Before);
        Assert.Throws<NullReferenceException>(() => new ShowIfGroupAttribute(IntPtr.Zero).MemberName);
        Assert.Throws<NullReferenceException>(() => new ICache(IntPtr.Zero).Value);
    }

    [Fact]
    public void NullWrittenThroughAWrapperReadsBackNull()
    {
        var init = new OnInspectorInitAttribute("Init") { Action = null };
        var binding = new OdinDesignerBindingAttribute("Member") { MemberNames = null };
        var group = new HideIfGroupAttribute(NativeRuntime.New(Host.Odin("HideIfGroupAttribute")));
        group.Value = group;
        group.Value = null;
        Assert.Equal((null, null, null), (init.Action, binding.MemberNames, group.Value));
    }
}
