/*
 * Client-side proxy for a remote callback object with two operations, started and stopped, each
 * sending one server proxy as its only argument and expecting no reply value. The blocking and
 * Task-returning entry points for each operation go through a shared private pair: one creates a
 * completion callback and returns its task, and the other marshals the argument and sends the
 * request by operation name. Static factory and cast methods wrap an existing Ice proxy in this
 * helper; the checked casts first ask the remote object whether it implements the type id, and
 * read and write move these proxies through Ice streams.
 */
namespace Murmur
{
    public sealed class MetaCallbackPrxHelper : Ice.ObjectPrxHelperBase, MetaCallbackPrx
    {
        /// <summary>
        /// Operation names sent in each request; the receiving side dispatches on these exact
        /// strings.
        /// </summary>
        private const string _started_name = "started";
        private const string _stopped_name = "stopped";
        public void started(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context = null)
        {
            try
            {
                // Passes synchronous as true and blocks on the task; Wait wraps any failure in an
                // AggregateException, so the catch rethrows its inner exception for the caller to
                // see directly.
                _iceI_startedAsync (srv, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }
        public void stopped(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context = null)
        {
            try
            {
                // Same blocking pattern as started, differing only in the operation invoked.
                _iceI_stoppedAsync (srv, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }
        public System.Threading.Tasks.Task startedAsync(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context = null, System.IProgress<bool> progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            // Passes synchronous as false and returns the task without waiting; progress and
            // cancel are handed to the completion callback.
            return _iceI_startedAsync(srv, context, progress, cancel, false);
        }
        private System.Threading.Tasks.Task _iceI_startedAsync(ServerPrx iceP_srv, System.Collections.Generic.Dictionary<string, string> context, System.IProgress<bool> progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            // The callback's task completes when the invocation finishes; its result type is
            // object because the operation has no return value.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object>(progress, cancel);
            _iceI_started(iceP_srv, context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_started(ServerPrx iceP_srv, System.Collections.Generic.Dictionary<string, string> context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<object>(completed);
            // Normal mode does not mark the call idempotent, and a null format leaves the choice
            // of format to Ice; the two trailing nulls supply no user-exception handler and no
            // reply reader, since the operation has no outputs.
            outAsync.invoke(_started_name, Ice.OperationMode.Normal, default(System.Nullable<Ice.FormatType>), context, synchronous,
                ostr =>
                {
                    // The sole in-parameter is encoded with the server proxy helper.
                    ServerPrxHelper.write(ostr, iceP_srv);
                },
                null,
                null);
        }
        public System.Threading.Tasks.Task stoppedAsync(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context = null, System.IProgress<bool> progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_stoppedAsync(srv, context, progress, cancel, false);
        }
        private System.Threading.Tasks.Task _iceI_stoppedAsync(ServerPrx iceP_srv, System.Collections.Generic.Dictionary<string, string> context, System.IProgress<bool> progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object>(progress, cancel);
            _iceI_stopped(iceP_srv, context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_stopped(ServerPrx iceP_srv, System.Collections.Generic.Dictionary<string, string> context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<object>(completed);
            // Same request shape as started, differing only in the operation name.
            outAsync.invoke(_stopped_name, Ice.OperationMode.Normal, default(System.Nullable<Ice.FormatType>), context, synchronous,
                ostr =>
                {
                    ServerPrxHelper.write(ostr, iceP_srv);
                },
                null,
                null);
        }
        public static MetaCallbackPrx createProxy(Ice.Communicator communicator, string proxyString)
        {
            // Parses the string into a plain proxy through the communicator, then wraps it without
            // contacting the remote object.
            return new MetaCallbackPrxHelper(Ice.ObjectPrxHelper.createProxy(communicator, proxyString));
        }
        public static MetaCallbackPrx checkedCast(Ice.ObjectPrx proxy, System.Collections.Generic.Dictionary<string, string> context = null)
        {
            // ice_isA is a remote call; null is returned both for a null proxy and for an object
            // that does not report this type id.
            return proxy is not null && proxy.ice_isA(ice_staticId(), context) ? new MetaCallbackPrxHelper(proxy) : null;
        }
        public static MetaCallbackPrx checkedCast(Ice.ObjectPrx proxy, string facet, System.Collections.Generic.Dictionary<string, string> context = null)
        {
            if(proxy != null)
            {
                // Switches to the named facet before the type check, so the check runs against
                // that facet.
                Ice.ObjectPrx prx = proxy.ice_facet(facet);
                return checkedCast(prx, context);
            }
            else
                return null;
        }
        public static async System.Threading.Tasks.Task<MetaCallbackPrx> checkedCastAsync(Ice.ObjectPrx proxy, System.Collections.Generic.Dictionary<string, string> context = null, System.IProgress<bool> progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            // Awaits the remote type check without resuming on the captured context, and wraps the
            // original proxy only if it reports support for the type id.
            return await proxy.ice_isAAsync(ice_staticId(), context, progress, cancel).ConfigureAwait(false) ? new MetaCallbackPrxHelper(proxy) : null;
        }
        public static System.Threading.Tasks.Task<MetaCallbackPrx> checkedCastAsync(Ice.ObjectPrx proxy, string facet, System.Collections.Generic.Dictionary<string, string> context = null, System.IProgress<bool> progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            // Switches to the facet first, then reuses the asynchronous checked cast.
            return checkedCastAsync(proxy.ice_facet(facet), context, progress, cancel);
        }
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static MetaCallbackPrx uncheckedCast(Ice.ObjectPrx proxy)
        {
            // No remote call is made; the proxy is wrapped as it is.
            return proxy is not null ? new MetaCallbackPrxHelper(proxy) : null;
        }
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static MetaCallbackPrx uncheckedCast(Ice.ObjectPrx proxy, string facet)
        {
            if(proxy != null)
            {
                Ice.ObjectPrx prx = proxy.ice_facet(facet);
                return new MetaCallbackPrxHelper(prx);
            }
            else
                return null;
        }
        public static string ice_staticId()
        {
            // Type id that the checked casts ask the remote object about.
            return "::Murmur::MetaCallback";
        }
        public static void write(Ice.OutputStream ostr, MetaCallbackPrx v)
        {
            ostr.writeProxy(v);
        }
        public static MetaCallbackPrx read(Ice.InputStream istr)
        {
            Ice.ObjectPrx proxy = istr.readProxy();
            // A null proxy read from the stream stays null rather than being wrapped.
            return proxy is not null ? new MetaCallbackPrxHelper(proxy) : null;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Ice.ObjectPrxHelperBase iceNewInstance(Ice.Internal.Reference reference)
        {
            // Overrides the base factory so proxies built from a reference are of this helper
            // type.
            return new MetaCallbackPrxHelper(reference);
        }
        private MetaCallbackPrxHelper(Ice.ObjectPrx proxy)
            : base(proxy)
        {
        }
        private MetaCallbackPrxHelper(Ice.Internal.Reference reference)
            : base(reference)
        {
        }
    }
}
