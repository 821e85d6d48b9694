namespace Murmur
{
    /// <summary>
    /// Proxy to a listener for server start and stop events ("::Murmur::MetaCallback"). Every
    /// operation has a blocking form and an Async form, and both send the same request.
    /// </summary>
    public interface MetaCallbackPrx : Ice.ObjectPrx
    {
        /// <summary>
        /// Called when a server is started. The server is up and running when this event is sent,
        /// so all methods that need a running server will work.
        /// </summary>
        void started(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context = null);

        /// <summary>
        /// Called when a server is stopped. The server is already stopped when this event is sent,
        /// so no methods that need a running server will work.
        /// </summary>
        void stopped(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context = null);

        /// <summary>
        /// Called when a server is started. The server is up and running when this event is sent,
        /// so all methods that need a running server will work.
        /// </summary>
        System.Threading.Tasks.Task startedAsync(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context = null, System.IProgress<bool> progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Called when a server is stopped. The server is already stopped when this event is sent,
        /// so no methods that need a running server will work.
        /// </summary>
        System.Threading.Tasks.Task stoppedAsync(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context = null, System.IProgress<bool> progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());
    }
}
