// Replacement for the ZeroC Ice runtime (no Ice runtime for .NET is served here): the communicator,
// which parses proxies and endpoints, keeps one TCP connection per endpoint and sends requests.
using System.Net.Sockets;
using System.Text;

namespace Ice;

public interface Endpoint
{
    EndpointInfo getInfo();
}

public class EndpointInfo
{
    public EndpointInfo? underlying;
}

public class IPEndpointInfo : EndpointInfo
{
    public string host = "";
}

/// <summary>A tcp endpoint: host, port and timeout in milliseconds (-1 for none given).</summary>
internal sealed class TcpEndpoint : Endpoint, IEquatable<TcpEndpoint>
{
    internal const short Type = 1;
    internal readonly string host;
    internal readonly int port;
    internal readonly int timeout;

    internal TcpEndpoint(string host, int port, int timeout)
    {
        this.host = host;
        this.port = port;
        this.timeout = timeout;
    }

    public EndpointInfo getInfo() => new IPEndpointInfo { host = host };

    public bool Equals(TcpEndpoint? other) => other is not null && host == other.host && port == other.port && timeout == other.timeout;

    public override bool Equals(object? obj) => Equals(obj as TcpEndpoint);

    public override int GetHashCode() => (host, port).GetHashCode();

    public override string ToString()
        => $"tcp -h {(host.Contains(':') ? "\"" + host + "\"" : host)} -p {port}" + (timeout >= 0 ? $" -t {timeout}" : "");

    /// <summary>Parses "tcp -h host -p port [-t timeout] [-z]"; other transports are refused.</summary>
    internal static TcpEndpoint Parse(string text)
    {
        var args = Communicator.Tokens(text);
        if (args.Count == 0 || args[0] != "tcp") throw new ParseException($"Only tcp endpoints are supported: {text}");
        string host = "";
        int port = 0, timeout = -1;
        for (var i = 1; i < args.Count; i++)
        {
            string Value() => i + 1 < args.Count ? args[++i] : throw new ParseException($"Missing value after {args[i]} in {text}");
            switch (args[i])
            {
                case "-h": host = Value(); break;
                case "-p": port = int.TryParse(Value(), out var p) && p is >= 0 and <= 65535 ? p : throw new ParseException($"Invalid port in {text}"); break;
                case "-t": timeout = Value() is var t && t == "infinite" ? -1 : int.TryParse(t, out var ms) ? ms : throw new ParseException($"Invalid timeout in {text}"); break;
                case "-z": break;
                default: throw new ParseException($"Unknown option {args[i]} in {text}");
            }
        }
        return new TcpEndpoint(host, port, timeout);
    }
}

public sealed class Communicator
{
    /// <summary>Used to connect, and to wait for the peer's validation, when an endpoint gives no timeout.</summary>
    private const int DefaultTimeout = 60000;

    private readonly object sync = new();
    private readonly Dictionary<(string, int), Task<Connection>> connections = new();
    private readonly List<ObjectAdapter> adapters = new();
    private bool destroyed;

    /// <summary>Parses "identity [-f facet] [-t] [-e 1.x]:tcp -h host -p port [-t ms]" into a proxy.</summary>
    public ObjectPrx? stringToProxy(string str)
    {
        var parts = SplitEndpoints(str);
        var args = Tokens(parts[0]);
        if (args.Count == 0) return null;
        var identity = ParseIdentity(args[0]);
        if (identity.name.Length == 0) return null;
        var facet = "";
        var encoding = Util.Encoding_1_1;
        for (var i = 1; i < args.Count; i++)
        {
            switch (args[i])
            {
                case "-f" when i + 1 < args.Count: facet = args[++i]; break;
                case "-t": break;
                case "-e" when i + 1 < args.Count:
                    var v = args[++i].Split('.');
                    encoding = v.Length == 2 && byte.TryParse(v[0], out var major) && byte.TryParse(v[1], out var minor)
                        ? new EncodingVersion(major, minor) : throw new ParseException($"Invalid encoding in {str}");
                    break;
                default: throw new ParseException($"Unknown proxy option {args[i]} in {str}");
            }
        }
        var endpoints = parts.Skip(1).Select(TcpEndpoint.Parse).ToArray();
        return new ObjectPrxHelper(new Internal.Reference(this, identity, facet, encoding, null, endpoints));
    }

