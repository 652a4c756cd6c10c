using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Sirenix.OdinInspector;
using StandIn;
using Xunit;

/// <summary>
/// Marked unsafe because the native method bodies supplied by tests read their argument pointers,
/// as in *args.
/// </summary>
public unsafe class OdinInspectorAttributesTests
{
    [Fact]
    public void MarkerAttributesAllocateTheirNativeClassAndRunItsConstructor()
    {
        // AssertConstructed checks two things: the native object's class name matches the wrapper
        // type's name, and the object's pointer appears among the receivers of that class's .ctor.
        Host.AssertConstructed(new DoNotDrawAsReferenceAttribute());
        Host.AssertConstructed(new DontValidateAttribute());
        Host.AssertConstructed(new HideDuplicateReferenceBoxAttribute());
        Host.AssertConstructed(new ExcludeInOdinDesignerAttribute());
    }

    [Fact]
    public void PrefabKindIsReadAndWrittenInTheNativeObject()
    {
        // Each of these five types has a PrefabKind field. Every wrapper is built over a raw
        // native object rather than by a constructor, so only the field accessors are tested.
        foreach (var type in new[] { typeof(DisableInAttribute), typeof(EnableInAttribute), typeof(HideInAttribute), typeof(ShowInAttribute), typeof(DisallowModificationsInAttribute) })
        {
            var obj = NativeRuntime.New(Host.Odin(type.Name));
            // dynamic lets one loop body reach PrefabKind on each type. Activator picks the
            // constructor that takes the native pointer.
            dynamic wrapper = Activator.CreateInstance(type, obj);
            // The value 3 is written natively and read through the wrapper, then 7 is written
            // through the wrapper and read natively. Because the two values differ, a getter that
            // returned a stale value cannot pass.
            Host.Field<PrefabKind>(obj, "PrefabKind") = (PrefabKind)3;
            Assert.Equal((PrefabKind)3, (PrefabKind)wrapper.PrefabKind);
            wrapper.PrefabKind = (PrefabKind)7;
            Assert.Equal((PrefabKind)7, Host.Field<PrefabKind>(obj, "PrefabKind"));
        }
    }

    [Fact]
    public void ActionAttributesHoldTheActionName()
    {
        // Without an argument, the native Action field reads back as null, not as an empty string.
        Assert.Null(new OnInspectorInitAttribute().Action);
        Assert.Null(new OnInspectorDisposeAttribute().Action);
        Assert.Equal("Init", new OnInspectorInitAttribute("Init").Action);
        Assert.Equal("Dispose", new OnInspectorDisposeAttribute("Dispose").Action);
        var update = new OnStateUpdateAttribute("Update");
        Assert.Equal("Update", update.Action);
        update.Action = "Refresh";
        // The field is read straight from native memory rather than through the getter, which
        // shows that the setter wrote a new native string into the object.
        Assert.Equal("Refresh", Host.Str(update.Pointer, "Action"));
    }

    [Fact]
    public void OnCollectionChangedPutsEachNameIntoItsOwnField()
    {
        // The one-name constructor fills After, not Before: ("Changed") gives (null, "Changed").
        var none = new OnCollectionChangedAttribute();
        var after = new OnCollectionChangedAttribute("Changed");
        var both = new OnCollectionChangedAttribute("Changing", "Changed");
        Assert.Equal((null, null), (none.Before, none.After));
        Assert.Equal((null, "Changed"), (after.Before, after.After));
        Assert.Equal(("Changing", "Changed"), (both.Before, both.After));
        // Changing Before afterwards must leave After untouched in native memory.
        both.Before = "Swapped";
        Assert.Equal(("Swapped", "Changed"), (Host.Str(both.Pointer, "Before"), Host.Str(both.Pointer, "After")));
    }

    [Fact]
    public void RequiredInPrefabAttributesHoldMessageAndType()
    {
        var assets = new RequiredInPrefabAssetsAttribute("Asset missing");
        var instances = new RequiredInPrefabInstancesAttribute();
        // The parameterless constructor leaves ErrorMessage null.
        Assert.Equal(("Asset missing", null), (assets.ErrorMessage, instances.ErrorMessage));
        // The two objects get different MessageType values, 2 and 1, so a write that landed in the
        // wrong object would show.
        assets.MessageType = (InfoMessageType)2;
        instances.MessageType = (InfoMessageType)1;
        instances.ErrorMessage = "Instance missing";
        Assert.Equal((InfoMessageType)2, Host.Field<InfoMessageType>(assets.Pointer, "MessageType"));
        Assert.Equal(((InfoMessageType)1, "Instance missing"), (instances.MessageType, Host.Str(instances.Pointer, "ErrorMessage")));
    }

