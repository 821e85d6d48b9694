// Replacement for the ZeroC Ice runtime (no Ice runtime for .NET is served here): proxies, the
// reference they share, and the invocation path that the generated helpers call
// (getOutgoingAsync<T>(...).invoke(...)).
using System.Text;

namespace Ice
{
    public interface ObjectPrx : IEquatable<ObjectPrx>
    {
        Communicator ice_getCommunicator();

        Identity ice_getIdentity();

        /// <summary>A proxy with another identity and the same endpoints and settings.</summary>
        ObjectPrx ice_identity(Identity newIdentity);

        ObjectPrx ice_facet(string newFacet);

        /// <summary>A proxy of the same type that marshals its requests in the given encoding.</summary>
        ObjectPrx ice_encodingVersion(EncodingVersion encodingVersion);

        /// <summary>A proxy of the same type that sends this request context with every call.</summary>
        ObjectPrx ice_context(Dictionary<string, string> newContext);

        bool ice_isA(string id, Dictionary<string, string>? context = null);

        Task<bool> ice_isAAsync(string id, Dictionary<string, string>? context = null, IProgress<bool>? progress = null,
            CancellationToken cancel = default);

        Task ice_pingAsync(Dictionary<string, string>? context = null, IProgress<bool>? progress = null,
            CancellationToken cancel = default);

        /// <summary>Connects when needed and returns the connection calls go through.</summary>
        Task<Connection?> ice_getConnectionAsync(IProgress<bool>? progress = null, CancellationToken cancel = default);

        /// <summary>The connection in use while it lives, else null. The same object is returned each time.</summary>
        Connection? ice_getCachedConnection();
    }

    public abstract class ObjectPrxHelperBase : ObjectPrx
    {
        internal readonly Internal.Reference iceReference;

        protected ObjectPrxHelperBase(ObjectPrx proxy) => iceReference = ((ObjectPrxHelperBase)proxy).iceReference;

        protected ObjectPrxHelperBase(Internal.Reference reference) => iceReference = reference;

        protected abstract ObjectPrxHelperBase iceNewInstance(Internal.Reference reference);

        protected Internal.OutgoingAsyncT<T> getOutgoingAsync<T>(Internal.OutgoingAsyncCompletionCallback completed)
            => new(this, completed);

        /// <summary>Every proxy here is twoway, so this never fails.</summary>
        public void iceCheckTwowayOnly(string operationName)
        {
        }

        public Communicator ice_getCommunicator() => iceReference.communicator;

        public Identity ice_getIdentity() => new(iceReference.identity.name, iceReference.identity.category);

        /// <summary>
        /// This stub does not check the new identity. Ice throws IllegalIdentityException when the
        /// name is empty.
        /// </summary>
        public ObjectPrx ice_identity(Identity newIdentity)
            => new ObjectPrxHelper(iceReference.With(identity: new Identity(newIdentity.name, newIdentity.category)));

        public ObjectPrx ice_facet(string newFacet) => new ObjectPrxHelper(iceReference.With(facet: newFacet));

        public ObjectPrx ice_encodingVersion(EncodingVersion encodingVersion)
            => iceNewInstance(iceReference.With(encoding: encodingVersion));

        public ObjectPrx ice_context(Dictionary<string, string> newContext)
            => iceNewInstance(iceReference.With(context: new Dictionary<string, string>(newContext)));

        public bool ice_isA(string id, Dictionary<string, string>? context = null)
        {
            try { return ice_isAAsync(id, context).Result; }
            catch (AggregateException ex) { throw ex.InnerException!; }
        }

        public Task<bool> ice_isAAsync(string id, Dictionary<string, string>? context = null, IProgress<bool>? progress = null,
            CancellationToken cancel = default)
        {
            var completed = new Internal.OperationTaskCompletionCallback<bool>(progress, cancel);
            getOutgoingAsync<bool>(completed).invoke("ice_isA", OperationMode.Idempotent, null, context, false,
                ostr => ostr.writeString(id), null, istr => istr.readBool());
            return completed.Task;
        }

