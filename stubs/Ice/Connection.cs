// Replacement for the ZeroC Ice runtime (no Ice runtime for .NET is served here): one TCP
// connection speaking the Ice protocol 1.0 (validate connection, request, reply, close connection).
// Calls share it through request ids; requests that arrive on it go to an object adapter.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;

namespace Ice;

public class ConnectionInfo
{
    public ConnectionInfo? underlying;
}

public class IPConnectionInfo : ConnectionInfo
{
    public string remoteAddress = "";
}

public sealed class Connection
{
    private const int HeaderSize = 14;
    internal const byte RequestMessage = 0, ReplyMessage = 2, ValidateConnectionMessage = 3, CloseConnectionMessage = 4;

    private readonly Communicator communicator;
    private readonly TcpClient client;
    private readonly NetworkStream stream;
    private readonly ObjectAdapter? adapter;
    private readonly SemaphoreSlim writeLock = new(1, 1);
    private readonly ConcurrentDictionary<int, TaskCompletionSource<(ReplyStatus, InputStream)>> pending = new();
    private readonly IPConnectionInfo info;
    private int nextRequestId;
    private Task dispatching = Task.CompletedTask;
    private volatile bool closed;

    internal Connection(Communicator communicator, TcpClient client, ObjectAdapter? adapter)
    {
        this.communicator = communicator;
        this.client = client;
        this.adapter = adapter;
        stream = client.GetStream();
        // Only the remote address is filled in, whereas Ice's IP connection info also gives the
        // local address and both ports.
        info = new IPConnectionInfo { remoteAddress = ((IPEndPoint)client.Client.RemoteEndPoint!).Address.ToString() };
    }

    internal bool IsClosed => closed;

    public ConnectionInfo getInfo() => info;

    /// <summary>Client side: waits for the server's validate-connection message, then starts reading.</summary>
    internal async Task ValidateAsync(int timeout, TcpEndpoint endpoint)
    {
        var read = ReadMessageAsync();
        if (await Task.WhenAny(read, Task.Delay(timeout)).ConfigureAwait(false) != read)
            throw new ConnectTimeoutException($"{endpoint} sent no connection validation within {timeout} ms.");
        (byte, byte[])? message;
        try { message = await read.ConfigureAwait(false); }
        catch (IOException ex) { throw new ConnectionLostException(ex.Message, ex); }
        var (type, _) = message ?? throw new ConnectionLostException($"{endpoint} closed the connection before validating it.");
        if (type != ValidateConnectionMessage) throw new MarshalException($"{endpoint} sent message type {type} instead of a validation.");
        _ = ReadLoopAsync();
    }

    /// <summary>Server side: validates the accepted connection, then starts reading.</summary>
    internal async Task AcceptAsync()
    {
        await WriteAsync(Header(ValidateConnectionMessage)).ConfigureAwait(false);
        _ = ReadLoopAsync();
    }

    private static byte[] Header(byte type)
    {
        var ostr = new OutputStream(Util.Encoding_1_0);
        WriteHeader(ostr, type);
        ostr.RewriteInt(HeaderSize, 10);
        return ostr.ToArray();
    }

    /// <summary>Magic, protocol 1.0, encoding 1.0, type, no compression and a size patched before sending.</summary>
    internal static void WriteHeader(OutputStream ostr, byte type)
    {
        foreach (var b in new byte[] { (byte)'I', (byte)'c', (byte)'e', (byte)'P', 1, 0, 1, 0, type, 0 }) ostr.writeByte(b);
        ostr.writeInt(0);
    }

    private async Task WriteAsync(byte[] message)
    {
        await writeLock.WaitAsync().ConfigureAwait(false);
        try
        {
            if (closed) throw new ConnectionLostException("The connection is closed.");
            await stream.WriteAsync(message, 0, message.Length).ConfigureAwait(false);
        }
        catch (IOException ex)
        {
            Close(new ConnectionLostException(ex.Message, ex));
            throw new ConnectionLostException(ex.Message, ex);
        }
        catch (ObjectDisposedException ex)
        {
            throw new ConnectionLostException("The connection is closed.", ex);
        }
        finally { writeLock.Release(); }
    }

    internal async Task WriteMessageAsync(OutputStream message)
    {
        message.RewriteInt(message.Position, 10);
        await WriteAsync(message.ToArray()).ConfigureAwait(false);
    }

    internal async Task<(ReplyStatus, InputStream)> InvokeAsync(Internal.Reference reference, string operation, OperationMode mode,
        Dictionary<string, string>? context, byte[] parameters, Internal.OutgoingAsyncCompletionCallback completed)
    {
        var requestId = Interlocked.Increment(ref nextRequestId);
        var reply = new TaskCompletionSource<(ReplyStatus, InputStream)>(TaskCreationOptions.RunContinuationsAsynchronously);
        pending[requestId] = reply;
        try
        {
            var ostr = new OutputStream(Util.Encoding_1_0);
            WriteHeader(ostr, RequestMessage);
            ostr.writeInt(requestId);
            ostr.writeIdentity(reference.identity);
            ostr.writeStringSeq(reference.facet.Length == 0 ? [] : [reference.facet]);
            ostr.writeString(operation);
            ostr.writeByte((byte)mode);
            ostr.writeSize(context?.Count ?? 0);
            foreach (var pair in context ?? [])
            {
                ostr.writeString(pair.Key);
                ostr.writeString(pair.Value);
            }
            ostr.WriteBytes(parameters);
            if (closed) throw new CloseConnectionException();
            await WriteMessageAsync(ostr).ConfigureAwait(false);
            completed.handleSent();
            return await reply.Task.WaitAsync(completed.cancellationToken).ConfigureAwait(false);
        }
        finally { pending.TryRemove(requestId, out _); }
    }

