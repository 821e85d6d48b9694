namespace Murmur
{
    /// <summary>
    /// Proxy to an external authenticator that also handles registration
    /// ("::Murmur::ServerUpdatingAuthenticator"). It adds the registration operations to
    /// ServerAuthenticatorPrx.
    /// </summary>
    public interface ServerUpdatingAuthenticatorPrx : ServerAuthenticatorPrx
    {
        /// <summary>
        /// Register a new user.
        /// </summary>
        int registerUser(System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Unregister a user.
        /// </summary>
        int unregisterUser(int id, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Get a list of registered users matching filter.
        /// </summary>
        System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Set additional information for user registration.
        /// </summary>
        int setInfo(int id, System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Set texture (now called avatar) of user registration.
        /// </summary>
        int setTexture(int id, byte[] tex, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Register a new user.
        /// </summary>
        System.Threading.Tasks.Task<int> registerUserAsync(System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = default);

        /// <summary>
        /// Unregister a user.
        /// </summary>
        System.Threading.Tasks.Task<int> unregisterUserAsync(int id, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = default);

        /// <summary>
        /// Get a list of registered users matching filter.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> getRegisteredUsersAsync(string filter, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = default);

        /// <summary>
        /// Set additional information for user registration.
        /// </summary>
        System.Threading.Tasks.Task<int> setInfoAsync(int id, System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = default);

        /// <summary>
        /// Set texture (now called avatar) of user registration.
        /// </summary>
        System.Threading.Tasks.Task<int> setTextureAsync(int id, byte[] tex, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = default);
    }
}