        public Task ice_pingAsync(Dictionary<string, string>? context = null, IProgress<bool>? progress = null,
            CancellationToken cancel = default)
        {
            var completed = new Internal.OperationTaskCompletionCallback<object>(progress, cancel);
            getOutgoingAsync<object>(completed).invoke("ice_ping", OperationMode.Idempotent, null, context, false);
            return completed.Task;
        }

        public async Task<Connection?> ice_getConnectionAsync(IProgress<bool>? progress = null, CancellationToken cancel = default)
            => await iceReference.communicator.GetConnectionAsync(iceReference, cancel).ConfigureAwait(false);

        public Connection? ice_getCachedConnection() => iceReference.communicator.CachedConnection(iceReference);

        public bool Equals(ObjectPrx? other) => other is ObjectPrxHelperBase o && iceReference.Equals(o.iceReference);

        public override bool Equals(object? obj) => Equals(obj as ObjectPrx);

        public override int GetHashCode() => iceReference.GetHashCode();

        public override string ToString() => iceReference.ToString();
    }

    /// <summary>The untyped proxy: what stringToProxy, readProxy, ice_identity and ice_facet return.</summary>
    public sealed class ObjectPrxHelper : ObjectPrxHelperBase
    {
        internal ObjectPrxHelper(Internal.Reference reference) : base(reference)
        {
        }

        public static ObjectPrx createProxy(Communicator communicator, string proxyString)
            => communicator.stringToProxy(proxyString) ?? throw new ParseException($"Null proxy string: {proxyString}");

        protected override ObjectPrxHelperBase iceNewInstance(Internal.Reference reference) => new ObjectPrxHelper(reference);
    }
}

namespace Ice.Internal
{
    /// <summary>What a proxy points at and how it calls: identity, facet, encoding, context and endpoints.</summary>
    public sealed class Reference : IEquatable<Reference>
    {
        internal readonly Communicator communicator;
        internal readonly Identity identity;
        internal readonly string facet;
        internal readonly EncodingVersion encoding;
        internal readonly Dictionary<string, string>? context;
        internal readonly TcpEndpoint[] endpoints;

        internal Reference(Communicator communicator, Identity identity, string facet, EncodingVersion encoding,
            Dictionary<string, string>? context, TcpEndpoint[] endpoints)
        {
            this.communicator = communicator;
            this.identity = identity;
            this.facet = facet;
            this.encoding = encoding;
            this.context = context;
            this.endpoints = endpoints;
        }

        internal Reference With(Identity? identity = null, string? facet = null, EncodingVersion? encoding = null,
            Dictionary<string, string>? context = null)
            => new(communicator, identity ?? this.identity, facet ?? this.facet, encoding ?? this.encoding,
                context ?? this.context, endpoints);

        public bool Equals(Reference? other) => other is not null && communicator == other.communicator
            && identity.Equals(other.identity) && facet == other.facet && encoding.Equals(other.encoding)
            && endpoints.SequenceEqual(other.endpoints)
            && (context ?? []).OrderBy(p => p.Key).SequenceEqual((other.context ?? []).OrderBy(p => p.Key));

        public override bool Equals(object? obj) => Equals(obj as Reference);

        public override int GetHashCode() => identity.GetHashCode() ^ facet.GetHashCode();

        /// <summary>The stringified proxy, in the form Communicator.stringToProxy parses.</summary>
        public override string ToString()
        {
            var s = new StringBuilder(Quote(IdentityToString(identity)));
            if (facet.Length > 0) s.Append(" -f ").Append(Quote(facet));
            s.Append(" -t -e ").Append(encoding);
            foreach (var endpoint in endpoints) s.Append(':').Append(endpoint);
            return s.ToString();
        }

        private static string Quote(string s) => s.Any(c => char.IsWhiteSpace(c) || c is ':' or '@' or '"') ? "\"" + s.Replace("\"", "\\\"") + "\"" : s;

