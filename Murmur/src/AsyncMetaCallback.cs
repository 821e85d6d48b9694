namespace Murmur
{
    /// <summary>Callbacks for when servers are started and stopped.</summary>
    [Ice.SliceTypeId("::Murmur::MetaCallback")]
    public interface AsyncMetaCallback : Ice.Object
    {
        #region Slice operations

        /// <summary>Called when a server is started.</summary>
        /// <param name="srv">The started server.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task startedAsync(
            ServerPrx srv,
            Ice.Current current);

        /// <summary>Called when a server is stopped.</summary>
        /// <param name="srv">The stopped server.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task stoppedAsync(
            ServerPrx srv,
            Ice.Current current);

        #endregion // Slice operations

        #region Skeleton operations

        /// <summary>Called when a server is started.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_startedAsync(
            AsyncMetaCallback obj,
            Ice.IncomingRequest request)
        {
            // Both handlers follow a fixed order: mode check, unmarshal inside the encapsulation,
            // call the servant, then reply.
            Ice.Current current = request.current;
            // Rejects a request that arrives marked idempotent. An idempotent mark would let the
            // caller's runtime retry and deliver the notice twice.
            current.checkNonIdempotent();
            Ice.InputStream istr = request.inputStream;
            // The proxy must be read between startEncapsulation and endEncapsulation.
            // endEncapsulation fails if bytes are left unread, so the reads must match the Slice
            // parameter list.
            istr.startEncapsulation();
            ServerPrx iceP_srv = ServerPrxHelper.read(istr);
            istr.endEncapsulation();

            // The continuation does not need the original synchronization context, hence
            // ConfigureAwait(false).
            await obj.startedAsync(iceP_srv, current).ConfigureAwait(false);

            return current.createEmptyOutgoingResponse();
        }

        /// <summary>Called when a server is stopped.</summary>
        /// <param name="obj">The servant on which the operation is called.</param>
        /// <param name="request">The incoming request being dispatched.</param>
        /// <returns>A value task that holds a response to send.</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_stoppedAsync(
            AsyncMetaCallback obj,
            Ice.IncomingRequest request)
        {
            // Same sequence as iceD_startedAsync, for the stop notice.
            Ice.Current current = request.current;
            current.checkNonIdempotent();
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
            ServerPrx iceP_srv = ServerPrxHelper.read(istr);
            istr.endEncapsulation();

            await obj.stoppedAsync(iceP_srv, current).ConfigureAwait(false);

            return current.createEmptyOutgoingResponse();
        }

        #endregion // Skeleton operations
    }
}
