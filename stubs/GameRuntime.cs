// Stand-in for the game's IL2CPP runtime (the engine side that the real il2cpp_* exports reach).
// It is managed and in-process, but keeps every object in real native memory laid out as IL2CPP
// lays it out: class pointer, monitor, then the fields at their offsets. Strings hold a length and
// UTF-16 chars, arrays hold bounds, length and elements, boxed values hold the value's bytes, and
// static fields live in storage of their own. Classes, fields and methods are handed out as
// pointers (GC handles) so that wrappers treat them as opaque, as they would in the game.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace StandIn;

/// <summary>A native method body: the receiver (zero for a static method) and the argument slots.</summary>
public unsafe delegate IntPtr NativeBody(IntPtr self, IntPtr* args);

public sealed class NativeField
{
    public IntPtr Ptr;
    public NativeClass Class, Type;
    public string Name;
    public int Offset;
    public bool IsStatic;

    public int Size => Type.IsValueType ? Type.ValueSize : IntPtr.Size;
}

public sealed class NativeMethod
{
    public IntPtr Ptr;
    public NativeClass Class;
    public string Name, ReturnType;
    public int Token;
    public NativeClass[] Params;
    public string[] ParamNames;
    public NativeBody Body;

    /// <summary>Every receiver this method has run on, so that a host can see a native call happen.</summary>
    public readonly ConcurrentQueue<IntPtr> Receivers = new();
}

public sealed class NativeClass
{
    public readonly IntPtr Ptr;
    public readonly IntPtr TypePtr;
    public string Image, Namespace, Name;
    public NativeClass Parent, DeclaringType, ElementClass, GenericDefinition;
    public NativeClass[] GenericArguments = Array.Empty<NativeClass>();
    public bool IsValueType;
    public int InstanceSize = NativeRuntime.HeaderSize, StaticSize;
    public IntPtr StaticData;
    public readonly List<NativeField> Fields = new();
    public readonly List<NativeMethod> Methods = new();
    public readonly List<NativeClass> Nested = new(), Interfaces = new();
    internal NativeClass ArrayClass;
    int alignment = 1;

    public NativeClass()
    {
        Ptr = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        // An Il2CppType holds the class it describes.
        TypePtr = Marshal.AllocHGlobal(IntPtr.Size);
        Marshal.WriteIntPtr(TypePtr, Ptr);
    }

    public string FullName => DeclaringType != null ? DeclaringType.FullName + "/" + Name
        : ElementClass != null ? ElementClass.FullName + "[]"
        : Namespace == "" ? Name : Namespace + "." + Name;

    public int ValueSize => InstanceSize - NativeRuntime.HeaderSize;

    public IEnumerable<NativeClass> Hierarchy()
    {
        for (var c = this; c != null; c = c.Parent)
            yield return c;
    }

    public NativeField AddField(string name, NativeClass type, bool isStatic = false)
    {
        var field = new NativeField { Class = this, Type = type, Name = name, IsStatic = isStatic };
        int size = field.Size, align = Math.Min(size, IntPtr.Size);
        if (isStatic)
        {
            field.Offset = Align(StaticSize, align);
            StaticSize = field.Offset + size;
        }
        else
        {
            field.Offset = Align(InstanceSize, align);
            alignment = Math.Max(alignment, align);
            InstanceSize = NativeRuntime.HeaderSize + Align(field.Offset + size - NativeRuntime.HeaderSize, alignment);
        }
        field.Ptr = GCHandle.ToIntPtr(GCHandle.Alloc(field));
        Fields.Add(field);
        return field;
    }

    /// <summary>Adds a method; a null body gets the plain one its name says (see NativeRuntime.DefaultBody).</summary>
    public NativeMethod AddMethod(string name, int token, string returnType, NativeBody body = null, params (NativeClass Type, string Name)[] parameters)
    {
        var method = new NativeMethod
        {
            Class = this, Name = name, Token = token, ReturnType = returnType,
            Params = parameters.Select(p => p.Type).ToArray(), ParamNames = parameters.Select(p => p.Name).ToArray(),
        };
        method.Body = body ?? NativeRuntime.DefaultBody(method);
        method.Ptr = GCHandle.ToIntPtr(GCHandle.Alloc(method));
        Methods.Add(method);
        return method;
    }

