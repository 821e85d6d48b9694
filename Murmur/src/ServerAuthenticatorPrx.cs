namespace Murmur
{
    /// <summary>
    /// Proxy to an external authenticator ("::Murmur::ServerAuthenticator"). The server calls it
    /// synchronously while a client connects. Every operation has a blocking form and an Async
    /// form, and both send the same request.
    /// </summary>
    public interface ServerAuthenticatorPrx : Ice.ObjectPrx
    {
        /// <summary>
        /// Called to authenticate a user. If you do not know the username in question, always
        /// return -2 from this method to fall through to normal database authentication. Note that
        /// if authentication succeeds, murmur will create a record of the user in it's database,
        /// reserving the username and id so it cannot be used for normal database authentication.
        /// The data in the certificate (name, email addresses etc), as well as the list of signing
        /// certificates, should only be trusted if certstrong is true. Internally, Murmur treats
        /// usernames as case-insensitive. It is recommended that authenticators do the same. Murmur
        /// checks if a username is in use when a user connects. If the connecting user is
        /// registered, the other username is kicked. If the connecting user is not registered, the
        /// connecting user is not allowed to join the server.
        /// </summary>
        int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch information about a user. This is used to retrieve information like email address,
        /// keyhash etc. If you want murmur to take care of this information itself, simply return
        /// false to fall through.
        /// </summary>
        bool getInfo(int id, out System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Map a name to a user id.
        /// </summary>
        int nameToId(string name, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Map a user id to a username.
        /// </summary>
        string idToName(int id, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Map a user to a custom Texture.
        /// </summary>
        byte[] idToTexture(int id, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Called to authenticate a user. If you do not know the username in question, always
        /// return -2 from this method to fall through to normal database authentication. Note that
        /// if authentication succeeds, murmur will create a record of the user in it's database,
        /// reserving the username and id so it cannot be used for normal database authentication.
        /// The data in the certificate (name, email addresses etc), as well as the list of signing
        /// certificates, should only be trusted if certstrong is true. Internally, Murmur treats
        /// usernames as case-insensitive. It is recommended that authenticators do the same. Murmur
        /// checks if a username is in use when a user connects. If the connecting user is
        /// registered, the other username is kicked. If the connecting user is not registered, the
        /// connecting user is not allowed to join the server.
        /// </summary>
        System.Threading.Tasks.Task<Murmur.ServerAuthenticator_AuthenticateResult> authenticateAsync(string name, string pw, byte[][] certificates, string certhash, bool certstrong, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch information about a user. This is used to retrieve information like email address,
        /// keyhash etc. If you want murmur to take care of this information itself, simply return
        /// false to fall through.
        /// </summary>
        System.Threading.Tasks.Task<Murmur.ServerAuthenticator_GetInfoResult> getInfoAsync(int id, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Map a name to a user id.
        /// </summary>
        System.Threading.Tasks.Task<int> nameToIdAsync(string name, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Map a user id to a username.
        /// </summary>
        System.Threading.Tasks.Task<string> idToNameAsync(int id, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Map a user to a custom Texture.
        /// </summary>
        System.Threading.Tasks.Task<byte[]> idToTextureAsync(int id, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());
    }
}
