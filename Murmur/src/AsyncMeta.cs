namespace Murmur
{
    /// <summary>Global server management interface.</summary>
    [Ice.SliceTypeId("::Murmur::Meta")]
    public interface AsyncMeta : Ice.Object
    {
        #region Slice operations

        /// <summary>Obtain a Server interface for a given virtual server.</summary>
        /// <param name="id">The virtual server id.</param>
        /// <param name="current">The Current object for the invocation.</param>
        /// <returns>The virtual server.</returns>
        System.Threading.Tasks.Task<ServerPrx?> getServerAsync(
            int id,
            Ice.Current current);

        /// <summary>Instantiate a new server.</summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <returns>The new virtual server.</returns>
        System.Threading.Tasks.Task<ServerPrx?> newServerAsync(
            Ice.Current current);

        /// <summary>Obtain all virtual servers that are currently running.</summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <returns>A list of proxies for all virtual servers that are
        /// running.</returns>
        System.Threading.Tasks.Task<ServerPrx[]> getBootedServersAsync(
            Ice.Current current);

        /// <summary>Obtain all available virtual servers.</summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <returns>A list of proxies for all known virtual servers.</returns>
        System.Threading.Tasks.Task<ServerPrx[]> getAllServersAsync(
            Ice.Current current);

        /// <summary>Obtain default values for all configuration properties.</summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <returns>Default configuration property values.</returns>
        System.Threading.Tasks.Task<
            System.Collections.Generic.Dictionary<string, string>> getDefaultConfAsync(
            Ice.Current current);

        /// <summary>Obtain Version.</summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <returns>The version value and string.</returns>
        System.Threading.Tasks.Task<Meta_GetVersionResult> getVersionAsync(
            Ice.Current current);

        /// <summary>Add a callback.</summary>
        /// <param name="cb">Your callback functions.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task addCallbackAsync(
            MetaCallbackPrx cb,
            Ice.Current current);

        /// <summary>Remove callback. Use the this to unregister your
        /// MetaCallbackPrx.</summary>
        /// <param name="cb">A proxy to a registered callback object.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task removeCallbackAsync(
            MetaCallbackPrx cb,
            Ice.Current current);

        /// <summary>Returns how long the process the meta server is running in has been running.</summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <returns>The uptime.</returns>
        System.Threading.Tasks.Task<int> getUptimeAsync(
            Ice.Current current);

        /// <summary>Obtain the Slice definitions.</summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <returns>The Slice definitions.</returns>
        System.Threading.Tasks.Task<string> getSliceAsync(
            Ice.Current current);

        /// <summary>Obtain the Slice checksums.</summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <returns>The Slice checksums.</returns>
        System.Threading.Tasks.Task<
            System.Collections.Generic.Dictionary<string, string>> getSliceChecksumsAsync(
            Ice.Current current);

        #endregion // Slice operations

        #region Skeleton operations

        /// <summary>Obtain a Server interface for a given virtual server.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getServerAsync(
            AsyncMeta obj,
            Ice.IncomingRequest request)
        {
            Ice.Current current = request.current;
            // There is no mode check here, so a request marked idempotent is accepted and may be
            // retried by the Ice runtime. A repeated call should give the same answer.
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
            // The single int is the whole parameter encapsulation. Reading anything else makes
            // endEncapsulation or readInt fail.
            int iceP_id = istr.readInt();
            istr.endEncapsulation();

            ServerPrx? ret = await obj.getServerAsync(
                iceP_id,
                current).ConfigureAwait(false);

            // A null ServerPrx, which the nullable return allows, is written as a null proxy. The
            // client then receives null rather than an error.
            return current.createOutgoingResponse(
                ret,
                (ostr, ret) => ServerPrxHelper.write(ostr, ret));
        }

        /// <summary>Instantiate a new server.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_newServerAsync(
            AsyncMeta obj,
            Ice.IncomingRequest request)
        {
            Ice.Current current = request.current;
            // newServer creates state, so it must not run as idempotent, because a retried request
            // could instantiate a second server. This check rejects a request whose mode says
            // otherwise.
            current.checkNonIdempotent();
            // The operation has no in-parameters, but the request still carries an encapsulation.
            // It is skipped here so the stream stays consistent.
            request.inputStream.skipEmptyEncapsulation();

            ServerPrx? ret = await obj.newServerAsync(
                current).ConfigureAwait(false);

            return current.createOutgoingResponse(
                ret,
                (ostr, ret) => ServerPrxHelper.write(ostr, ret));
        }

        /// <summary>Obtain all virtual servers that are currently running.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getBootedServersAsync(
            AsyncMeta obj,
            Ice.IncomingRequest request)
        {
            Ice.Current current = request.current;
            request.inputStream.skipEmptyEncapsulation();

            // Both server lists go out through ServerListHelper as a Slice sequence. An empty
            // array is a valid, empty reply.
            ServerPrx[] ret = await obj.getBootedServersAsync(
                current).ConfigureAwait(false);

            return current.createOutgoingResponse(
                ret,
                (ostr, ret) => ServerListHelper.write(ostr, ret));
        }

        /// <summary>Obtain all available virtual servers.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getAllServersAsync(
            AsyncMeta obj,
            Ice.IncomingRequest request)
        {
            Ice.Current current = request.current;
            request.inputStream.skipEmptyEncapsulation();

            ServerPrx[] ret = await obj.getAllServersAsync(
                current).ConfigureAwait(false);

            return current.createOutgoingResponse(
                ret,
                (ostr, ret) => ServerListHelper.write(ostr, ret));
        }

        /// <summary>Obtain default values for all configuration properties.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getDefaultConfAsync(
            AsyncMeta obj,
            Ice.IncomingRequest request)
        {
            Ice.Current current = request.current;
            request.inputStream.skipEmptyEncapsulation();

            System.Collections.Generic.Dictionary<string, string> ret = await obj.getDefaultConfAsync(
                current).ConfigureAwait(false);

            return current.createOutgoingResponse(
                ret,
                (ostr, ret) => ConfigMapHelper.write(ostr, ret));
        }

        /// <summary>Obtain Version.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getVersionAsync(
            AsyncMeta obj,
            Ice.IncomingRequest request)
        {
            Ice.Current current = request.current;
            request.inputStream.skipEmptyEncapsulation();

            Meta_GetVersionResult ret = await obj.getVersionAsync(
                current).ConfigureAwait(false);

            return current.createOutgoingResponse(
                ret,
                (ostr, ret) =>
                {
                    // The wire layout is major, minor, patch, text, in this order. Clients read
                    // the fields by position, so reordering or adding a field breaks every
                    // existing caller.
                    ostr.writeInt(ret.major);
                    ostr.writeInt(ret.minor);
                    ostr.writeInt(ret.patch);
                    ostr.writeString(ret.text);
                });
        }

        /// <summary>Add a callback.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_addCallbackAsync(
            AsyncMeta obj,
            Ice.IncomingRequest request)
        {
            Ice.Current current = request.current;
            // Registering a callback changes server state. The non-idempotent check keeps the
            // caller's runtime from replaying the registration automatically.
            current.checkNonIdempotent();
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
            // The proxy points back at the caller's own object. Notices sent through it later are
            // remote calls to that caller.
            MetaCallbackPrx iceP_cb = MetaCallbackPrxHelper.read(istr);
            istr.endEncapsulation();

            await obj.addCallbackAsync(iceP_cb, current).ConfigureAwait(false);

            return current.createEmptyOutgoingResponse();
        }

        /// <summary>Remove callback. Use the this to unregister your
        /// MetaCallbackPrx.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_removeCallbackAsync(
            AsyncMeta obj,
            Ice.IncomingRequest request)
        {
            Ice.Current current = request.current;
            // Same mode check and decoding as iceD_addCallbackAsync. cb is expected to be the
            // proxy that was passed to addCallback.
            current.checkNonIdempotent();
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
            MetaCallbackPrx iceP_cb = MetaCallbackPrxHelper.read(istr);
            istr.endEncapsulation();

            await obj.removeCallbackAsync(iceP_cb, current).ConfigureAwait(false);

            return current.createEmptyOutgoingResponse();
        }

        /// <summary>Returns how long the process the meta server is running in has been running.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getUptimeAsync(
            AsyncMeta obj,
            Ice.IncomingRequest request)
        {
            Ice.Current current = request.current;
            request.inputStream.skipEmptyEncapsulation();

            int ret = await obj.getUptimeAsync(
                current).ConfigureAwait(false);

            // The lambda uses its own ret parameter rather than capturing the local. It captures
            // nothing, so one cached delegate serves every call.
            return current.createOutgoingResponse(
                ret,
                (ostr, ret) => ostr.writeInt(ret));
        }

        /// <summary>Obtain the Slice definitions.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getSliceAsync(
            AsyncMeta obj,
            Ice.IncomingRequest request)
        {
            Ice.Current current = request.current;
            request.inputStream.skipEmptyEncapsulation();

            string ret = await obj.getSliceAsync(
                current).ConfigureAwait(false);

            // The whole Slice text goes back as one string in a single reply.
            return current.createOutgoingResponse(
                ret,
                (ostr, ret) => ostr.writeString(ret));
        }

        /// <summary>Obtain the Slice checksums.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getSliceChecksumsAsync(
            AsyncMeta obj,
            Ice.IncomingRequest request)
        {
            Ice.Current current = request.current;
            request.inputStream.skipEmptyEncapsulation();

            System.Collections.Generic.Dictionary<string, string> ret = await obj.getSliceChecksumsAsync(
                current).ConfigureAwait(false);

            // Checksums reuse ConfigMapHelper because both this result and getDefaultConf's are
            // Dictionary<string, string>.
            return current.createOutgoingResponse(
                ret,
                (ostr, ret) => ConfigMapHelper.write(ostr, ret));
        }

        #endregion // Skeleton operations
    }
}