    [Fact]
    public void GroupAttributesGoThroughTheirNativeAccessorsAndOverrides()
    {
        foreach (var type in new[] { typeof(ShowIfGroupAttribute), typeof(HideIfGroupAttribute) })
        {
            // A native subclass, as a game may hold, whose override keeps what it was combined with.
            var combining = Host.Class("Combining" + type.Name, Host.Odin(type.Name));
            // The override stores its single argument, read as *args, into the inherited Value
            // field. The parameter list declares that one argument as a PropertyGroupAttribute
            // named other.
            combining.AddMethod("CombineValuesWith", 0, "System.Void", (self, args) => NativeRuntime.Store(self, combining.FindField("Value"), *args),
                (Host.Odin("PropertyGroupAttribute"), "other"));
            var obj = NativeRuntime.New(combining);
            // The wrapper sits over an object of the test's subclass, so a virtual call through it
            // dispatches to the override.
            dynamic group = Activator.CreateInstance(type, obj);
            group.MemberName = "Member";
            group.Condition = "Condition";
            // Animate is set natively and read through the wrapper, while MemberName and Condition
            // go the other way.
            Host.Field<bool>(obj, "Animate") = true;
            Assert.Equal(("Member", "Condition", true), ((string)group.MemberName, (string)group.Condition, (bool)group.Animate));
            // Value starts null because the native object is new and nothing has been combined
            // into it yet.
            Assert.Null(group.Value);
            var other = (PropertyGroupAttribute)Activator.CreateInstance(type, NativeRuntime.New(Host.Odin(type.Name)));
            group.CombineValuesWith(other);
            // Pointer equality shows that the override received the other wrapper's native object,
            // and that the Value getter wrapped that same pointer again.
            Assert.Equal(other.Pointer, ((Il2CppSystem.Object)group.Value).Pointer);
        }
    }

    [Fact]
    public void OdinDesignerBindingSendsItsNamesAsANativeStringArray()
    {
        // The params strings become one native array whose class is the array class of the native
        // String.
        var names = new OdinDesignerBindingAttribute("First", "Second").MemberNames;
        Assert.Equal(NativeRuntime.ArrayOf(NativeRuntime.String), NativeRuntime.ClassOfObject(names.Pointer));
        // The elements are read as raw pointers and converted back to strings, so the order First,
        // Second is checked as well.
        Assert.Equal(new[] { "First", "Second" }, Host.Elements(names.Pointer).Select(NativeRuntime.ReadString));
    }

    [Fact]
    public void ColumnSizeAutoComesBackByValueInTheNativeLayout()
    {
        // ColumnSize is a value type, so Auto hands back a copy, whose kind is Auto and whose
        // Value is 0.
        var auto = ColumnSize.Auto;
        Assert.Equal((ColumnType.Auto, 0f), (auto.ColumnType, auto.Value));
        var native = Host.Odin("ColumnSize");
        // The managed struct must have the native value size. It must also place Value at the
        // native field offset minus the object header, because boxed data starts after the header:
        // a field at header + 4 in the boxed object sits at offset 4 in the struct.
        Assert.Equal(native.ValueSize, Marshal.SizeOf<ColumnSize>());
        Assert.Equal(native.FindField("Value").Offset - NativeRuntime.HeaderSize, (int)Marshal.OffsetOf<ColumnSize>(nameof(ColumnSize.Value)));
    }