    /// <summary>Reads one whole message; null when the peer closed the stream.</summary>
    private async Task<(byte, byte[])?> ReadMessageAsync()
    {
        var header = new byte[HeaderSize];
        if (!await FillAsync(header).ConfigureAwait(false)) return null;
        if (header[0] != 'I' || header[1] != 'c' || header[2] != 'e' || header[3] != 'P')
            throw new MarshalException("Bad magic in a message header.");
        if (header[4] != 1) throw new MarshalException($"Unsupported protocol {header[4]}.{header[5]}.");
        // This stub refuses compressed messages with a MarshalException, while Ice decompresses
        // them when its bzip2 support is available.
        if (header[9] == 2) throw new MarshalException("Compressed messages are not supported.");
        var size = new InputStream(null, header, 10, HeaderSize).readInt();
        if (size < HeaderSize) throw new MarshalException("Invalid message size.");
        var body = new byte[size - HeaderSize];
        if (!await FillAsync(body).ConfigureAwait(false)) throw new ConnectionLostException("The peer closed the connection within a message.");
        return (header[8], body);
    }

    private async Task<bool> FillAsync(byte[] buffer)
    {
        var read = 0;
        while (read < buffer.Length)
        {
            var n = await stream.ReadAsync(buffer, read, buffer.Length - read).ConfigureAwait(false);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    private async Task ReadLoopAsync()
    {
        try
        {
            while (!closed)
            {
                var message = await ReadMessageAsync().ConfigureAwait(false);
                if (message is null)
                {
                    Close(new ConnectionLostException("The peer closed the connection."));
                    return;
                }
                var (type, body) = message.Value;
                switch (type)
                {
                    case ReplyMessage:
                        var istr = new InputStream(communicator, body, 0, body.Length);
                        var requestId = istr.readInt();
                        var status = (ReplyStatus)istr.readByte();
                        if (pending.TryGetValue(requestId, out var reply)) reply.TrySetResult((status, istr));
                        break;
                    case RequestMessage:
                        // Requests from one connection are dispatched one after another, in the
                        // order they arrived, off the reading loop.
                        dispatching = dispatching.ContinueWith(_ => DispatchAsync(body), TaskScheduler.Default).Unwrap();
                        break;
                    case CloseConnectionMessage:
                        // The peer closes only with no request in dispatch, so anything waiting may be resent.
                        Close(new CloseConnectionException());
                        return;
                    // Validation messages double as heartbeats; batch requests are not used.
                }
            }
        }
        catch (System.Exception ex)
        {
            Close(ex as LocalException ?? new ConnectionLostException(ex.Message, ex));
        }
    }

    /// <summary>Dispatches an incoming request to the adapter's servant and sends the reply.</summary>
    private async Task DispatchAsync(byte[] body)
    {
        var istr = new InputStream(communicator, body, 0, body.Length);
        var requestId = istr.readInt();
        var current = new Current
        {
            adapter = adapter, con = this, requestId = requestId, id = istr.readIdentity(),
            facet = istr.readStringSeq().FirstOrDefault() ?? "", operation = istr.readString(), mode = (OperationMode)istr.readByte(),
        };
        var contextSize = istr.readSize();
        for (var i = 0; i < contextSize; i++) current.ctx[istr.readString()] = istr.readString();
        current.encoding = new EncodingVersion(body[istr.Position + 4], body[istr.Position + 5]);
        OutputStream response;
        try
        {
            // Any request with a non-empty facet fails with FacetNotExistException here, because
            // servants are looked up by identity alone; Ice adapters can also hold facets added
            // with addFacet and dispatch to them.
            var servant = current.facet.Length > 0 ? null : adapter?.Find(current.id);
            if (servant is null)
                throw current.facet.Length > 0 ? new FacetNotExistException() : new ObjectNotExistException();
            response = (await servant.dispatchAsync(new IncomingRequest(current, istr)).ConfigureAwait(false)).outputStream;
        }
        catch (System.Exception ex)
        {
            response = current.CreateFailure(ex);
        }
        if (requestId == 0) return; // oneway
        try { await WriteMessageAsync(response).ConfigureAwait(false); }
        catch (LocalException) { }
    }

    /// <summary>Closes the socket and fails every call still waiting with the reason.</summary>
    internal void Close(LocalException reason)
    {
        if (closed) return;
        closed = true;
        foreach (var reply in pending.Values) reply.TrySetException(reason);
        try { client.Close(); } catch (System.Exception) { }
        adapter?.Forget(this);
    }
}

internal static class TaskExtensions
{
    /// <summary>Waits for the task, or throws OperationCanceledException once the token is cancelled.</summary>
    internal static async Task<T> WaitAsync<T>(this Task<T> task, CancellationToken cancel)
    {
        if (!cancel.CanBeCanceled || task.IsCompleted) return await task.ConfigureAwait(false);
        var cancelled = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        using (cancel.Register(() => cancelled.TrySetResult(true)))
            if (await Task.WhenAny(task, cancelled.Task).ConfigureAwait(false) != task) throw new OperationCanceledException(cancel);
        return await task.ConfigureAwait(false);
    }
}
