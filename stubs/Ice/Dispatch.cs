// Replacement for the ZeroC Ice runtime (no Ice runtime for .NET is served here): the server side,
// an object adapter that accepts connections and dispatches requests to servants through
// Ice.Object.dispatchAsync, with the reply path the generated skeletons use.
using System.Net;
using System.Net.Sockets;
using System.Reflection;

namespace Ice;

/// <summary>A servant. Generated skeletons implement dispatchAsync and ice_id.</summary>
public interface Object
{
    ValueTask<OutgoingResponse> dispatchAsync(IncomingRequest request);

    string ice_id(Current current);

    /// <summary>The type ids of the Slice interfaces the servant implements, with ::Ice::Object.</summary>
    string[] ice_ids(Current current) => GetType().GetInterfaces()
        .Select(i => i.GetCustomAttribute<SliceTypeIdAttribute>()?.Value).OfType<string>()
        .Append("::Ice::Object").Distinct().OrderBy(id => id, StringComparer.Ordinal).ToArray();

    bool ice_isA(string s, Current current) => ice_ids(current).Contains(s);

    void ice_ping(Current current)
    {
    }

    protected static ValueTask<OutgoingResponse> iceD_ice_idAsync(Object obj, IncomingRequest request)
    {
        request.inputStream.skipEmptyEncapsulation();
        return new(request.current.createOutgoingResponse(obj.ice_id(request.current), (ostr, ret) => ostr.writeString(ret)));
    }

    protected static ValueTask<OutgoingResponse> iceD_ice_idsAsync(Object obj, IncomingRequest request)
    {
        request.inputStream.skipEmptyEncapsulation();
        return new(request.current.createOutgoingResponse(obj.ice_ids(request.current), (ostr, ret) => ostr.writeStringSeq(ret)));
    }

    protected static ValueTask<OutgoingResponse> iceD_ice_isAAsync(Object obj, IncomingRequest request)
    {
        var istr = request.inputStream;
        istr.startEncapsulation();
        var id = istr.readString();
        istr.endEncapsulation();
        return new(request.current.createOutgoingResponse(obj.ice_isA(id, request.current), (ostr, ret) => ostr.writeBool(ret)));
    }

    protected static ValueTask<OutgoingResponse> iceD_ice_pingAsync(Object obj, IncomingRequest request)
    {
        request.inputStream.skipEmptyEncapsulation();
        obj.ice_ping(request.current);
        return new(request.current.createEmptyOutgoingResponse());
    }
}

/// <summary>An instance of a Slice class. Generated classes write and read their slices.</summary>
public abstract class Value
{
    public virtual string ice_id() => "::Ice::Object";

    protected virtual void iceWriteImpl(OutputStream ostr)
    {
    }

    protected virtual void iceReadImpl(InputStream istr)
    {
    }

    internal void iceWrite(OutputStream ostr) => iceWriteImpl(ostr);

    internal void iceRead(InputStream istr) => iceReadImpl(istr);
}

/// <summary>What a servant learns of the request it dispatches.</summary>
public sealed class Current
{
    public ObjectAdapter? adapter;
    public Connection? con;
    public Identity id = new();
    public string facet = "";
    public string operation = "";
    public OperationMode mode;
    public Dictionary<string, string> ctx = new();
    public int requestId;
    public EncodingVersion encoding;

    /// <summary>The reply for a dispatch that failed: a user exception, or the status that names the failure.</summary>
    internal OutputStream CreateFailure(System.Exception ex)
    {
        switch (ex)
        {
            case UserException user:
                var ostr = this.startReplyStream(ReplyStatus.UserException);
                ostr.startEncapsulation(encoding, null);
                user.iceWrite(ostr);
                ostr.endEncapsulation();
                return ostr;
            case RequestFailedException failed:
                ostr = this.startReplyStream(failed switch
                {
                    ObjectNotExistException => ReplyStatus.ObjectNotExist,
                    FacetNotExistException => ReplyStatus.FacetNotExist,
                    _ => ReplyStatus.OperationNotExist,
                });
                ostr.writeIdentity(failed.id.name.Length > 0 ? failed.id : id);
                var failedFacet = failed.facet.Length > 0 ? failed.facet : facet;
                ostr.writeStringSeq(failedFacet.Length == 0 ? [] : [failedFacet]);
                ostr.writeString(failed.operation.Length > 0 ? failed.operation : operation);
                return ostr;
            default:
                ostr = this.startReplyStream(ex switch
                {
                    UnknownUserException => ReplyStatus.UnknownUserException,
                    UnknownException and not UnknownLocalException => ReplyStatus.UnknownException,
                    LocalException => ReplyStatus.UnknownLocalException,
                    _ => ReplyStatus.UnknownException,
                });
                ostr.writeString(ex is UnknownException unknown ? unknown.unknown : ex.ToString());
                return ostr;
        }
    }
}

public sealed class IncomingRequest
{
    public IncomingRequest(Current current, InputStream inputStream)
    {
        this.current = current;
        this.inputStream = inputStream;
    }

    public Current current { get; }

    /// <summary>Positioned at the encapsulation that holds the parameters.</summary>
    public InputStream inputStream { get; }
}

/// <summary>A reply message that the connection sends as it is.</summary>
public sealed class OutgoingResponse
{
    public OutgoingResponse(OutputStream outputStream) => this.outputStream = outputStream;

    public OutputStream outputStream { get; }
}

public static class CurrentExtensions
{
    /// <summary>Refuses a call marked idempotent to an operation that is not.</summary>
    public static void checkNonIdempotent(this Current current)
    {
        if (current.mode != OperationMode.Normal)
            throw new MarshalException($"Operation {current.operation} is not idempotent but was called with mode {current.mode}.");
    }