    [Fact]
    public void SelfValidatorRunsTheImplementingClassWithTheResult()
    {
        var resultClass = Host.Odin("SelfValidationResult");
        // Host.Class sees that ISelfValidator's native class has no parent, so it defines
        // Validator as an Object subclass that implements the interface.
        var validator = Host.Class("Validator", Host.Odin("ISelfValidator"));
        var seen = validator.AddField("seen", resultClass);
        // Validate's body saves its argument in the seen field, which records what the native call
        // received.
        validator.AddMethod("Validate", 0, "System.Void", (self, args) => NativeRuntime.Store(self, seen, *args), (resultClass, "result"));
        var obj = NativeRuntime.New(validator);
        var result = new SelfValidationResult(NativeRuntime.New(resultClass));
        // The interface wrapper sits over the implementing object, so the call must be resolved to
        // Validator's method at run time.
        new ISelfValidator(obj).Validate(result);
        Assert.Equal(result.Pointer, Host.Field<IntPtr>(obj, "seen"));
    }

    [Fact]
    public void WithMetaDataHandsItsArgumentsOnAndReturnsTheSameItem()
    {
        // The item wraps a new native object of ResultItem's class, looked up through the pointer
        // store rather than by name.
        var item = new SelfValidationResult.ResultItem(NativeRuntime.New(NativeRuntime.ClassOf(Il2CppClassPointerStore<SelfValidationResult.ResultItem>.NativeClassPtr)));
        var value = new Il2CppSystem.Object(NativeRuntime.New(NativeRuntime.Object));
        var attribute = new DontValidateAttribute();
        // WithMetaData takes and returns the item by reference. Unsafe.AreSame checks that the
        // returned reference is the caller's own variable and not a copy.
        ref var named = ref SelfValidationResultItemExtensions.WithMetaData(ref item, "Name", value, attribute);
        Assert.True(Unsafe.AreSame(ref item, ref named));
        // The name string and the value pointer are written into the item's native fields, along
        // with a one-element native array holding the attribute.
        Assert.Equal(("Name", value.Pointer), (Host.Str(item.Pointer, "MetaDataName"), Host.Field<IntPtr>(item.Pointer, "MetaDataValue")));
        Assert.Equal(new[] { attribute.Pointer }, Host.Elements(Host.Field<IntPtr>(item.Pointer, "MetaDataAttributes")));
        // The overload without a name or attributes overwrites the earlier call: the name becomes
        // null and the attributes array becomes empty.
        ref var unnamed = ref SelfValidationResultItemExtensions.WithMetaData(ref item, value);
        Assert.True(Unsafe.AreSame(ref item, ref unnamed));
        Assert.Null(Host.Str(item.Pointer, "MetaDataName"));
        Assert.Empty(Host.Elements(Host.Field<IntPtr>(item.Pointer, "MetaDataAttributes")));
    }

    [Fact]
    public void ClosuresBindTheirNativeNestedClasses()
    {
        // menuItem is ContextMenuItem's native class. First uses it to box raw array data into an
        // object that Host can read by field name.
        var menuItem = NativeRuntime.ClassOf(Il2CppClassPointerStore<SelfValidationResult.ContextMenuItem>.NativeClassPtr);
        // First boxes the bytes at the start of the array data, copying element zero, a value-type
        // item, into a new native object.
        IntPtr First(Il2CppSystem.Collections.Generic.IEnumerable<SelfValidationResult.ContextMenuItem> items) =>
            NativeRuntime.Box(menuItem, NativeRuntime.ArrayData(items.Pointer));
        var action = new Il2CppSystem.Action(NativeRuntime.New(NativeRuntime.Action));

        var click = new SelfValidationResultItemExtensions.__c__DisplayClass6_0();
        Assert.Null(click._WithContextClick_b__0());
        click.path = "Menu/Open";
        click.onClick = action;
        Assert.Equal(("Menu/Open", action.Pointer), (click.path, click.onClick.Pointer));
        // The first returned item's OnClick field must hold the same native delegate that the
        // closure holds.
        Assert.Equal(action.Pointer, Host.Field<IntPtr>(First(click._WithContextClick_b__0()), "OnClick"));

        // The object initializer sets each closure field through its wrapper setter, which writes
        // into the closure's native object.
        var toggle = new SelfValidationResultItemExtensions.__c__DisplayClass7_0 { path = "Menu/Toggle", on = true, onClick = action };
        var toggled = First(toggle._WithContextClick_b__0());
        Assert.Equal(("Menu/Toggle", true), (Host.Str(toggled, "Path"), Host.Field<bool>(toggled, "On")));
        Assert.True(toggle.on);

        var copy = new SelfValidationResultItemExtensions.__c__DisplayClass8_0();
        // onContextClick is looked up on the native class so that the test can write the field
        // without going through the wrapper.
        var field = NativeRuntime.ClassOfObject(copy.Pointer).FindField("onContextClick");
        // The item's Path is changed natively first, so the stored copy can be told apart from the
        // item as the earlier closure built it.
        Host.Field<IntPtr>(toggled, "Path") = NativeRuntime.NewString("Menu/Copy");
        // Store copies from toggled + HeaderSize, the start of the boxed data, so the field
        // receives the item's value, not a pointer to it.
        NativeRuntime.Store(copy.Pointer, field, toggled + NativeRuntime.HeaderSize);
        // The getter boxes a new copy of the field, hence a pointer different from toggled but
        // with the same Path and On.
        var read = copy.onContextClick;
        Assert.NotEqual(toggled, read.Pointer);
        Assert.Equal(("Menu/Copy", true), (Host.Str(read.Pointer, "Path"), Host.Field<bool>(read.Pointer, "On")));
        // The closure's own method then builds its item from the copied field, carrying Menu/Copy
        // through.
        Assert.Equal("Menu/Copy", Host.Str(First(copy._WithContextClick_b__0()), "Path"));
    }