        private static string IdentityToString(Identity id)
        {
            static string Escape(string s) => s.Replace("\\", "\\\\").Replace("/", "\\/");
            return id.category.Length == 0 ? Escape(id.name) : Escape(id.category) + "/" + Escape(id.name);
        }
    }

    public interface OutgoingAsyncCompletionCallback
    {
        CancellationToken cancellationToken { get; }

        void handleSent();

        void handleResult(object? result);

        void handleException(System.Exception ex);
    }

    /// <summary>Completes the task of a generated ...Async method: with the result, or faulted with the exception itself.</summary>
    public sealed class OperationTaskCompletionCallback<T> : OutgoingAsyncCompletionCallback
    {
        private readonly TaskCompletionSource<T> source = new(TaskCreationOptions.RunContinuationsAsynchronously);
        private readonly IProgress<bool>? progress;

        public OperationTaskCompletionCallback(IProgress<bool>? progress, CancellationToken cancel)
        {
            this.progress = progress;
            cancellationToken = cancel;
        }

        public Task<T> Task => source.Task;

        public CancellationToken cancellationToken { get; }

        /// <summary>
        /// This stub always reports false. Ice reports whether the request was sent synchronously.
        /// </summary>
        public void handleSent() => progress?.Report(false);

        public void handleResult(object? result) => source.TrySetResult(result is null ? default! : (T)result);

        public void handleException(System.Exception ex)
        {
            if (ex is OperationCanceledException) source.TrySetCanceled(cancellationToken);
            else source.TrySetException(ex);
        }
    }

    /// <summary>One invocation: marshals the parameters, sends the request and unmarshals the reply.</summary>
    public sealed class OutgoingAsyncT<T>
    {
        private readonly ObjectPrxHelperBase proxy;
        private readonly OutgoingAsyncCompletionCallback completed;

        internal OutgoingAsyncT(ObjectPrxHelperBase proxy, OutgoingAsyncCompletionCallback completed)
        {
            this.proxy = proxy;
            this.completed = completed;
        }

        /// <summary>
        /// This stub ignores the synchronous flag, which Ice uses for calls made through the
        /// blocking proxy methods. Every call here runs as a detached task, and its result or error
        /// reaches the caller only through the completion callback.
        /// </summary>
        public void invoke(string operation, OperationMode mode, FormatType? format, Dictionary<string, string>? context,
            bool synchronous, Action<OutputStream>? write = null, Action<UserException>? userException = null,
            Func<InputStream, T>? read = null)
            => _ = Run(operation, mode, format, context, write, userException, read);

        private async Task Run(string operation, OperationMode mode, FormatType? format, Dictionary<string, string>? context,
            Action<OutputStream>? write, Action<UserException>? userException, Func<InputStream, T>? read)
        {
            try
            {
                var reference = proxy.iceReference;
                var parameters = new OutputStream(reference.encoding);
                parameters.startEncapsulation(reference.encoding, format);
                write?.Invoke(parameters);
                parameters.endEncapsulation();
                var (status, istr) = await reference.communicator.InvokeAsync(reference, operation, mode, context ?? reference.context,
                    parameters.ToArray(), completed).ConfigureAwait(false);
                switch (status)
                {
                    case ReplyStatus.Ok:
                        object? result = null;
                        if (read is null) istr.skipEmptyEncapsulation();
                        else
                        {
                            istr.startEncapsulation();
                            result = read(istr);
                            istr.endEncapsulation();
                        }
                        completed.handleResult(result);
                        break;
                    case ReplyStatus.UserException:
                        istr.startEncapsulation();
                        var ex = istr.readUserException();
                        istr.endEncapsulation();
                        // A declared exception is rethrown by the generated filter; any other one
                        // falls through it.
                        userException?.Invoke(ex);
                        throw new UnknownUserException(ex.ice_id());
                    default:
                        throw Communicator.ReadFailure(status, istr);
                }
            }
            catch (System.Exception ex)
            {
                completed.handleException(ex);
            }
        }
    }
}