    /// <summary>Finds an instance field by the name a constructor parameter or accessor gives it.</summary>
    public NativeField FindField(string name) => Hierarchy().SelectMany(c => c.Fields).FirstOrDefault(f => !f.IsStatic &&
        (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(f.Name, "_" + name, StringComparison.OrdinalIgnoreCase)
        || string.Equals(f.Name, "<" + name + ">k__BackingField", StringComparison.OrdinalIgnoreCase)));

    /// <summary>Whether the class is the other class, derives from it, or implements it.</summary>
    public bool Is(NativeClass other) => Hierarchy().Any(c => c == other || c.Interfaces.Contains(other));

    static int Align(int value, int align) => (value + align - 1) / align * align;
}

/// <summary>The runtime itself: class registry, native memory, invocation and dispatch.</summary>
public static unsafe class NativeRuntime
{
    public const int HeaderSize = 16;
    public const int ArrayDataOffset = 32;
    static readonly List<NativeClass> classes = new();
    static readonly Dictionary<IntPtr, IntPtr> typeObjects = new();

    public static readonly NativeClass Object, ValueType, String, Boolean, Int32, Single, IntPtrClass, Type, RuntimeTypeHandle, Exception, Attribute, Action;

    static NativeRuntime()
    {
        Object = Define("mscorlib.dll", "System", "Object", null);
        ValueType = Define("mscorlib.dll", "System", "ValueType", Object);
        String = Define("mscorlib.dll", "System", "String", Object);
        Boolean = Define("mscorlib.dll", "System", "Boolean", ValueType, 1);
        Int32 = Define("mscorlib.dll", "System", "Int32", ValueType, 4);
        Single = Define("mscorlib.dll", "System", "Single", ValueType, 4);
        IntPtrClass = Define("mscorlib.dll", "System", "IntPtr", ValueType, IntPtr.Size);
        RuntimeTypeHandle = Define("mscorlib.dll", "System", "RuntimeTypeHandle", ValueType);
        RuntimeTypeHandle.AddField("value", IntPtrClass);
        Attribute = Define("mscorlib.dll", "System", "Attribute", Object);
        Action = Define("mscorlib.dll", "System", "Action", Object);
        Exception = Define("mscorlib.dll", "System", "Exception", Object);
        Exception.AddField("_message", String);
        Exception.AddMethod(".ctor", 0, "System.Void", null, (String, "message"));
        Exception.AddMethod("get_Message", 0, "System.String");
        Type = Define("mscorlib.dll", "System", "Type", Object);
        Type.AddField("_typeHandle", RuntimeTypeHandle);
        Type.AddMethod("internal_from_handle", 0, "System.Type", (self, args) => TypeObject(*(IntPtr*)*args), (IntPtrClass, "handle"));
        Type.AddMethod("get_TypeHandle", 0, "System.RuntimeTypeHandle");
        Type.AddMethod("MakeGenericType", 0, "System.Type", (self, args) =>
        {
            IntPtr array = *args;
            var arguments = Enumerable.Range(0, ArrayLength(array)).Select(i => ClassOfType(*(IntPtr*)GetField(((IntPtr*)ArrayData(array))[i], "_typeHandle")));
            return TypeObject(Close(ClassOfType(*(IntPtr*)GetField(self, "_typeHandle")), arguments.ToArray()).TypePtr);
        }, (ArrayOf(Type), "typeArguments"));
        GameClasses.Define();
    }

    public static NativeClass Define(string image, string ns, string name, NativeClass parent, int valueSize = -1)
    {
        var cls = new NativeClass { Image = image, Namespace = ns, Name = name, Parent = parent };
        cls.IsValueType = valueSize >= 0 || (parent != null && parent == ValueType);
        if (parent != null && !cls.IsValueType)
            cls.InstanceSize = parent.InstanceSize;
        if (valueSize > 0)
            cls.InstanceSize = HeaderSize + valueSize;
        lock (classes)
            classes.Add(cls);
        return cls;
    }

