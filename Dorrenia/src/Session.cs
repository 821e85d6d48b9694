using System.Reflection;
using Ice;

namespace Dorrenia;

/// <summary>
/// One Ice session with a Murmur server: the communicator, the Meta proxy carrying the Ice secret,
/// and the Backend of the binding that fits the server's version.
/// </summary>
public sealed class Session : IDisposable
{
    private const string BindingPrefix = "Dorrenia.Slice.";

    /// <summary>How long a connect, and each call, may wait for the server.</summary>
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

    /// <summary>The slice versions of the binding assemblies shipped beside this library, oldest first.</summary>
    public static string[] SliceVersions => Directory.GetFiles(Path.GetDirectoryName(typeof(Session).Assembly.Location)!, BindingPrefix + "*.dll")
        .Select(f => Path.GetFileNameWithoutExtension(f).Substring(BindingPrefix.Length))
        .OrderBy(v => System.Version.TryParse(v, out var parsed) ? parsed : new System.Version()).ToArray();

    public Communicator Communicator { get; }

    public IceCalls Calls { get; }

    public IBackend Backend { get; }

    /// <summary>The server's version as "major.minor.patch".</summary>
    public string ServerVersion { get; }

    private Session(Communicator communicator, IceCalls calls, IBackend backend, string serverVersion)
    {
        Communicator = communicator;
        Calls = calls;
        Backend = backend;
        ServerVersion = serverVersion;
    }

    /// <summary>
    /// Connects to the Ice endpoint at host:port with the Ice secret and asks the server for its
    /// version. A null sliceVersion picks the binding that fits that version.
    /// </summary>
    public static async Task<Session> ConnectAsync(string host, uint port, string secret, string? sliceVersion,
        Settings? settings = null, CancellationToken ct = default)
    {
        var communicator = Util.initialize();
        try
        {
            var calls = new IceCalls(Timeout);
            var meta = communicator.stringToProxy($"Meta:tcp -h \"{host}\" -p {port} -t {(int)Timeout.TotalMilliseconds}")!
                .ice_context(new Dictionary<string, string> { ["secret"] = secret });
            var versions = SliceVersions;
            if (versions.Length == 0) throw new FileNotFoundException("No Dorrenia.Slice binding beside " + typeof(Session).Assembly.Location);
            // Every binding reads getVersion alike, so the newest one asks.
            var (major, minor, patch) = await GetVersion(Binding(versions[^1]), meta, calls, ct).ConfigureAwait(false);
            var serverVersion = $"{major}.{minor}.{patch}";
            var chosen = sliceVersion ?? Fitting(versions, new System.Version(major, minor, patch));
            var backendType = Binding(chosen).GetType("Dorrenia.Binding.Backend", true)!;
            settings ??= new Settings { Host = host };
            var backend = (IBackend)Activator.CreateInstance(backendType, meta, settings, serverVersion, calls)!;
            return new Session(communicator, calls, backend, serverVersion);
        }
        catch
        {
            communicator.destroy();
            throw;
        }
    }

    /// <summary>The newest binding not newer than the server, else the oldest binding.</summary>
    private static string Fitting(string[] versions, System.Version server)
        => versions.LastOrDefault(v => System.Version.TryParse(v, out var parsed) && parsed <= server) ?? versions[0];

    private static Assembly Binding(string version)
    {
        var path = Path.Combine(Path.GetDirectoryName(typeof(Session).Assembly.Location)!, BindingPrefix + version + ".dll");
        if (!File.Exists(path)) throw new FileNotFoundException($"No binding for slice version {version}.", path);
        return Assembly.LoadFrom(path);
    }

    /// <summary>Calls Meta.getVersion through the binding's MetaPrxHelper.</summary>
    private static async Task<(int, int, int)> GetVersion(Assembly binding, ObjectPrx meta, IceCalls calls, CancellationToken ct)
    {
        var helper = binding.GetType("Murmur.MetaPrxHelper", true)!;
        var typed = helper.GetMethod("uncheckedCast", [typeof(ObjectPrx)])!.Invoke(null, [meta])!;
        var method = typed.GetType().GetMethod("getVersionAsync")!;
        var result = await calls.Run(ct, async () =>
        {
            var task = (Task)method.Invoke(typed, [null, null, CancellationToken.None])!;
            await task.ConfigureAwait(false);
            return task.GetType().GetProperty("Result")!.GetValue(task)!;
        }).ConfigureAwait(false);
        int Part(string name) => (int)result.GetType().GetProperty(name)!.GetValue(result)!;
        return (Part("major"), Part("minor"), Part("patch"));
    }

    /// <summary>Ends the Ice connections and the callback adapter.</summary>
    public void Dispose() => Communicator.destroy();
}
