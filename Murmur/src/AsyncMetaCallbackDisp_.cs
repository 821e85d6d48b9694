/*
 * Routes incoming Ice requests on a callback servant to the two abstract handlers, started and
 * stopped, which a concrete subclass overrides. dispatchAsync matches the request's operation name
 * and hands the request to the AsyncMetaCallback skeletons. Each skeleton reads one ServerPrx,
 * awaits the handler and sends an empty reply. The four ice_ names go to Ice.Object's built-in
 * handlers.
 */
namespace Murmur
{
    /// <summary>Callbacks for when servers are started and stopped.</summary>
    public abstract class AsyncMetaCallbackDisp_ : AsyncMetaCallback, Ice.Object
    {
        #region Slice operations

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task startedAsync(
            ServerPrx srv,
            Ice.Current current);

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task stoppedAsync(
            ServerPrx srv,
            Ice.Current current);

        #endregion // Slice operations

        #region Skeleton operations

        /// <summary>Indicates the Slice type ID of the most-derived interface supported by this object.</summary>
        /// <returns>The Slice type ID of the most-derived interface.</returns>
        public static string ice_staticId() => "::Murmur::MetaCallback";

        /// <inheritdoc/>
        public string ice_id(Ice.Current current) => ice_staticId();

        #region Dispatch

        /// <summary>
        /// An unlisted operation name throws OperationNotExistException straight from this call,
        /// before any ValueTask exists, because the method is not declared async.
        /// </summary>
        public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
        {
            return request.current.operation switch
            {
                "started" => AsyncMetaCallback.iceD_startedAsync(this, request),
                "stopped" => AsyncMetaCallback.iceD_stoppedAsync(this, request),
                "ice_id" => Ice.Object.iceD_ice_idAsync(this, request),
                "ice_ids" => Ice.Object.iceD_ice_idsAsync(this, request),
                "ice_isA" => Ice.Object.iceD_ice_isAAsync(this, request),
                "ice_ping" => Ice.Object.iceD_ice_pingAsync(this, request),
                _ => throw new Ice.OperationNotExistException()
            };
        }
        #endregion
        #endregion
    }
}