    public ObjectAdapter createObjectAdapterWithEndpoints(string name, string endpoints, object? serverAuthenticationOptions = null)
    {
        lock (sync)
        {
            if (destroyed) throw new CommunicatorDestroyedException();
            var adapter = new ObjectAdapter(this, SplitEndpoints(endpoints).Select(TcpEndpoint.Parse).ToArray());
            adapters.Add(adapter);
            return adapter;
        }
    }

    /// <summary>Closes every connection and object adapter. Calls still waiting fail.</summary>
    public void destroy()
    {
        List<Task<Connection>> open;
        List<ObjectAdapter> created;
        lock (sync)
        {
            if (destroyed) return;
            destroyed = true;
            open = connections.Values.ToList();
            connections.Clear();
            created = adapters.ToList();
        }
        foreach (var task in open)
            if (task.Status == TaskStatus.RanToCompletion) task.Result.Close(new CommunicatorDestroyedException());
        foreach (var adapter in created) adapter.destroy();
    }

    internal Connection? CachedConnection(Internal.Reference reference)
    {
        lock (sync)
        {
            foreach (var endpoint in reference.endpoints)
                if (connections.TryGetValue((endpoint.host, endpoint.port), out var task) && task.Status == TaskStatus.RanToCompletion && !task.Result.IsClosed)
                    return task.Result;
            return null;
        }
    }

    /// <summary>Returns a live connection to the first endpoint that answers, connecting when needed.</summary>
    internal async Task<Connection> GetConnectionAsync(Internal.Reference reference, CancellationToken cancel)
    {
        if (reference.endpoints.Length == 0) throw new ConnectFailedException($"Proxy {reference} has no endpoints.");
        System.Exception? failure = null;
        foreach (var endpoint in reference.endpoints)
        {
            Task<Connection> task;
            lock (sync)
            {
                if (destroyed) throw new CommunicatorDestroyedException();
                var key = (endpoint.host, endpoint.port);
                if (!connections.TryGetValue(key, out task!) || task.IsFaulted || task.IsCanceled
                    || task.Status == TaskStatus.RanToCompletion && task.Result.IsClosed)
                    connections[key] = task = ConnectAsync(endpoint);
            }
            try { return await task.WaitAsync(cancel).ConfigureAwait(false); }
            catch (LocalException ex) { failure = ex; }
        }
        throw failure!;
    }

    private async Task<Connection> ConnectAsync(TcpEndpoint endpoint)
    {
        var timeout = endpoint.timeout > 0 ? endpoint.timeout : DefaultTimeout;
        var client = new TcpClient();
        try
        {
            var connect = client.ConnectAsync(endpoint.host, endpoint.port);
            if (await Task.WhenAny(connect, Task.Delay(timeout)).ConfigureAwait(false) != connect)
                throw new ConnectTimeoutException($"No connection to {endpoint} within {timeout} ms.");
            await connect.ConfigureAwait(false);
            var connection = new Connection(this, client, null);
            await connection.ValidateAsync(timeout, endpoint).ConfigureAwait(false);
            return connection;
        }
        catch (System.Net.Sockets.SocketException ex)
        {
            client.Dispose();
            throw ex.SocketErrorCode switch
            {
                SocketError.ConnectionRefused => new ConnectionRefusedException($"Connection to {endpoint} refused.", ex),
                SocketError.HostNotFound or SocketError.NoData or SocketError.TryAgain => new DNSException(endpoint.host, ex),
                _ => new ConnectFailedException($"Cannot connect to {endpoint}: {ex.Message}", ex),
            };
        }
        catch
        {
            client.Dispose();
            throw;
        }
    }

