// Replacement for the ZeroC Ice runtime (no Ice runtime for .NET is served here): the exception
// hierarchy, with the Ice 3.8 names that callers catch or test for.
namespace Ice;

public abstract class Exception : System.Exception
{
    protected Exception(string? message = null, System.Exception? inner = null) : base(message, inner)
    {
    }

    public abstract string ice_id();
}

/// <summary>An exception declared in Slice. Its data travels in slices, most derived first.</summary>
public abstract class UserException : Exception
{
    protected UserException() : base()
    {
    }

    public override string Message => ice_id();

    protected abstract void iceWriteImpl(OutputStream ostr);

    protected abstract void iceReadImpl(InputStream istr);

    internal void iceWrite(OutputStream ostr)
    {
        ostr.startException();
        iceWriteImpl(ostr);
        ostr.endException();
    }

    /// <summary>The 1.0 header flag is read by InputStream.readUserException before this.</summary>
    internal void iceRead(InputStream istr) => iceReadImpl(istr);
}

/// <summary>An error raised by the runtime itself.</summary>
public class LocalException : Exception
{
    public LocalException(string? message = null, System.Exception? inner = null) : base(message, inner)
    {
    }

    public override string ice_id() => "::Ice::" + GetType().Name;
}

public class MarshalException : LocalException
{
    public MarshalException(string message) : base(message)
    {
    }
}

public class CommunicatorDestroyedException : LocalException
{
}

public class DNSException : LocalException
{
    public DNSException(string host, System.Exception inner) : base($"Cannot resolve {host}: {inner.Message}", inner)
    {
    }
}

public class SocketException : LocalException
{
    public SocketException(string? message = null, System.Exception? inner = null) : base(message, inner)
    {
    }
}

public class ConnectFailedException : SocketException
{
    public ConnectFailedException(string message, System.Exception? inner = null) : base(message, inner)
    {
    }
}

/// <summary>Nothing listens on the endpoint.</summary>
public class ConnectionRefusedException : ConnectFailedException
{
    public ConnectionRefusedException(string message, System.Exception? inner = null) : base(message, inner)
    {
    }
}

/// <summary>The connection broke while a request was outstanding.</summary>
public class ConnectionLostException : SocketException
{
    public ConnectionLostException(string message, System.Exception? inner = null) : base(message, inner)
    {
    }
}

/// <summary>The peer closed the connection gracefully before answering; the request was not dispatched.</summary>
public class CloseConnectionException : LocalException
{
    public CloseConnectionException() : base("The peer closed the connection.")
    {
    }
}

public class TimeoutException : LocalException
{
    public TimeoutException(string message) : base(message)
    {
    }
}

/// <summary>The peer accepted no connection, or sent no validation, within the endpoint timeout.</summary>
public class ConnectTimeoutException : TimeoutException
{
    public ConnectTimeoutException(string message) : base(message)
    {
    }
}

/// <summary>The peer did not answer a call in time.</summary>
public class InvocationTimeoutException : TimeoutException
{
    public InvocationTimeoutException(string message) : base(message)
    {
    }
}

/// <summary>A reply status that names the missing object, facet or operation.</summary>
public class RequestFailedException : LocalException
{
    public Identity id;
    public string facet;
    public string operation;

    public RequestFailedException(Identity? id = null, string facet = "", string operation = "")
        : base(null)
    {
        this.id = id ?? new Identity();
        this.facet = facet;
        this.operation = operation;
    }

    public override string Message => $"{ice_id()}: {id.category}/{id.name} {facet} {operation}".TrimEnd();
}

public class ObjectNotExistException : RequestFailedException
{
    public ObjectNotExistException(Identity? id = null, string facet = "", string operation = "") : base(id, facet, operation)
    {
    }
}

public class FacetNotExistException : RequestFailedException
{
    public FacetNotExistException(Identity? id = null, string facet = "", string operation = "") : base(id, facet, operation)
    {
    }
}

public class OperationNotExistException : RequestFailedException
{
    public OperationNotExistException() : base()
    {
    }

    public OperationNotExistException(Identity id, string facet, string operation) : base(id, facet, operation)
    {
    }
}

/// <summary>The peer failed with something that is not a declared user exception.</summary>
public class UnknownException : LocalException
{
    public string unknown;

    public UnknownException(string unknown) : base(unknown) => this.unknown = unknown;
}

public class UnknownLocalException : UnknownException
{
    public UnknownLocalException(string unknown) : base(unknown)
    {
    }
}

/// <summary>A user exception the operation does not declare, or whose type id no class has.</summary>
public class UnknownUserException : UnknownException
{
    public UnknownUserException(string unknown) : base(unknown)
    {
    }
}

/// <summary>A proxy or endpoint string that cannot be parsed.</summary>
public class ParseException : LocalException
{
    public ParseException(string message) : base(message)
    {
    }
}