    public static NativeClass DefineNested(NativeClass outer, string name, NativeClass parent, int valueSize = -1)
    {
        var cls = Define(outer.Image, "", name, parent, valueSize);
        cls.DeclaringType = outer;
        outer.Nested.Add(cls);
        return cls;
    }

    public static NativeClass FindClass(string image, string ns, string name)
    {
        lock (classes)
            return classes.FirstOrDefault(c => c.Image == image && c.Namespace == ns && c.Name == name && c.DeclaringType == null && c.GenericDefinition == null);
    }

    /// <summary>The class of a pointer that the runtime handed out; a zero pointer has none.</summary>
    public static NativeClass ClassOf(IntPtr klass) => (NativeClass)GCHandle.FromIntPtr(klass).Target;

    public static NativeField FieldOf(IntPtr field) => (NativeField)GCHandle.FromIntPtr(field).Target;

    public static NativeMethod MethodOf(IntPtr method) => (NativeMethod)GCHandle.FromIntPtr(method).Target;

    public static NativeClass ClassOfObject(IntPtr obj) => ClassOf(*(IntPtr*)obj);

    public static NativeClass ClassOfType(IntPtr type) => ClassOf(*(IntPtr*)type);

    static IntPtr Allocate(int size)
    {
        var memory = Marshal.AllocHGlobal(size);
        new Span<byte>((void*)memory, size).Clear();
        return memory;
    }

    public static IntPtr New(NativeClass cls)
    {
        var obj = Allocate(cls.InstanceSize);
        *(IntPtr*)obj = cls.Ptr;
        return obj;
    }

    public static IntPtr Box(NativeClass cls, IntPtr data)
    {
        var obj = New(cls);
        Buffer.MemoryCopy((void*)data, (void*)(obj + HeaderSize), cls.ValueSize, cls.ValueSize);
        return obj;
    }

    public static IntPtr NewString(string value)
    {
        if (value == null)
            return IntPtr.Zero;
        var obj = Allocate(HeaderSize + 4 + value.Length * 2);
        *(IntPtr*)obj = String.Ptr;
        *(int*)(obj + HeaderSize) = value.Length;
        value.AsSpan().CopyTo(new Span<char>((void*)(obj + HeaderSize + 4), value.Length));
        return obj;
    }

    public static string ReadString(IntPtr str) => str == IntPtr.Zero ? null : new string((char*)(str + HeaderSize + 4), 0, *(int*)(str + HeaderSize));

    public static NativeClass ArrayOf(NativeClass element)
    {
        lock (element)
            return element.ArrayClass ??= new NativeClass { Image = element.Image, Namespace = element.Namespace, Name = element.Name + "[]", Parent = Object, ElementClass = element };
    }

    public static NativeClass ByRef(NativeClass element) =>
        new() { Image = element.Image, Namespace = element.Namespace, Name = element.Name + "&", DeclaringType = element.DeclaringType };

    public static IntPtr NewArray(NativeClass element, int length)
    {
        int size = element.IsValueType ? element.ValueSize : IntPtr.Size;
        var array = Allocate(ArrayDataOffset + size * length);
        *(IntPtr*)array = ArrayOf(element).Ptr;
        *(IntPtr*)(array + 3 * IntPtr.Size) = length;
        return array;
    }

    public static int ArrayLength(IntPtr array) => (int)*(IntPtr*)(array + 3 * IntPtr.Size);

    public static IntPtr ArrayData(IntPtr array) => array + ArrayDataOffset;

    /// <summary>The address of an instance field of an object, found by name along its class hierarchy.</summary>
    public static IntPtr GetField(IntPtr obj, string name) => obj + ClassOfObject(obj).FindField(name).Offset;

    /// <summary>The address of a static field's value.</summary>
    public static IntPtr StaticFieldAddress(NativeField field)
    {
        lock (field.Class)
            if (field.Class.StaticData == IntPtr.Zero)
                field.Class.StaticData = Allocate(Math.Max(field.Class.StaticSize, 1));
        return field.Class.StaticData + field.Offset;
    }

