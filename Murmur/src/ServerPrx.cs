namespace Murmur
{
    /// <summary>
    /// Proxy to a virtual server ("::Murmur::Server"), one per server. Every operation has a
    /// blocking form and an Async form, and both send the same request. The optional context map
    /// travels with that single request; when it is null, the proxy's own context is used, which
    /// must carry the "secret" when the server has an Ice secret set.
    /// </summary>
    public interface ServerPrx : Ice.ObjectPrx
    {
        /// <summary>
        /// Shows if the server currently running (accepting users).
        /// </summary>
        bool isRunning(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Start server.
        /// </summary>
        void start(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Stop server. Note: Server will be restarted on Murmur restart unless explicitly disabled
        /// with setConf("boot", false)
        /// </summary>
        void stop(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Delete server and all it's configuration.
        /// </summary>
        void delete(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch the server id.
        /// </summary>
        int id(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Add a callback. The callback will receive notifications about changes to users and
        /// channels.
        /// </summary>
        void addCallback(ServerCallbackPrx cb, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Remove a callback.
        /// </summary>
        void removeCallback(ServerCallbackPrx cb, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Set external authenticator. If set, all authentications from clients are forwarded to
        /// this proxy.
        /// </summary>
        void setAuthenticator(ServerAuthenticatorPrx? auth, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Retrieve configuration item.
        /// </summary>
        string getConf(string key, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Retrieve all configuration items.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> getAllConf(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Set a configuration item.
        /// </summary>
        void setConf(string key, string value, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Set superuser password. This is just a convenience for using <c>updateRegistration</c>
        /// on user id 0.
        /// </summary>
        void setSuperuserPassword(string pw, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch log entries.
        /// </summary>
        Murmur.LogEntry[] getLog(int first, int last, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch length of log
        /// </summary>
        int getLogLen(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch all users. This returns all currently connected users on the server.
        /// </summary>
        System.Collections.Generic.Dictionary<int, Murmur.User> getUsers(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch all channels. This returns all defined channels on the server. The root channel is
        /// always channel 0.
        /// </summary>
        System.Collections.Generic.Dictionary<int, Murmur.Channel> getChannels(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch certificate of user. This returns the complete certificate chain of a user.
        /// </summary>
        byte[][] getCertificateList(int session, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch all channels and connected users as a tree. This retrieves an easy-to-use
        /// representation of the server as a tree. This is primarily used for viewing the state of
        /// the server on a webpage.
        /// </summary>
        Murmur.Tree getTree(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch all current IP bans on the server.
        /// </summary>
        Murmur.Ban[] getBans(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Set all current IP bans on the server. This will replace any bans already present, so if
        /// you want to add a ban, be sure to call <c>getBans</c> and then append to the returned
        /// list before calling this method.
        /// </summary>
        void setBans(Murmur.Ban[] bans, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Kick a user. The user is not banned, and is free to rejoin the server.
        /// </summary>
        void kickUser(int session, string reason, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Get state of a single connected user.
        /// </summary>
        Murmur.User getState(int session, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Set user state. You can use this to move, mute and deafen users.
        /// </summary>
        void setState(Murmur.User state, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Send text message to a single user.
        /// </summary>
        void sendMessage(int session, string text, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Check if user is permitted to perform action.
        /// </summary>
        bool hasPermission(int session, int channelid, int perm, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Return users effective permissions
        /// </summary>
        int effectivePermissions(int session, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Add a context callback. This is done per user, and will add a context menu action for
        /// the user.
        /// </summary>
        void addContextCallback(int session, string action, string text, ServerContextCallbackPrx cb, int ctx, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Remove a callback.
        /// </summary>
        void removeContextCallback(ServerContextCallbackPrx cb, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Get state of single channel.
        /// </summary>
        Murmur.Channel getChannelState(int channelid, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Set state of a single channel. You can use this to move or relink channels.
        /// </summary>
        void setChannelState(Murmur.Channel state, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Remove a channel and all its subchannels.
        /// </summary>
        void removeChannel(int channelid, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Add a new channel.
        /// </summary>
        int addChannel(string name, int parent, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Send text message to channel or a tree of channels.
        /// </summary>
        void sendMessageChannel(int channelid, bool tree, string text, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Retrieve ACLs and Groups on a channel.
        /// </summary>
        void getACL(int channelid, out Murmur.ACL[] acls, out Murmur.Group[] groups, out bool inherit, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Set ACLs and Groups on a channel. Note that this will replace all existing ACLs and
        /// groups on the channel.
        /// </summary>
        void setACL(int channelid, Murmur.ACL[] acls, Murmur.Group[] groups, bool inherit, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Temporarily add a user to a group on a channel. This state is not saved, and is intended
        /// for temporary memberships.
        /// </summary>
        void addUserToGroup(int channelid, int session, string group, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Remove a user from a temporary group membership on a channel. This state is not saved,
        /// and is intended for temporary memberships.
        /// </summary>
        void removeUserFromGroup(int channelid, int session, string group, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Redirect whisper targets for user. If set, whenever a user tries to whisper to group
        /// "source", the whisper will be redirected to group "target". To remove a redirect pass an
        /// empty target string. This is intended for context groups.
        /// </summary>
        void redirectWhisperGroup(int session, string source, string target, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Map a list of <c>User.userid</c> to a matching name.
        /// </summary>
        System.Collections.Generic.Dictionary<int, string> getUserNames(int[] ids, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Map a list of user names to a matching id.
        /// </summary>
        System.Collections.Generic.Dictionary<string, int> getUserIds(string[] names, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Register a new user.
        /// </summary>
        int registerUser(System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Remove a user registration.
        /// </summary>
        void unregisterUser(int userid, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Update the registration for a user. You can use this to set the email or password of a
        /// user, and can also use it to change the user's name.
        /// </summary>
        void updateRegistration(int userid, System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch registration for a single user.
        /// </summary>
        System.Collections.Generic.Dictionary<Murmur.UserInfo, string> getRegistration(int userid, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch a group of registered users.
        /// </summary>
        System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Verify the password of a user. You can use this to verify a user's credentials.
        /// </summary>
        int verifyPassword(string name, string pw, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetch user texture. Textures are stored as zlib compress()ed 600x60 32-bit BGRA data.
        /// </summary>
        byte[] getTexture(int userid, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Set a user texture (now called avatar).
        /// </summary>
        void setTexture(int userid, byte[] tex, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Get virtual server uptime.
        /// </summary>
        int getUptime(System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Update the server's certificate information. Reconfigure the running server's TLS socket
        /// with the given certificate and private key. The certificate and and private key must be
        /// PEM formatted. New clients will see the new certificate. Existing clients will continue
        /// to see the certificate the server was using when they connected to it. This method
        /// throws InvalidInputDataException if any of the following errors happen: - Unable to
        /// decode the PEM certificate and/or private key. - Unable to decrypt the private key with
        /// the given passphrase. - The certificate and/or private key do not contain RSA keys. -
        /// The certificate is not usable with the given private key.
        /// </summary>
        void updateCertificate(string certificate, string privateKey, string passphrase, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Makes the given user start listening to the given channel.
        /// </summary>
        void startListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Makes the given user stop listening to the given channel.
        /// </summary>
        void stopListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Checks whether the given user is currently listening to the given channel.
        /// </summary>
        bool isListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetches the IDs of all channels the given user is listening to.
        /// </summary>
        int[] getListeningChannels(int userid, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Fetches the IDs of all users listening to the given channel.
        /// </summary>
        int[] getListeningUsers(int channelid, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Sends the welcome message of this server to the given users.
        /// </summary>
        void sendWelcomeMessage(int[] receiverUserIDs, System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Shows if the server currently running (accepting users).
        /// </summary>
        System.Threading.Tasks.Task<bool> isRunningAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Start server.
        /// </summary>
        System.Threading.Tasks.Task startAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Stop server. Note: Server will be restarted on Murmur restart unless explicitly disabled
        /// with setConf("boot", false)
        /// </summary>
        System.Threading.Tasks.Task stopAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Delete server and all it's configuration.
        /// </summary>
        System.Threading.Tasks.Task deleteAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch the server id.
        /// </summary>
        System.Threading.Tasks.Task<int> idAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Add a callback. The callback will receive notifications about changes to users and
        /// channels.
        /// </summary>
        System.Threading.Tasks.Task addCallbackAsync(ServerCallbackPrx cb, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Remove a callback.
        /// </summary>
        System.Threading.Tasks.Task removeCallbackAsync(ServerCallbackPrx cb, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Set external authenticator. If set, all authentications from clients are forwarded to
        /// this proxy.
        /// </summary>
        System.Threading.Tasks.Task setAuthenticatorAsync(ServerAuthenticatorPrx? auth, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Retrieve configuration item.
        /// </summary>
        System.Threading.Tasks.Task<string> getConfAsync(string key, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Retrieve all configuration items.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> getAllConfAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Set a configuration item.
        /// </summary>
        System.Threading.Tasks.Task setConfAsync(string key, string value, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Set superuser password. This is just a convenience for using <c>updateRegistration</c>
        /// on user id 0.
        /// </summary>
        System.Threading.Tasks.Task setSuperuserPasswordAsync(string pw, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch log entries.
        /// </summary>
        System.Threading.Tasks.Task<Murmur.LogEntry[]> getLogAsync(int first, int last, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch length of log
        /// </summary>
        System.Threading.Tasks.Task<int> getLogLenAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch all users. This returns all currently connected users on the server.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, Murmur.User>> getUsersAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch all channels. This returns all defined channels on the server. The root channel is
        /// always channel 0.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, Murmur.Channel>> getChannelsAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch certificate of user. This returns the complete certificate chain of a user.
        /// </summary>
        System.Threading.Tasks.Task<byte[][]> getCertificateListAsync(int session, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch all channels and connected users as a tree. This retrieves an easy-to-use
        /// representation of the server as a tree. This is primarily used for viewing the state of
        /// the server on a webpage.
        /// </summary>
        System.Threading.Tasks.Task<Murmur.Tree> getTreeAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch all current IP bans on the server.
        /// </summary>
        System.Threading.Tasks.Task<Murmur.Ban[]> getBansAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Set all current IP bans on the server. This will replace any bans already present, so if
        /// you want to add a ban, be sure to call <c>getBans</c> and then append to the returned
        /// list before calling this method.
        /// </summary>
        System.Threading.Tasks.Task setBansAsync(Murmur.Ban[] bans, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Kick a user. The user is not banned, and is free to rejoin the server.
        /// </summary>
        System.Threading.Tasks.Task kickUserAsync(int session, string reason, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Get state of a single connected user.
        /// </summary>
        System.Threading.Tasks.Task<Murmur.User> getStateAsync(int session, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Set user state. You can use this to move, mute and deafen users.
        /// </summary>
        System.Threading.Tasks.Task setStateAsync(Murmur.User state, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Send text message to a single user.
        /// </summary>
        System.Threading.Tasks.Task sendMessageAsync(int session, string text, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Check if user is permitted to perform action.
        /// </summary>
        System.Threading.Tasks.Task<bool> hasPermissionAsync(int session, int channelid, int perm, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Return users effective permissions
        /// </summary>
        System.Threading.Tasks.Task<int> effectivePermissionsAsync(int session, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Add a context callback. This is done per user, and will add a context menu action for
        /// the user.
        /// </summary>
        System.Threading.Tasks.Task addContextCallbackAsync(int session, string action, string text, ServerContextCallbackPrx cb, int ctx, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Remove a callback.
        /// </summary>
        System.Threading.Tasks.Task removeContextCallbackAsync(ServerContextCallbackPrx cb, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Get state of single channel.
        /// </summary>
        System.Threading.Tasks.Task<Murmur.Channel> getChannelStateAsync(int channelid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Set state of a single channel. You can use this to move or relink channels.
        /// </summary>
        System.Threading.Tasks.Task setChannelStateAsync(Murmur.Channel state, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Remove a channel and all its subchannels.
        /// </summary>
        System.Threading.Tasks.Task removeChannelAsync(int channelid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Add a new channel.
        /// </summary>
        System.Threading.Tasks.Task<int> addChannelAsync(string name, int parent, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Send text message to channel or a tree of channels.
        /// </summary>
        System.Threading.Tasks.Task sendMessageChannelAsync(int channelid, bool tree, string text, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Retrieve ACLs and Groups on a channel.
        /// </summary>
        System.Threading.Tasks.Task<Murmur.Server_GetACLResult> getACLAsync(int channelid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Set ACLs and Groups on a channel. Note that this will replace all existing ACLs and
        /// groups on the channel.
        /// </summary>
        System.Threading.Tasks.Task setACLAsync(int channelid, Murmur.ACL[] acls, Murmur.Group[] groups, bool inherit, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Temporarily add a user to a group on a channel. This state is not saved, and is intended
        /// for temporary memberships.
        /// </summary>
        System.Threading.Tasks.Task addUserToGroupAsync(int channelid, int session, string group, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Remove a user from a temporary group membership on a channel. This state is not saved,
        /// and is intended for temporary memberships.
        /// </summary>
        System.Threading.Tasks.Task removeUserFromGroupAsync(int channelid, int session, string group, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Redirect whisper targets for user. If set, whenever a user tries to whisper to group
        /// "source", the whisper will be redirected to group "target". To remove a redirect pass an
        /// empty target string. This is intended for context groups.
        /// </summary>
        System.Threading.Tasks.Task redirectWhisperGroupAsync(int session, string source, string target, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Map a list of <c>User.userid</c> to a matching name.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> getUserNamesAsync(int[] ids, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Map a list of user names to a matching id.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, int>> getUserIdsAsync(string[] names, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Register a new user.
        /// </summary>
        System.Threading.Tasks.Task<int> registerUserAsync(System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Remove a user registration.
        /// </summary>
        System.Threading.Tasks.Task unregisterUserAsync(int userid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Update the registration for a user. You can use this to set the email or password of a
        /// user, and can also use it to change the user's name.
        /// </summary>
        System.Threading.Tasks.Task updateRegistrationAsync(int userid, System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch registration for a single user.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<Murmur.UserInfo, string>> getRegistrationAsync(int userid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch a group of registered users.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> getRegisteredUsersAsync(string filter, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Verify the password of a user. You can use this to verify a user's credentials.
        /// </summary>
        System.Threading.Tasks.Task<int> verifyPasswordAsync(string name, string pw, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetch user texture. Textures are stored as zlib compress()ed 600x60 32-bit BGRA data.
        /// </summary>
        System.Threading.Tasks.Task<byte[]> getTextureAsync(int userid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Set a user texture (now called avatar).
        /// </summary>
        System.Threading.Tasks.Task setTextureAsync(int userid, byte[] tex, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Get virtual server uptime.
        /// </summary>
        System.Threading.Tasks.Task<int> getUptimeAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Update the server's certificate information. Reconfigure the running server's TLS socket
        /// with the given certificate and private key. The certificate and and private key must be
        /// PEM formatted. New clients will see the new certificate. Existing clients will continue
        /// to see the certificate the server was using when they connected to it. This method
        /// throws InvalidInputDataException if any of the following errors happen: - Unable to
        /// decode the PEM certificate and/or private key. - Unable to decrypt the private key with
        /// the given passphrase. - The certificate and/or private key do not contain RSA keys. -
        /// The certificate is not usable with the given private key.
        /// </summary>
        System.Threading.Tasks.Task updateCertificateAsync(string certificate, string privateKey, string passphrase, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Makes the given user start listening to the given channel.
        /// </summary>
        System.Threading.Tasks.Task startListeningAsync(int userid, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Makes the given user stop listening to the given channel.
        /// </summary>
        System.Threading.Tasks.Task stopListeningAsync(int userid, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Checks whether the given user is currently listening to the given channel.
        /// </summary>
        System.Threading.Tasks.Task<bool> isListeningAsync(int userid, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetches the IDs of all channels the given user is listening to.
        /// </summary>
        System.Threading.Tasks.Task<int[]> getListeningChannelsAsync(int userid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Fetches the IDs of all users listening to the given channel.
        /// </summary>
        System.Threading.Tasks.Task<int[]> getListeningUsersAsync(int channelid, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());

        /// <summary>
        /// Sends the welcome message of this server to the given users.
        /// </summary>
        System.Threading.Tasks.Task sendWelcomeMessageAsync(int[] receiverUserIDs, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken());
    }
}
