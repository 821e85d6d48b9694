/*
 * Lets a caller run any asynchronous operation of a Slice-generated proxy by name, with the
 * arguments given as a JSON object. Methods finds the proxy's single interface ending in Prx in
 * the proxy's own assembly and keeps its Task-returning methods ending in Async. Describe lists
 * those methods without the suffix, and Call invokes one of them. Call checks the argument names,
 * deserializes each value with the Json options, and awaits the invocation inside IceCalls.Run
 * with the caller's token.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Ice;

namespace Dorrenia;

/// <summary>Invokes Slice proxy operations by reflection, covering every asynchronous operation a proxy interface exposes.</summary>
public sealed class Rpc
{
    /// <summary>
    /// Every invocation made by Call runs through this object's Run, which receives the caller's
    /// token.
    /// </summary>
    private readonly IceCalls calls;

    public JsonSerializerOptions Json { get; } = new()
    {
        IncludeFields = true,
        TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { info =>
        {
            // Only reference-type objects from assemblies named "Dorrenia.Slice.*" are changed.
            // Every other type keeps the default contract.
            if (!info.Type.Assembly.GetName().Name!.StartsWith("Dorrenia.Slice.") || info.Kind != JsonTypeInfoKind.Object || info.Type.IsValueType) return;
            // GetUninitializedObject skips every constructor, so no field starts with a default
            // value. With IsRequired set below, an omitted field raises a JsonException instead of
            // deserializing silently.
            info.CreateObject = () => RuntimeHelpers.GetUninitializedObject(info.Type);
            // Slice fields are compiler-required, but the generated IL default constructor initializes omitted
            // properties before Dorrenia sees the JSON. Restore the Slice wire-contract invariant here.
            foreach (var property in info.Properties.Where(p => p.AttributeProvider is FieldInfo)) property.IsRequired = true;
        } } },
        UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
    };

    public Rpc(Communicator ice, IceCalls calls)
    {
        this.calls = calls;
        // Converters must be added here, before the options are first used, because
        // System.Text.Json makes options read-only after first use.
        Json.Converters.Add(new JsonStringEnumConverter());
        Json.Converters.Add(new ProxyConverter(ice));
    }

    private sealed class ProxyConverter(Communicator ice) : JsonConverter<ObjectPrx>
    {
        /// <summary>
        /// Widening CanConvert lets this converter handle every generated proxy interface derived
        /// from ObjectPrx, not only ObjectPrx itself.
        /// </summary>
        public override bool CanConvert(Type type) => typeof(ObjectPrx).IsAssignableFrom(type);
        public override ObjectPrx Read(ref Utf8JsonReader reader, Type type, JsonSerializerOptions options)
        {
            var target = ice.stringToProxy(reader.GetString());
            // The generated helper type is named by appending Helper to the requested type's full
            // name. Passing true to GetType makes a missing helper throw, and uncheckedCast
            // returns a proxy of the requested type.
            return (ObjectPrx)type.Assembly.GetType(type.FullName + "Helper", true)!
                .GetMethod("uncheckedCast", [typeof(ObjectPrx)])!.Invoke(null, [target])!;
        }
        /// <summary>Server proxies (identity s/N) are written as their numeric ID, all others as proxy strings.</summary>
        public override void Write(Utf8JsonWriter writer, ObjectPrx value, JsonSerializerOptions options)
        {
            var id = value.ice_getIdentity();
            // For example, identity s/12 is written as 12, while s/main is not an integer and
            // falls back to the proxy string.
            if (id.category == "s" && int.TryParse(id.name, out var n)) writer.WriteNumberValue(n);
            else writer.WriteStringValue(value.ToString());
        }
    }

    /// <summary>
    /// Single throws unless exactly one interface from the proxy's own assembly ends in Prx.
    /// </summary>
    private static IEnumerable<MethodInfo> Methods(ObjectPrx target) => target.GetType().GetInterfaces()
            .Single(i => i.Assembly == target.GetType().Assembly && i.Name.EndsWith("Prx"))
        .GetMethods().Where(m => m.Name.EndsWith("Async") && typeof(Task).IsAssignableFrom(m.ReturnType));
    /// <summary>
    /// The last three parameters are never taken from JSON. Call passes null for the first two of
    /// them and a token for the last.
    /// </summary>
    private static ParameterInfo[] Inputs(MethodInfo method) => method.GetParameters()[..^3];

    /// <summary>
    /// The expression [..^5] strips "Async", so getStateAsync is listed as getState. ToDictionary
    /// throws if two methods share a name.
    /// </summary>
    public static object Describe(ObjectPrx target) => Methods(target)
        .ToDictionary(m => m.Name[..^5], m => Inputs(m).ToDictionary(p => p.Name!, p => p.ParameterType.ToString()!));

    public async Task<object?> Call(ObjectPrx target, string operation, JsonObject args, CancellationToken ct)
    {
        var method = Methods(target).FirstOrDefault(m => m.Name == operation + "Async") ?? throw new KeyNotFoundException($"Unknown operation {operation}.");
        var inputs = Inputs(method);
        // Matching both the count and every name means the JSON must hold exactly the input names,
        // with no extras.
        if (inputs.Length != args.Count || inputs.Any(p => !args.ContainsKey(p.Name!)))
            throw new ArgumentException("Expected arguments: " + string.Join(", ", inputs.Select(p => p.Name)));
        var values = new object?[inputs.Length + 3];
        // A JSON null is allowed only for proxy parameters, which then receive null.
        for (var i = 0; i < inputs.Length; i++) { var p = inputs[i]; var v = args[p.Name!]; if (v == null && !typeof(ObjectPrx).IsAssignableFrom(p.ParameterType)) throw new ArgumentException($"Missing value for {p.Name}."); values[i] = v is { } ? JsonSerializer.Deserialize(v, p.ParameterType, Json) : null; }
        // The caller's token goes to calls.Run instead of the invocation itself.
        values[^1] = CancellationToken.None;
        // Result is looked up on the declared return type, so an operation returning a plain Task
        // yields null.
        return await calls.Run(ct, async () => { var task = (Task)method.Invoke(target, values)!; await task; return method.ReturnType.GetProperty("Result")?.GetValue(task); });
    }
}