    /// <summary>The one Type object of a type, made on first request.</summary>
    public static IntPtr TypeObject(IntPtr type)
    {
        lock (typeObjects)
        {
            if (!typeObjects.TryGetValue(type, out var obj))
            {
                typeObjects[type] = obj = New(Type);
                *(IntPtr*)GetField(obj, "_typeHandle") = type;
            }
            return obj;
        }
    }

    /// <summary>A generic class closed over argument classes; the same arguments give the same class.</summary>
    public static NativeClass Close(NativeClass definition, NativeClass[] arguments)
    {
        lock (classes)
        {
            var closed = classes.FirstOrDefault(c => c.GenericDefinition == definition && c.GenericArguments.SequenceEqual(arguments));
            if (closed != null)
                return closed;
            closed = new NativeClass
            {
                Image = definition.Image, Namespace = definition.Namespace, Name = definition.Name, Parent = definition.Parent,
                GenericDefinition = definition, GenericArguments = arguments, InstanceSize = definition.InstanceSize,
            };
            foreach (var m in definition.Methods)
                closed.AddMethod(m.Name, m.Token, m.ReturnType, m.Body, m.Params.Zip(m.ParamNames).ToArray());
            closed.Interfaces.AddRange(definition.Interfaces);
            classes.Add(closed);
            return closed;
        }
    }

    /// <summary>The method that runs for a call on this object: the override in its runtime class, or the
    /// implementation of an interface method, found by name and parameter types. An object whose class
    /// neither derives from the method's class nor implements it has no such slot: the method stays.</summary>
    public static NativeMethod VirtualMethod(IntPtr obj, NativeMethod method) => !ClassOfObject(obj).Is(method.Class) ? method
        : ClassOfObject(obj).Hierarchy().SelectMany(c => c.Methods).First(m => m.Name == method.Name && m.Params.SequenceEqual(method.Params));

    /// <summary>Runs a method's body. A body that throws hands back a native exception object instead.</summary>
    public static IntPtr Invoke(NativeMethod method, IntPtr obj, IntPtr* args, ref IntPtr exception)
    {
        method.Receivers.Enqueue(obj);
        try
        {
            return method.Body(obj, args);
        }
        catch (System.Exception e)
        {
            exception = NewException(e.Message);
            return IntPtr.Zero;
        }
    }

    public static IntPtr NewException(string message)
    {
        var exception = New(Exception);
        *(IntPtr*)GetField(exception, "_message") = NewString(message);
        return exception;
    }

    /// <summary>The plain body that a method's name says: a constructor stores each argument into the field of
    /// the same name, get_X returns X and set_X stores X. Any other method has no body of its own here.</summary>
    public static NativeBody DefaultBody(NativeMethod method)
    {
        if (method.Name == ".ctor")
            return (self, args) =>
            {
                for (int i = 0; i < method.Params.Length; i++)
                    Store(self, method.Class.FindField(method.ParamNames[i]), args[i]);
                return IntPtr.Zero;
            };
        if (method.Name.StartsWith("get_"))
            return (self, args) =>
            {
                var field = method.Class.FindField(method.Name.Substring(4));
                return field.Type.IsValueType ? Box(field.Type, self + field.Offset) : *(IntPtr*)(self + field.Offset);
            };
        if (method.Name.StartsWith("set_"))
            return (self, args) => Store(self, method.Class.FindField(method.Name.Substring(4)), args[0]);
        return (self, args) => throw new NotSupportedException(method.Class.FullName + "::" + method.Name + " has no body in the stand-in");
    }

    /// <summary>Stores one argument slot into a field: a reference as it is, a value from the address the slot holds.</summary>
    public static IntPtr Store(IntPtr self, NativeField field, IntPtr arg)
    {
        if (field.Type.IsValueType)
            Buffer.MemoryCopy((void*)arg, (void*)(self + field.Offset), field.Size, field.Size);
        else
            *(IntPtr*)(self + field.Offset) = arg;
        return IntPtr.Zero;
    }
}
