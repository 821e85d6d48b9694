/*
 * Serves the global management operations. A concrete subclass overrides the eleven abstract task
 * methods, and dispatchAsync sends each request, by its operation name, to the matching AsyncMeta
 * skeleton. That skeleton reads the arguments from the request's encapsulation: an int id for
 * getServer, a MetaCallbackPrx for addCallback and removeCallback, and nothing for the rest. It
 * then awaits the override and writes the result into the reply. Only newServer, addCallback and
 * removeCallback call checkNonIdempotent before reading their arguments.
 */
namespace Murmur
{
    /// <summary>Global server management interface.</summary>
    public abstract class AsyncMetaDisp_ : AsyncMeta, Ice.Object
    {
        #region Slice operations

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task<ServerPrx?> getServerAsync(
            int id,
            Ice.Current current);

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task<ServerPrx?> newServerAsync(
            Ice.Current current);

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task<ServerPrx[]> getBootedServersAsync(
            Ice.Current current);

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task<ServerPrx[]> getAllServersAsync(
            Ice.Current current);

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task<
            System.Collections.Generic.Dictionary<string, string>> getDefaultConfAsync(
            Ice.Current current);

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task<Meta_GetVersionResult> getVersionAsync(
            Ice.Current current);

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task addCallbackAsync(
            MetaCallbackPrx cb,
            Ice.Current current);

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task removeCallbackAsync(
            MetaCallbackPrx cb,
            Ice.Current current);

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task<int> getUptimeAsync(
            Ice.Current current);

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task<string> getSliceAsync(
            Ice.Current current);

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task<
            System.Collections.Generic.Dictionary<string, string>> getSliceChecksumsAsync(
            Ice.Current current);

        #endregion // Slice operations

        #region Skeleton operations

        /// <summary>Indicates the Slice type ID of the most-derived interface supported by this object.</summary>
        /// <returns>The Slice type ID of the most-derived interface.</returns>
        public static string ice_staticId() => "::Murmur::Meta";

        /// <inheritdoc/>
        public string ice_id(Ice.Current current) => ice_staticId();

        #region Dispatch

        /// <summary>
        /// Names are compared as exact, case-sensitive strings, so "GetServer" falls to the default
        /// arm. An unknown name throws OperationNotExistException synchronously rather than
        /// producing a faulted ValueTask, because this method is not async.
        /// </summary>
        public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
        {
            // The reply for getVersion is written as three ints (major, minor, patch) followed by
            // the text string, so an override only fills a Meta_GetVersionResult. getDefaultConf
            // and getSliceChecksums both write their dictionaries with ConfigMapHelper. getServer
            // and newServer may yield null, as their ServerPrx? type allows.
            return request.current.operation switch
            {
                "getServer" => AsyncMeta.iceD_getServerAsync(this, request),
                "newServer" => AsyncMeta.iceD_newServerAsync(this, request),
                "getBootedServers" => AsyncMeta.iceD_getBootedServersAsync(this, request),
                "getAllServers" => AsyncMeta.iceD_getAllServersAsync(this, request),
                "getDefaultConf" => AsyncMeta.iceD_getDefaultConfAsync(this, request),
                "getVersion" => AsyncMeta.iceD_getVersionAsync(this, request),
                "addCallback" => AsyncMeta.iceD_addCallbackAsync(this, request),
                "removeCallback" => AsyncMeta.iceD_removeCallbackAsync(this, request),
                "getUptime" => AsyncMeta.iceD_getUptimeAsync(this, request),
                "getSlice" => AsyncMeta.iceD_getSliceAsync(this, request),
                "getSliceChecksums" => AsyncMeta.iceD_getSliceChecksumsAsync(this, request),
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