    /// <summary>
    /// These are plain managed attributes, so they are placed on a field of this test class and
    /// read by reflection, with no native object involved.
    /// </summary>
    [SceneAsset(true), TagSelector, HideInTablesDynamic(Condition = "IsHidden"), SubTypeFilter(typeFilters = new[] { "Sub" }), TypeFilter4Collection(typeFilters = new[] { "Item" })]
    public string Scene;

    [Minesweeper, Table]
    public int[] Board;

    /// <summary>
    /// Row gives TableColumnName a class to sit on and ISearchFilterable an implementation. IsMatch
    /// accepts only the exact text Heading.
    /// </summary>
    [TableColumnName(Name = "Heading")]
    class Row : ISearchFilterable
    {
        public bool IsMatch(string searchString) => searchString == "Heading";
    }

    [Fact]
    public void PlainAttributesAreReadBackFromACallersMembers()
    {
        var scene = GetType().GetField(nameof(Scene));
        Assert.True(scene.GetCustomAttribute<SceneAssetAttribute>().UseScenePath);
        Assert.NotNull(scene.GetCustomAttribute<TagSelectorAttribute>());
        Assert.Equal("IsHidden", scene.GetCustomAttribute<HideInTablesDynamicAttribute>().Condition);
        Assert.Equal(("Sub", "Item"), (scene.GetCustomAttribute<SubTypeFilterAttribute>().typeFilters[0], scene.GetCustomAttribute<TypeFilter4CollectionAttribute>().typeFilters[0]));
        var board = GetType().GetField(nameof(Board));
        Assert.NotNull(board.GetCustomAttribute<MinesweeperAttribute>());
        Assert.NotNull(board.GetCustomAttribute<TableAttribute>());
        Assert.Equal("Heading", typeof(Row).GetCustomAttribute<TableColumnNameAttribute>().Name);
        Assert.True(((ISearchFilterable)new Row()).IsMatch("Heading"));

        // Beyond the stored values, each type's AttributeUsage is compared, because it decides at
        // compile time where these attributes may be placed.
        var minesweeper = typeof(MinesweeperAttribute).GetCustomAttribute<AttributeUsageAttribute>();
        Assert.Equal((AttributeTargets.Field, false, true), (minesweeper.ValidOn, minesweeper.AllowMultiple, minesweeper.Inherited));
        Assert.Equal(AttributeTargets.Field | AttributeTargets.Property, typeof(TableAttribute).GetCustomAttribute<AttributeUsageAttribute>().ValidOn);
        Assert.Equal(AttributeTargets.Class, typeof(TableColumnNameAttribute).GetCustomAttribute<AttributeUsageAttribute>().ValidOn);
        // DontApplyToListElements is read from the HideInTablesDynamic type itself, not from the
        // Scene field.
        Assert.NotNull(typeof(HideInTablesDynamicAttribute).GetCustomAttribute<DontApplyToListElementsAttribute>());
    }
}
