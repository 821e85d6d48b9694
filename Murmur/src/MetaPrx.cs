namespace Murmur
{
    /// <summary>
    /// Proxy to the meta interface ("::Murmur::Meta"), one per Murmur process. It is primarily used
    /// for retrieving the ServerPrx of each individual virtual server. Every operation has a
    /// blocking form and an Async form, and both send the same request.
    /// </summary>
    public interface MetaPrx : Ice.ObjectPrx
    {
        /// <summary>
        /// Fetch interface to specific server.
        /// </summary>
        ServerPrx? getServer(int id, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Create a new server. Call <c>Server.getId</c> on the returned interface to find it's ID.
        /// </summary>
        ServerPrx? newServer(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch list of all currently running servers.
        /// </summary>
        ServerPrx[] getBootedServers(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch list of all defined servers.
        /// </summary>
        ServerPrx[] getAllServers(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch default configuraion. This returns the configuration items that were set in the
        /// configuration file, or the built-in default. The individual servers will use these
        /// values unless they have been overridden in the server specific configuration. The only
        /// special case is the port, which defaults to the value defined here + the servers ID - 1
        /// (so that virtual server #1 uses the defined port, server #2 uses port+1 etc).
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> getDefaultConf(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch version of Murmur.
        /// </summary>
        void getVersion(out int major, out int minor, out int patch, out string text, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Add a callback. The callback will receive notifications when servers are started or
        /// stopped.
        /// </summary>
        void addCallback(MetaCallbackPrx? cb, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Remove a callback.
        /// </summary>
        void removeCallback(MetaCallbackPrx? cb, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Get murmur uptime.
        /// </summary>
        int getUptime(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Get slice file.
        /// </summary>
        string getSlice(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Returns a checksum dict for the slice file.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> getSliceChecksums(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch interface to specific server.
        /// </summary>
        System.Threading.Tasks.Task<ServerPrx?> getServerAsync(int id, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Create a new server. Call <c>Server.getId</c> on the returned interface to find it's ID.
        /// </summary>
        System.Threading.Tasks.Task<ServerPrx?> newServerAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch list of all currently running servers.
        /// </summary>
        System.Threading.Tasks.Task<ServerPrx[]> getBootedServersAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch list of all defined servers.
        /// </summary>
        System.Threading.Tasks.Task<ServerPrx[]> getAllServersAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch default configuraion. This returns the configuration items that were set in the
        /// configuration file, or the built-in default. The individual servers will use these
        /// values unless they have been overridden in the server specific configuration. The only
        /// special case is the port, which defaults to the value defined here + the servers ID - 1
        /// (so that virtual server #1 uses the defined port, server #2 uses port+1 etc).
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> getDefaultConfAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch version of Murmur.
        /// </summary>
        System.Threading.Tasks.Task<Meta_GetVersionResult> getVersionAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Add a callback. The callback will receive notifications when servers are started or
        /// stopped.
        /// </summary>
        System.Threading.Tasks.Task addCallbackAsync(MetaCallbackPrx? cb, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Remove a callback.
        /// </summary>
        System.Threading.Tasks.Task removeCallbackAsync(MetaCallbackPrx? cb, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Get murmur uptime.
        /// </summary>
        System.Threading.Tasks.Task<int> getUptimeAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Get slice file.
        /// </summary>
        System.Threading.Tasks.Task<string> getSliceAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Returns a checksum dict for the slice file.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> getSliceChecksumsAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());
    }
}