    /// <summary>A reply message with its header, request id and status written; the payload follows.</summary>
    public static OutputStream startReplyStream(this Current current, ReplyStatus replyStatus = ReplyStatus.Ok)
    {
        var ostr = new OutputStream(Util.Encoding_1_0);
        Connection.WriteHeader(ostr, Connection.ReplyMessage);
        ostr.writeInt(current.requestId);
        ostr.writeByte((byte)replyStatus);
        return ostr;
    }

    public static OutgoingResponse createOutgoingResponse<TResult>(this Current current, TResult result,
        Action<OutputStream, TResult> marshal, FormatType? formatType = null)
    {
        var ostr = current.startReplyStream();
        ostr.startEncapsulation(current.encoding, formatType);
        marshal(ostr, result);
        ostr.endEncapsulation();
        return new OutgoingResponse(ostr);
    }

    public static OutgoingResponse createEmptyOutgoingResponse(this Current current)
    {
        var ostr = current.startReplyStream();
        ostr.startEncapsulation(current.encoding, null);
        ostr.endEncapsulation();
        return new OutgoingResponse(ostr);
    }
}

/// <summary>Listens on tcp endpoints and dispatches the requests that arrive to its servants.</summary>
public sealed class ObjectAdapter
{
    private readonly Communicator communicator;
    private readonly List<TcpListener> listeners = new();
    private readonly TcpEndpoint[] bound;
    private TcpEndpoint[] published;
    private readonly Dictionary<Identity, Object> servants = new();
    private readonly HashSet<Connection> accepted = new();
    private bool active, destroyed;

    internal ObjectAdapter(Communicator communicator, TcpEndpoint[] endpoints)
    {
        this.communicator = communicator;
        var result = new List<TcpEndpoint>();
        try
        {
            foreach (var endpoint in endpoints)
            {
                var address = endpoint.host is "" or "*" ? IPAddress.Any
                    : IPAddress.TryParse(endpoint.host, out var ip) ? ip : Dns.GetHostAddresses(endpoint.host)[0];
                var listener = new TcpListener(address, endpoint.port);
                listener.Start();
                listeners.Add(listener);
                result.Add(new TcpEndpoint(endpoint.host is "" or "*" ? "0.0.0.0" : endpoint.host,
                    ((IPEndPoint)listener.LocalEndpoint).Port, endpoint.timeout));
            }
        }
        catch (System.Net.Sockets.SocketException ex)
        {
            foreach (var listener in listeners) listener.Stop();
            throw new SocketException($"Cannot listen on {string.Join(":", endpoints.Select(e => e.ToString()))}: {ex.Message}", ex);
        }
        bound = result.ToArray();
        published = bound;
    }

    /// <summary>Starts accepting connections.</summary>
    public void activate()
    {
        lock (servants)
        {
            if (active || destroyed) return;
            active = true;
        }
        foreach (var listener in listeners) _ = AcceptLoopAsync(listener);
    }

    private async Task AcceptLoopAsync(TcpListener listener)
    {
        while (true)
        {
            TcpClient client;
            try { client = await listener.AcceptTcpClientAsync().ConfigureAwait(false); }
            catch (System.Exception) { return; } // stopped
            var connection = new Connection(communicator, client, this);
            lock (servants)
            {
                if (destroyed)
                {
                    client.Close();
                    return;
                }
                accepted.Add(connection);
            }
            try { await connection.AcceptAsync().ConfigureAwait(false); }
            catch (LocalException) { }
        }
    }

    public ObjectPrx addWithUUID(Object servant)
    {
        var identity = new Identity(Guid.NewGuid().ToString());
        lock (servants) servants[identity] = servant;
        return new ObjectPrxHelper(new Internal.Reference(communicator, identity, "", Util.Encoding_1_1, null, published));
    }

    public Object? remove(Identity id)
    {
        lock (servants)
        {
            if (!servants.TryGetValue(id, out var servant)) throw new NotRegisteredException(id);
            servants.Remove(id);
            return servant;
        }
    }

    internal Object? Find(Identity id)
    {
        lock (servants) return servants.TryGetValue(id, out var servant) ? servant : null;
    }

    internal void Forget(Connection connection)
    {
        lock (servants) accepted.Remove(connection);
    }

    public Endpoint[] getEndpoints() => bound.ToArray<Endpoint>();

    public Endpoint[] getPublishedEndpoints() => published.ToArray<Endpoint>();

    /// <summary>
    /// Only tcp endpoints are accepted here: any other Endpoint makes Cast throw
    /// InvalidCastException, while Ice publishes endpoints of any transport.
    /// </summary>
    public void setPublishedEndpoints(Endpoint[] newEndpoints) => published = newEndpoints.Cast<TcpEndpoint>().ToArray();

    /// <summary>Stops listening and closes the connections it accepted.</summary>
    public void destroy()
    {
        List<Connection> open;
        lock (servants)
        {
            if (destroyed) return;
            destroyed = true;
            open = accepted.ToList();
        }
        // Unlike Ice, whose destroy blocks until dispatches in progress have finished, this
        // returns once the listeners are stopped and the accepted connections are closed, so a
        // dispatch queued on a connection may still run afterwards.
        foreach (var listener in listeners) listener.Stop();
        foreach (var connection in open) connection.Close(new CommunicatorDestroyedException());
    }
}

/// <summary>Removing an identity that has no servant.</summary>
public class NotRegisteredException : LocalException
{
    public NotRegisteredException(Identity id) : base($"No servant for {id.category}/{id.name}.")
    {
    }
}