    /// <summary>
    /// Sends one request and waits for its reply. A request that met a graceful close before it was
    /// dispatched is sent once more on a new connection.
    /// </summary>
    internal async Task<(ReplyStatus, InputStream)> InvokeAsync(Internal.Reference reference, string operation, OperationMode mode,
        Dictionary<string, string>? context, byte[] parameters, Internal.OutgoingAsyncCompletionCallback completed)
    {
        for (var attempt = 0; ; attempt++)
        {
            var connection = await GetConnectionAsync(reference, completed.cancellationToken).ConfigureAwait(false);
            try
            {
                return await connection.InvokeAsync(reference, operation, mode, context, parameters, completed).ConfigureAwait(false);
            }
            catch (CloseConnectionException) when (attempt == 0)
            {
            }
        }
    }

    /// <summary>The exception for a reply status other than Ok and UserException.</summary>
    internal static LocalException ReadFailure(ReplyStatus status, InputStream istr)
    {
        switch (status)
        {
            case ReplyStatus.ObjectNotExist:
            case ReplyStatus.FacetNotExist:
            case ReplyStatus.OperationNotExist:
                var id = istr.readIdentity();
                var facet = istr.readStringSeq().FirstOrDefault() ?? "";
                var operation = istr.readString();
                return status switch
                {
                    ReplyStatus.ObjectNotExist => new ObjectNotExistException(id, facet, operation),
                    ReplyStatus.FacetNotExist => new FacetNotExistException(id, facet, operation),
                    _ => new OperationNotExistException(id, facet, operation),
                };
            case ReplyStatus.UnknownLocalException: return new UnknownLocalException(istr.readString());
            case ReplyStatus.UnknownUserException: return new UnknownUserException(istr.readString());
            case ReplyStatus.UnknownException: return new UnknownException(istr.readString());
            default: return new MarshalException($"Unknown reply status {(byte)status}.");
        }
    }

    /// <summary>Splits a proxy or endpoint list at the colons outside quotes.</summary>
    internal static List<string> SplitEndpoints(string s)
    {
        var parts = new List<string>();
        var current = new StringBuilder();
        var quoted = false;
        foreach (var c in s)
        {
            if (c == '"') quoted = !quoted;
            if (c == ':' && !quoted)
            {
                parts.Add(current.ToString());
                current.Clear();
            }
            else current.Append(c);
        }
        parts.Add(current.ToString());
        return parts;
    }

    /// <summary>Splits at white space outside double quotes, and removes the quotes.</summary>
    internal static List<string> Tokens(string s)
    {
        var tokens = new List<string>();
        var current = new StringBuilder();
        bool quoted = false, any = false;
        for (var i = 0; i < s.Length; i++)
        {
            var c = s[i];
            if (c == '\\' && quoted && i + 1 < s.Length && s[i + 1] == '"') { current.Append('"'); i++; }
            else if (c == '"') { quoted = !quoted; any = true; }
            else if (char.IsWhiteSpace(c) && !quoted)
            {
                if (any || current.Length > 0) tokens.Add(current.ToString());
                current.Clear();
                any = false;
            }
            else current.Append(c);
        }
        if (quoted) throw new ParseException($"Unterminated quote in {s}");
        if (any || current.Length > 0) tokens.Add(current.ToString());
        return tokens;
    }

    /// <summary>"category/name", where a backslash escapes a slash or a backslash.</summary>
    private static Identity ParseIdentity(string s)
    {
        var parts = new List<StringBuilder> { new() };
        for (var i = 0; i < s.Length; i++)
        {
            if (s[i] == '\\' && i + 1 < s.Length) parts[^1].Append(s[++i]);
            else if (s[i] == '/' && parts.Count == 1) parts.Add(new StringBuilder());
            else parts[^1].Append(s[i]);
        }
        return parts.Count == 1 ? new Identity(parts[0].ToString()) : new Identity(parts[1].ToString(), parts[0].ToString());
    }
}
