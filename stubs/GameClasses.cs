// Stand-in for the game's own native classes: one entry for each class that a wrapper binds, with
// the images, names, fields and tokens that the wrappers use. Bodies do the plain thing their
// names say (NativeRuntime.DefaultBody); the few others are written out here. What a game holds
// beyond these (classes that implement the interfaces, subclasses that override) the host defines.
using System.Linq;
using static StandIn.NativeRuntime;
using Buffer = System.Buffer;
using IntPtr = System.IntPtr;

namespace StandIn;

internal static unsafe class GameClasses
{
    const string Attributes = "Sirenix.OdinInspector.Attributes.dll", Odin = "Sirenix.OdinInspector";
    const string Utilities = "Sirenix.Utilities.dll";

    internal static void Define()
    {
        var prefabKind = NativeRuntime.Define(Attributes, Odin, "PrefabKind", ValueType, 4);
        var infoMessageType = NativeRuntime.Define(Attributes, Odin, "InfoMessageType", ValueType, 4);
        var columnType = NativeRuntime.Define(Attributes, Odin, "ColumnType", ValueType, 4);

        var columnSize = NativeRuntime.Define(Attributes, Odin, "ColumnSize", ValueType);
        columnSize.AddField("ColumnType", columnType);
        columnSize.AddField("Value", Single);
        // Auto is the first column type with no size: a zeroed ColumnSize, boxed as a getter returns it.
        columnSize.AddMethod("get_Auto", 100663359, "Sirenix.OdinInspector.ColumnSize", (self, args) => New(columnSize));
        columnSize.AddMethod(".ctor", 100663360, "System.Void", null, (columnType, "columnType"), (Single, "value"));
        // Percent and Pixel, like ToString below, get the default body. For these names it throws
        // NotSupportedException on every call. In the game they return a ColumnSize, and ToString
        // returns a string.
        columnSize.AddMethod("Percent", 100663361, "Sirenix.OdinInspector.ColumnSize", null, (Single, "percent"));
        columnSize.AddMethod("Pixel", 100663362, "Sirenix.OdinInspector.ColumnSize", null, (Single, "pixels"));
        columnSize.AddMethod("ToString", 100663363, "System.String");

        foreach (var (name, token) in new[] { ("DisableInAttribute", 100663373), ("DisallowModificationsInAttribute", 100663381),
            ("EnableInAttribute", 100663405), ("HideInAttribute", 100663435), ("ShowInAttribute", 100663637) })
        {
            var cls = NativeRuntime.Define(Attributes, Odin, name, Attribute);
            cls.AddField("PrefabKind", prefabKind);
            cls.AddMethod(".ctor", token, "System.Void", null, (prefabKind, "prefabKind"));
        }

        foreach (var (name, token) in new[] { ("DoNotDrawAsReferenceAttribute", 100663333), ("DontValidateAttribute", 100663334),
            ("HideDuplicateReferenceBoxAttribute", 100663341), ("ExcludeInOdinDesignerAttribute", 100663423) })
            NativeRuntime.Define(Attributes, Odin, name, Attribute).AddMethod(".ctor", token, "System.Void");

        var showInInspector = NativeRuntime.Define(Attributes, Odin, "ShowInInspectorAttribute", Attribute);
        foreach (var (name, token) in new[] { ("OnInspectorDisposeAttribute", 100663363), ("OnInspectorInitAttribute", 100663365) })
        {
            var cls = NativeRuntime.Define(Attributes, Odin, name, showInInspector);
            cls.AddField("Action", String);
            cls.AddMethod(".ctor", token, "System.Void");
            cls.AddMethod(".ctor", token + 1, "System.Void", null, (String, "action"));
        }
        var onStateUpdate = NativeRuntime.Define(Attributes, Odin, "OnStateUpdateAttribute", Attribute);
        onStateUpdate.AddField("Action", String);
        onStateUpdate.AddMethod(".ctor", 100663367, "System.Void", null, (String, "action"));

        var onCollectionChanged = NativeRuntime.Define(Attributes, Odin, "OnCollectionChangedAttribute", Attribute);
        onCollectionChanged.AddField("Before", String);
        onCollectionChanged.AddField("After", String);
        onCollectionChanged.AddMethod(".ctor", 100663360, "System.Void");
        onCollectionChanged.AddMethod(".ctor", 100663361, "System.Void", null, (String, "after"));
        onCollectionChanged.AddMethod(".ctor", 100663362, "System.Void", null, (String, "before"), (String, "after"));

        foreach (var (name, token) in new[] { ("RequiredInPrefabAssetsAttribute", 100663595), ("RequiredInPrefabInstancesAttribute", 100663599) })
        {
            var cls = NativeRuntime.Define(Attributes, Odin, name, Attribute);
            cls.AddField("ErrorMessage", String);
            cls.AddField("MessageType", infoMessageType);
            cls.AddMethod(".ctor", token, "System.Void");
            cls.AddMethod(".ctor", token + 1, "System.Void", null, (String, "errorMessage"), (infoMessageType, "messageType"));
            cls.AddMethod(".ctor", token + 2, "System.Void", null, (String, "errorMessage"));
            cls.AddMethod(".ctor", token + 3, "System.Void", null, (infoMessageType, "messageType"));
        }

        var propertyGroup = NativeRuntime.Define(Attributes, Odin, "PropertyGroupAttribute", Attribute);
        // The base combines nothing; a group that has values to combine overrides it.
        propertyGroup.AddMethod("CombineValuesWith", 0, "System.Void", (self, args) => IntPtr.Zero, (propertyGroup, "other"));
        foreach (var (name, token) in new[] { ("HideIfGroupAttribute", 100663342), ("ShowIfGroupAttribute", 100663411) })
        {
            var cls = NativeRuntime.Define(Attributes, Odin, name, propertyGroup);
            cls.AddField("Value", Object);
            cls.AddField("<Animate>k__BackingField", Boolean);
            cls.AddField("<MemberName>k__BackingField", String);
            cls.AddField("<Condition>k__BackingField", String);
            cls.AddMethod("get_Animate", token, "System.Boolean");
            cls.AddMethod("set_Animate", token + 1, "System.Void", null, (Boolean, "value"));
            cls.AddMethod("get_MemberName", token + 2, "System.String");
            cls.AddMethod("set_MemberName", token + 3, "System.Void", null, (String, "value"));
            cls.AddMethod("get_Condition", token + 4, "System.String");
            cls.AddMethod("set_Condition", token + 5, "System.Void", null, (String, "value"));
            cls.AddMethod(".ctor", token + 6, "System.Void", null, (String, "memberName"), (Boolean, "animate"));
            cls.AddMethod(".ctor", token + 7, "System.Void", null, (String, "memberName"), (Object, "value"), (Boolean, "animate"));
            cls.AddMethod("CombineValuesWith", token + 8, "System.Void", (self, args) => IntPtr.Zero, (propertyGroup, "other"));
        }

        var odinDesignerBinding = NativeRuntime.Define(Attributes, Odin, "OdinDesignerBindingAttribute", Attribute);
        odinDesignerBinding.AddField("MemberNames", ArrayOf(String));
        odinDesignerBinding.AddMethod(".ctor", 100663534, "System.Void", null, (ArrayOf(String), "memberNames"));
        // GetBindingMemberInfo also gets the default body, so a call throws NotSupportedException
        // here. The game's method returns a MemberInfo result instead.
        odinDesignerBinding.AddMethod("GetBindingMemberInfo", 100663535, "System.Reflection.MemberInfo", null, (Type, "type"), (Int32, "index"));

        var selfValidationResult = NativeRuntime.Define(Attributes, Odin, "SelfValidationResult", Object);
        var resultItem = DefineNested(selfValidationResult, "ResultItem", ValueType);
        resultItem.AddField("MetaDataName", String);
        resultItem.AddField("MetaDataValue", Object);
        resultItem.AddField("MetaDataAttributes", ArrayOf(Attribute));
        var contextMenuItem = DefineNested(selfValidationResult, "ContextMenuItem", ValueType);
        var path = contextMenuItem.AddField("Path", String);
        contextMenuItem.AddField("On", Boolean);
        contextMenuItem.AddField("OnClick", Action);
        NativeRuntime.Define(Attributes, Odin, "ISelfValidator", null).AddMethod("Validate", 100663710, "System.Void", null, (selfValidationResult, "result"));

        var extensions = NativeRuntime.Define(Attributes, Odin, "SelfValidationResultItemExtensions", Object);
        // WithMetaData records the metadata on the item it was given by reference, and returns that same item.
        NativeBody WithMetaData(bool named) => (self, args) =>
        {
            IntPtr item = args[0] - HeaderSize, name = named ? args[1] : IntPtr.Zero;
            args += named ? 2 : 1;
            *(IntPtr*)(item + resultItem.FindField("MetaDataName").Offset) = name;
            *(IntPtr*)(item + resultItem.FindField("MetaDataValue").Offset) = args[0];
            *(IntPtr*)(item + resultItem.FindField("MetaDataAttributes").Offset) = args[1];
            return item + HeaderSize;
        };
        extensions.AddMethod("WithMetaData", 0, resultItem.FullName + "&", WithMetaData(true),
            (ByRef(resultItem), "resultItem"), (String, "name"), (Object, "value"), (ArrayOf(Attribute), "attributes"));
        extensions.AddMethod("WithMetaData", 0, resultItem.FullName + "&", WithMetaData(false),
            (ByRef(resultItem), "resultItem"), (Object, "value"), (ArrayOf(Attribute), "attributes"));
        // A closure's context-click items: one item made of what the closure captured, or none without a path.
        string itemsType = "System.Collections.Generic.IEnumerable`1<" + contextMenuItem.FullName + ">";
        foreach (var (name, captured) in new[] { ("<>c__DisplayClass6_0", new[] { ("path", String), ("onClick", Action) }),
            ("<>c__DisplayClass7_0", new[] { ("path", String), ("on", Boolean), ("onClick", Action) }),
            ("<>c__DisplayClass8_0", new[] { ("onContextClick", contextMenuItem) }) })
        {
            var closure = DefineNested(extensions, name, Object);
            foreach (var (fieldName, type) in captured)
                closure.AddField(fieldName, type);
            closure.AddMethod(".ctor", 0, "System.Void");
            closure.AddMethod("<WithContextClick>b__0", 0, itemsType, (self, args) =>
            {
                var items = NewArray(contextMenuItem, 1);
                var item = ArrayData(items) - HeaderSize;
                var whole = closure.FindField("onContextClick");
                if (whole != null)
                    Buffer.MemoryCopy((void*)(self + whole.Offset), (void*)(item + HeaderSize), whole.Size, whole.Size);
                foreach (var field in contextMenuItem.Fields.Where(f => whole == null && closure.FindField(f.Name) != null))
                    Buffer.MemoryCopy((void*)(self + closure.FindField(field.Name).Offset), (void*)(item + field.Offset), field.Size, field.Size);
                return *(IntPtr*)(item + path.Offset) == IntPtr.Zero ? IntPtr.Zero : items;
            });
        }

        NativeRuntime.Define("Sirenix.Serialization.dll", "Sirenix.Serialization.Utilities", "ICache", null).AddMethod("get_Value", 100664753, "System.Object");

        var receiver = NativeRuntime.Define(Utilities, "Sirenix.Utilities", "ICacheNotificationReceiver", null);
        receiver.AddMethod("OnFreed", 100664013, "System.Void");
        receiver.AddMethod("OnClaimed", 100664014, "System.Void");
        NativeRuntime.Define(Utilities, "Sirenix.Utilities", "IImmutableList", null);
        NativeRuntime.Define(Utilities, "Sirenix.Utilities", "IImmutableList`1", null).AddMethod("get_Item", 0x60002D3, "T", null, (Int32, "index"));

        var buildVersion = NativeRuntime.Define(Utilities, "Sirenix.Utilities", "SirenixBuildVersionAttribute", Attribute);
        buildVersion.AddField("<Version>k__BackingField", String);
        buildVersion.AddMethod("get_Version", 100664227, "System.String");
        buildVersion.AddMethod("set_Version", 100664228, "System.Void", null, (String, "value"));
        buildVersion.AddMethod(".ctor", 100664229, "System.Void", null, (String, "version"));

        var scriptableObject = NativeRuntime.Define("UnityEngine.CoreModule.dll", "UnityEngine", "ScriptableObject", Object);
        NativeRuntime.Define(Utilities, "Sirenix.Utilities", "ProjectPathFinder", scriptableObject).AddMethod(".ctor", 100664219, "System.Void");

        NativeRuntime.Define(Utilities, "", "<Module>", null);
        var details = NativeRuntime.Define(Utilities, "", "<PrivateImplementationDetails>", Object);
        details.AddField("83843267F79E9F8816E76A442D8E5C1457F5E016", DefineNested(details, "__StaticArrayInitTypeSize=18", ValueType, 18), isStatic: true);

        foreach (var (name, fields) in new[] { ("AddressAttribute", new[] { "RVA", "Offset", "VA", "Slot" }), ("AttributeAttribute", new[] { "Name", "RVA", "Offset" }),
            ("FieldOffsetAttribute", new[] { "Offset" }), ("MetadataOffsetAttribute", new[] { "Offset" }), ("TokenAttribute", new[] { "Token" }) })
        {
            var cls = NativeRuntime.Define(Utilities, "Cpp2IlInjected", name, Attribute);
            foreach (var field in fields)
                cls.AddField(field, String);
            cls.AddMethod(".ctor", 0, "System.Void");
        }
        NativeRuntime.Define(Utilities, "Cpp2IlInjected", "AnalysisFailedException", Exception).AddMethod(".ctor", 0, "System.Void", null, (String, "message"));
    }
}
