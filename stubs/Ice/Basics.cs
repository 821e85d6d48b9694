// Replacement for the ZeroC Ice runtime (no Ice runtime for .NET is served here): the value types,
// enums and attributes that the generated Murmur binding and the core library use, in the Ice 3.8 C#
// shape. Written from the callers and the published Ice protocol documentation.
using System.Reflection;

namespace Ice;

/// <summary>The identity of an Ice object. An empty name marks a null proxy on the wire.</summary>
public sealed class Identity : IEquatable<Identity>
{
    public string name;
    public string category;

    public Identity(string name = "", string category = "")
    {
        this.name = name;
        this.category = category;
    }

    public bool Equals(Identity? other) => other is not null && name == other.name && category == other.category;
    public override bool Equals(object? obj) => Equals(obj as Identity);
    public override int GetHashCode() => (name, category).GetHashCode();
}

/// <summary>An encoding version, written as two bytes.</summary>
public readonly struct EncodingVersion : IEquatable<EncodingVersion>
{
    public readonly byte major;
    public readonly byte minor;

    public EncodingVersion(byte major, byte minor)
    {
        this.major = major;
        this.minor = minor;
    }

    public bool Equals(EncodingVersion other) => major == other.major && minor == other.minor;
    public override bool Equals(object? obj) => obj is EncodingVersion other && Equals(other);
    public override int GetHashCode() => major << 8 | minor;
    public override string ToString() => $"{major}.{minor}";
}

public enum OperationMode
{
    Normal,
    Nonmutating,
    Idempotent,
}

public enum FormatType
{
    CompactFormat,
    SlicedFormat,
}

/// <summary>The status byte of a reply message.</summary>
public enum ReplyStatus : byte
{
    Ok,
    UserException,
    ObjectNotExist,
    FacetNotExist,
    OperationNotExist,
    UnknownLocalException,
    UnknownUserException,
    UnknownException,
}

public static class Util
{
    public static readonly EncodingVersion Encoding_1_0 = new(1, 0);
    public static readonly EncodingVersion Encoding_1_1 = new(1, 1);

    public static Communicator initialize() => new();
}

/// <summary>Ties a generated class or interface to its Slice type id.</summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct, Inherited = false)]
public sealed class SliceTypeIdAttribute : Attribute
{
    public string Value { get; }

    public SliceTypeIdAttribute(string value) => Value = value;

    private static readonly object Lock = new();
    private static Dictionary<string, Type>? classes;

    /// <summary>
    /// Finds the class (an exception or a Slice class) that carries a type id, among the assemblies
    /// loaded so far. Interfaces are not instantiable and are left out.
    /// </summary>
    internal static Type? Find(string typeId)
    {
        lock (Lock)
        {
            if (classes is null || !classes.ContainsKey(typeId))
            {
                classes = new Dictionary<string, Type>();
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    try { types = assembly.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t is not null).ToArray()!; }
                    foreach (var type in types)
                        if (type.IsClass && !type.IsAbstract && type.GetCustomAttribute<SliceTypeIdAttribute>() is { } id)
                            classes[id.Value] = type;
                }
            }
            return classes.TryGetValue(typeId, out var found) ? found : null;
        }
    }
}
