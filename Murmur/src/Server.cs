namespace Murmur
{
    /// <summary>
    /// The type id must match the Slice definition exactly. Ice uses this string to tell whether an
    /// object implements the interface, so renaming the C# interface must leave it unchanged.
    /// </summary>
    [Ice.SliceTypeIdAttribute("::Murmur::Server")]
    public interface Server : Ice.Object
    {
        /// <summary>
        /// Check whether this virtual server is running.
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>Returns true if this virtual server is running.</return>
        global::System.Threading.Tasks.Task<bool> isRunningAsync(Ice.Current current);

        /// <summary>
        /// Start this virtual server.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <exception cref="ServerFailureException">Thrown if the server failed to start</exception>
        global::System.Threading.Tasks.Task startAsync(Ice.Current current);

        /// <summary>
        /// Stop this virtual server.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        global::System.Threading.Tasks.Task stopAsync(Ice.Current current);

        /// <summary>
        /// Delete this virtual server. This cannot be undone. Be careful.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        global::System.Threading.Tasks.Task deleteAsync(Ice.Current current);

        /// <summary>
        /// 
        /// Get unique ID.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>Returns this virtual servers unique ID.</return>
        global::System.Threading.Tasks.Task<int> idAsync(Ice.Current current);

        /// <summary>
        /// 
        /// Add callback interface.
        /// Each callback interface can be registered multiple times, but for
        /// most uses once should be enough.
        /// </summary>
        /// <param name="cb">A proxy to the callback object.</param>
        /// <param name="current">The Current object for the invocation.</param>
        global::System.Threading.Tasks.Task addCallbackAsync(ServerCallbackPrx cb, Ice.Current current);
        /// <summary>
        /// Remove a callback that was registered with addCallback().
        /// </summary>
        global::System.Threading.Tasks.Task removeCallbackAsync(ServerCallbackPrx cb, Ice.Current current);

        /// <summary>
        /// 
        /// Set authenticator.
        /// Each virtual server can have one authenticator. Setting this will
        /// replace the existing authenticator.
        /// 
        /// </summary>
        /// <param name="auth">A proxy to the authenticator.</param>
        /// <param name="current">The Current object for the invocation.</param>
        global::System.Threading.Tasks.Task setAuthenticatorAsync(ServerAuthenticatorPrx auth, Ice.Current current);

        /// <summary>
        /// 
        /// Get configuration property.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>The current value of the property, or empty string if it doesn't exist.</return>
        global::System.Threading.Tasks.Task<string> getConfAsync(string key, Ice.Current current);

        /// <summary>
        /// 
        /// Get all non-default configuration properties.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>The current configuration for this virtual server.</return>
        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, string>> getAllConfAsync(Ice.Current current);

        /// <summary>
        /// 
        /// Set configuration property.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        global::System.Threading.Tasks.Task setConfAsync(string key, string value, Ice.Current current);

        /// <summary>
        /// 
        /// Set superuser password. This is a convenience method for setting a new password
        /// for the 'SuperUser' account.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="pw">New password.</param>
        global::System.Threading.Tasks.Task setSuperuserPasswordAsync(string pw, Ice.Current current);

        /// <summary>
        /// 
        /// Retrieve log entries. By using getLogLen() and getLog() you can
        /// retrieve the entire log.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>A list of the requested log entries.</return>
        global::System.Threading.Tasks.Task<LogEntry[]> getLogAsync(int first, int last, Ice.Current current);

        /// <summary>
        /// 
        /// Retrieves number of log entries available. By using getLogLen() and getLog() you can
        /// retrieve the entire log.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>Number of entries in log.</return>
        global::System.Threading.Tasks.Task<int> getLogLenAsync(Ice.Current current);

        /// <summary>
        /// 
        /// Get a snapshot of all connected users. If you need updates made to the users after
        /// the snapshot was taken, register a callback using addCallback().
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>A complete list of connected users.</return>
        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<int, User>> getUsersAsync(Ice.Current current);

        /// <summary>
        /// Get a snapshot of all channels. If you need updates made to the channels after the
        /// snapshot was taken, register a callback using addCallback().
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>A complete list of channels.</return>
        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<int, Channel>> getChannelsAsync(Ice.Current current);

        /// <summary>
        /// 
        /// Retrieve the certificate list of a connected user.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>Complete list of certificates of given user.</return>
        /// <exception cref="InvalidSessionException">If <i>session</i> is not a valid session.</exception>
        global::System.Threading.Tasks.Task<byte[][]> getCertificateListAsync(int session, Ice.Current current);

        /// <summary>
        /// 
        /// Retrieve entire server state. All users and channels.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>Complete server state.</return>
        global::System.Threading.Tasks.Task<Tree> getTreeAsync(Ice.Current current);

        /// <summary>
        /// Retrieve all active bans.
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>List of all bans.</return>
        global::System.Threading.Tasks.Task<Ban[]> getBansAsync(Ice.Current current);

        /// <summary>
        /// Set active bans. This replaces the complete list of bans already known
        /// on the server with a completely new list. To clear all bans, call it
        /// with a zero length list.
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="bans">List of bans.</param>
        global::System.Threading.Tasks.Task setBansAsync(Ban[] bans, Ice.Current current);

        /// <summary>
        /// 
        /// Kick user. This will disconnect the user from the server.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="session">Connection id.</param>
        /// <param name="reason">Text message to show, or empty string if none.</param>
        /// <exception cref="InvalidSessionException">If <i>session</i> is not a valid session.</exception>
        global::System.Threading.Tasks.Task kickUserAsync(int session, string reason, Ice.Current current);

        /// <summary>
        /// Get user state.
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="session">Connection id.</param>
        /// <return>State of the user.</return>
        /// <exception cref="InvalidSessionException">If <i>session</i> is not a valid session.</exception>
        global::System.Threading.Tasks.Task<User> getStateAsync(int session, Ice.Current current);

        /// <summary>
        /// 
        /// Set user state. You can use this to move and mute users.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="state">User state.</param>
        /// <exception cref="InvalidSessionException">If <i>session</i> is not a valid session.</exception>
        /// <exception cref="InvalidChannelException">If <i>state</i>.channel is not a valid channel.</exception>
        /// <exception cref="InvalidUserException">Thrown if <i>state</i>.userid is not a valid registered userid.</exception>
        global::System.Threading.Tasks.Task setStateAsync(User state, Ice.Current current);

        /// <summary>
        /// 
        /// Text message user.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="session">Connection id.</param>
        /// <param name="text">Text message.</param>
        /// <exception cref="InvalidSessionException">If <i>session</i> is not a valid session.</exception>
        global::System.Threading.Tasks.Task sendMessageAsync(int session, string text, Ice.Current current);

        /// <summary>
        /// 
        /// Check if user has the given permissions in the given channel.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="session">Connection id.</param>
        /// <param name="channelid">Channel to check in.</param>
        /// <param name="perm">Permisson bits.</param>
        /// <return>False if the user lacks the given permission, true otherwise.</return>
        /// <exception cref="InvalidSessionException">If <i>session</i> is not a valid session.</exception>
        /// <exception cref="InvalidChannelException">If <i>channelid</i> is not an existing channel.</exception>
        global::System.Threading.Tasks.Task<bool> hasPermissionAsync(int session, int channelid, int perm, Ice.Current current);

        /// <summary>
        /// 
        /// Calculate effective permissions for a user.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="session">Connection id.</param>
        /// <param name="channelid">Channel to check in.</param>
        /// <return>Effective permission bits.</return>
        /// <exception cref="InvalidSessionException">If <i>session</i> is not a valid session.</exception>
        /// <exception cref="InvalidChannelException">If <i>channelid</i> is not an existing channel.</exception>
        global::System.Threading.Tasks.Task<int> effectivePermissionsAsync(int session, int channelid, Ice.Current current);

        /// <summary>
        /// 
        /// Add context callback.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="session">Connection id.</param>
        /// <param name="action">An arbitrary context of your choice.</param>
        /// <param name="text">A text description of the action, to show in the context menu of the client.</param>
        /// <param name="cb">Callback</param>
        /// <param name="ctx">Context flags for callback.</param>
        /// <exception cref="InvalidSessionException">If <i>session</i> is not a valid session.</exception>
        global::System.Threading.Tasks.Task addContextCallbackAsync(int session, string action, string text, ServerContextCallbackPrx cb, int ctx, Ice.Current current);

        /// <summary>
        /// 
        /// Remove context callback.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="cb">Callback</param>
        global::System.Threading.Tasks.Task removeContextCallbackAsync(ServerContextCallbackPrx cb, Ice.Current current);

        /// <summary>
        /// 
        /// Retrieve channel state.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="channelid">Channel ID.</param>
        /// <return>Channel state.</return>
        /// <exception cref="InvalidChannelException">If <i>channelid</i> is not a valid channel.</exception>
        global::System.Threading.Tasks.Task<Channel> getChannelStateAsync(int channelid, Ice.Current current);

        /// <summary>
        /// 
        /// Set channel state. Use this to move, rename, or change the temporary
        /// property of a channel. Note that changing the parent channel of a channel
        /// will cause the entire subtree of the moved channel to move with it.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="state">Channel state.</param>
        /// <exception cref="InvalidChannelException">If <i>channelid</i> is not a valid channel.</exception>
        /// <exception cref="InvalidChannelException">Thrown if <i>state</i>.parent is not a valid channel.</exception>
        global::System.Threading.Tasks.Task setChannelStateAsync(Channel state, Ice.Current current);

        /// <summary>
        /// 
        /// Remove channel and all its subchannels.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="channelid">Channel ID.</param>
        /// <exception cref="InvalidChannelException">If <i>channelid</i> is not a valid channel.</exception>
        global::System.Threading.Tasks.Task removeChannelAsync(int channelid, Ice.Current current);

        /// <summary>
        /// 
        /// Add channel.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="name">Channel name.</param>
        /// <param name="parent">Id of parent channel.</param>
        /// <return>New channel id.</return>
        /// <exception cref="InvalidChannelException">If <i>parent</i> is not a valid channel.</exception>
        global::System.Threading.Tasks.Task<int> addChannelAsync(string name, int parent, Ice.Current current);

        /// <summary>
        /// 
        /// Text message channel. Send a text message to a channel.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="channelid">Channel ID.</param>
        /// <param name="tree">Set to true to send to parent channels and subchannels.</param>
        /// <param name="text">Text message.</param>
        /// <exception cref="InvalidChannelException">If <i>channelid</i> is not a valid channel.</exception>
        global::System.Threading.Tasks.Task sendMessageChannelAsync(int channelid, bool tree, string text, Ice.Current current);

        /// <summary>
        /// 
        /// Get current ACL for channel.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="channelid">Channel id.</param>
        /// <return>Tuple consisting of current ACL list, group list and inherit ACL flag.</return>
        /// <exception cref="InvalidChannelException">If <i>channelid</i> is not a valid channel.</exception>
        global::System.Threading.Tasks.Task<Murmur.Server_GetACLResult> getACLAsync(int channelid, Ice.Current current);

        /// <summary>
        /// 
        /// Set current ACL for channel.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="channelid">Channel id.</param>
        /// <param name="acls">ACL List</param>
        /// <param name="groups">Group List</param>
        /// <param name="inherit">Inherit ACL flag</param>
        /// <exception cref="InvalidChannelException">If <i>channelid</i> is not a valid channel.</exception>
        global::System.Threading.Tasks.Task setACLAsync(int channelid, ACL[] acls, Group[] groups, bool inherit, Ice.Current current);

        /// <summary>
        /// 
        /// Make user join a temporary group.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="channelid">Channel id.</param>
        /// <param name="session">Connection id.</param>
        /// <param name="group">Group name.</param>
        /// <exception cref="InvalidChannelException">If <i>channelid</i> is not a valid channel.</exception>
        /// <exception cref="InvalidSessionException">If <i>session</i> is not a valid session.</exception>
        global::System.Threading.Tasks.Task addUserToGroupAsync(int channelid, int session, string group, Ice.Current current);

        /// <summary>
        /// 
        /// Remove user from temporary group.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="channelid">Channel id.</param>
        /// <param name="session">Connection id.</param>
        /// <param name="group">Group name.</param>
        /// <exception cref="InvalidChannelException">If <i>channelid</i> is not a valid channel.</exception>
        /// <exception cref="InvalidSessionException">If <i>session</i> is not a valid session.</exception>
        global::System.Threading.Tasks.Task removeUserFromGroupAsync(int channelid, int session, string group, Ice.Current current);

        /// <summary>
        /// 
        /// Redirect whisper targets. Whenever this user whispers to channel group
        /// 'source', it will also be sent to 'target'. To remove the redirect, set
        /// the 'target' to empty string.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="session">User to redirect.</param>
        /// <param name="source">Source group.</param>
        /// <param name="target">Target group.</param>
        /// <exception cref="InvalidSessionException">If <i>session</i> is not a valid session.</exception>
        global::System.Threading.Tasks.Task redirectWhisperGroupAsync(int session, string source, string target, Ice.Current current);

        /// <summary>
        /// 
        /// Get user names for user ids. This function finds all users with user
        /// ids in the list, and returns a map with the user names.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="ids">List of user ids.</param>
        /// <return>User name mapping.</return>
        /// <exception cref="InvalidUserException">On lookup of a user id that is not valid.</exception>
        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<int, string>> getUserNamesAsync(int[] ids, Ice.Current current);

        /// <summary>
        /// 
        /// Get user IDs from user names. This function requests the corresponding ids
        /// for a list of user names. For names that are not found on the server the
        /// resulting map will simply not have an entry for that user.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="names">List of user names.</param>
        /// <return>User id mapping.</return>
        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, int>> getUserIdsAsync(string[] names, Ice.Current current);

        /// <summary>
        /// 
        /// Register new user. This registers a new user with the server.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="info">Information about the new user.</param>
        /// <return>The new user id.</return>
        global::System.Threading.Tasks.Task<int> registerUserAsync(global::System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current);

        /// <summary>
        /// 
        /// Unregister user. Removes user registration.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="userid">User id.</param>
        /// <exception cref="InvalidUserException">Thrown if <i>userid</i> is not a valid registered user.</exception>
        global::System.Threading.Tasks.Task unregisterUserAsync(int userid, Ice.Current current);

        /// <summary>
        /// 
        /// Update information of a registered user. Note that the update interface is a full interface
        /// update. This means that you should be submitting an entire new set of registration information
        /// for the user, rather than just a single field you wish to change.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="userid">User id.</param>
        /// <param name="info">Updated registration information of the user.</param>
        /// <exception cref="InvalidUserException">Thrown if <i>userid</i> is not a valid registered user.</exception>
        global::System.Threading.Tasks.Task updateRegistrationAsync(int userid, global::System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current);

        /// <summary>
        /// 
        /// Get registration for a user.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="userid">User id.</param>
        /// <return>Informations about the registered user.</return>
        /// <exception cref="InvalidUserException">Thrown if <i>userid</i> is not a valid registered user.</exception>
        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<UserInfo, string>> getRegistrationAsync(int userid, Ice.Current current);

        /// <summary>
        /// 
        /// Retrieve list of registered users matching a filter. All registered users
        /// whose name matches the given filter will be retrieved.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="filter">The filter to apply to user names, or empty for all users.</param>
        /// <return>Returns a map of userid-to-name for all matching users.</return>
        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<int, string>> getRegisteredUsersAsync(string filter, Ice.Current current);

        /// <summary>
        /// 
        /// Verify user password. This method can be used to verify if a password is valid for a
        /// given user, without having a session on the server and without performing actual authentication.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="name">Username.</param>
        /// <param name="pw">The password to verify.</param>
        /// <return>Returns the user ID if the password is valid, -1 if the password is not valid and -2 if the username is not unique.</return>
        global::System.Threading.Tasks.Task<int> verifyPasswordAsync(string name, string pw, Ice.Current current);

        /// <summary>
        /// 
        /// Get user texture.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="userid">User id.</param>
        /// <return>User texture blob.</return>
        /// <exception cref="InvalidUserException">Thrown if <i>userid</i> is not a valid registered user.</exception>
        global::System.Threading.Tasks.Task<byte[]> getTextureAsync(int userid, Ice.Current current);

        /// <summary>
        /// 
        /// Set user texture.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="userid">User id.</param>
        /// <param name="tex">Encoded texture.</param>
        /// <exception cref="InvalidUserException">Thrown if <i>userid</i> is not a valid registered user.</exception>
        global::System.Threading.Tasks.Task setTextureAsync(int userid, byte[] tex, Ice.Current current);

        /// <summary>
        /// 
        /// Server uptime. This returns the server uptime in seconds.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <return>Returns the uptime in seconds.</return>
        global::System.Threading.Tasks.Task<int> getUptimeAsync(Ice.Current current);

        /// <summary>
        /// 
        /// Update the server certificate.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="certificate">The certificate in pem format.</param>
        /// <param name="privateKey">The private key in pem format.</param>
        /// <param name="passphrase">The passphrase to unlock the private key.</param>
        global::System.Threading.Tasks.Task updateCertificateAsync(string certificate, string privateKey, string passphrase, Ice.Current current);

        /// <summary>
        /// 
        /// Start listening on a channel for voice. This allows a user to start listening
        /// on a channel without being physically present.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="userid">User id.</param>
        /// <param name="channelid">Channel id.</param>
        /// <exception cref="InvalidUserException">Thrown if <i>userid</i> is not a valid registered user.</exception>
        /// <exception cref="InvalidChannelException">Thrown if <i>channelid</i> is not a valid channel.</exception>
        global::System.Threading.Tasks.Task startListeningAsync(int userid, int channelid, Ice.Current current);

        /// <summary>
        /// 
        /// Stop listening on a channel. Stops the specified user from listening to the given channel.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="userid">User id.</param>
        /// <param name="channelid">Channel id.</param>
        /// <exception cref="InvalidUserException">Thrown if <i>userid</i> is not a valid registered user.</exception>
        /// <exception cref="InvalidChannelException">Thrown if <i>channelid</i> is not a valid channel.</exception>
        global::System.Threading.Tasks.Task stopListeningAsync(int userid, int channelid, Ice.Current current);

        /// <summary>
        /// 
        /// Check if a user is listening to a channel. Returns true if the user is listening to the channel, and him/her
        /// being inside the channel isn't considered.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="userid">User id.</param>
        /// <param name="channelid">Channel id.</param>
        /// <exception cref="InvalidUserException">Thrown if <i>userid</i> is not a valid registered user.</exception>
        /// <exception cref="InvalidChannelException">Thrown if <i>channelid</i> is not a valid channel.</exception>
        global::System.Threading.Tasks.Task<bool> isListeningAsync(int userid, int channelid, Ice.Current current);

        /// <summary>
        /// 
        /// Retrieve all channels a user is listening to.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="userid">User id.</param>
        /// <exception cref="InvalidUserException">Thrown if <i>userid</i> is not a valid registered user.</exception>
        global::System.Threading.Tasks.Task<int[]> getListeningChannelsAsync(int userid, Ice.Current current);

        /// <summary>
        /// 
        /// Retrieve all users listening to a channel.
        /// 
        /// The users being listed don't have to be in the channel either.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="channelid">Channel id.</param>
        /// <exception cref="InvalidChannelException">Thrown if <i>channelid</i> is not a valid channel.</exception>
        global::System.Threading.Tasks.Task<int[]> getListeningUsersAsync(int channelid, Ice.Current current);

        /// <summary>
        /// 
        /// Sends a welcome text message to the clients specified. receiverUserIDs expected to be
        /// user ids of users already authenticated.
        /// 
        /// </summary>
        /// <param name="current">The Current object for the invocation.</param>
        /// <param name="receiverUserIDs">List of users to receive the welcome message.</param>
        /// <exception cref="InvalidUserException">Thrown if <i>receiverUserIDs</i> includes an unregistered user.</exception>
        global::System.Threading.Tasks.Task sendWelcomeMessageAsync(int[] receiverUserIDs, Ice.Current current);
        /// <summary>
        /// Every iceD_ helper works in the same order. It reads the arguments in Slice parameter
        /// order, closes the encapsulation, awaits the implementation and then encodes the result.
        /// Exceptions from the implementation are never caught here; they leave through the
        /// returned task.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_isRunningAsync(Server obj, Ice.IncomingRequest request)
        {
            // No parameters, but the request still carries an encapsulation that has to be
            // consumed. There is no checkNonIdempotent call, so a client may send this in
            // idempotent mode, and Ice may then retry it.
            request.inputStream.skipEmptyEncapsulation();
            // ConfigureAwait(false) lets the continuation run on any thread. The response builder
            // needs only request.current and the awaited value.
            var returnValue = await obj.isRunningAsync(request.current).ConfigureAwait(false);
            // The value is passed into the lambda rather than captured, so the lambda is
            // static-shaped. It writes into the reply's own encapsulation.
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                ostr.writeBool(ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_startAsync(Server obj, Ice.IncomingRequest request)
        {
            // Start is non-idempotent. This check rejects a request sent in idempotent mode before
            // anything is decoded, because Ice may resend idempotent calls after a lost reply.
            // Keep it as the first statement so a mismatched request never reaches the
            // implementation.
            request.current.checkNonIdempotent();
            request.inputStream.skipEmptyEncapsulation();
            // A failed boot surfaces as ServerFailureException from the implementation. It is
            // not caught here, so it reaches the client as a user exception.
            await obj.startAsync(request.current).ConfigureAwait(false);
            // A void operation still sends a reply. It carries an empty encapsulation, which the
            // client needs to complete the call.
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_stopAsync(Server obj, Ice.IncomingRequest request)
        {
            // Stop is non-idempotent for the same reason as start: a silent resend must not reach
            // the implementation.
            request.current.checkNonIdempotent();
            request.inputStream.skipEmptyEncapsulation();
            await obj.stopAsync(request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_deleteAsync(Server obj, Ice.IncomingRequest request)
        {
            // Deletion cannot be undone. Rejecting idempotent-mode requests keeps an automatic
            // resend from running it a second time.
            request.current.checkNonIdempotent();
            request.inputStream.skipEmptyEncapsulation();
            await obj.deleteAsync(request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_idAsync(Server obj, Ice.IncomingRequest request)
        {
            request.inputStream.skipEmptyEncapsulation();
            var returnValue = await obj.idAsync(request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                ostr.writeInt(ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_addCallbackAsync(Server obj, Ice.IncomingRequest request)
        {
            // A callback may be registered more than once, so a resent addCallback would add a
            // second registration. That is why this operation is non-idempotent.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The proxy is passed on exactly as decoded. A client can send a null proxy, and the
            // implementation receives it as null.
            var iceP_cb = ServerCallbackPrxHelper.read(istr);
            // endEncapsulation checks that the whole encapsulation was consumed. Extra or missing
            // argument bytes therefore raise a marshal error before the implementation runs.
            istr.endEncapsulation();
            await obj.addCallbackAsync(iceP_cb, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_removeCallbackAsync(Server obj, Ice.IncomingRequest request)
        {
            // Non-idempotent, like addCallback. A resent removal would reach the implementation a
            // second time.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_cb = ServerCallbackPrxHelper.read(istr);
            istr.endEncapsulation();
            await obj.removeCallbackAsync(iceP_cb, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setAuthenticatorAsync(Server obj, Ice.IncomingRequest request)
        {
            // Non-idempotent even though it replaces the single authenticator. Keep the check in
            // step with the Slice declaration, because clients send the request mode the
            // declaration implies.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_auth = ServerAuthenticatorPrxHelper.read(istr);
            istr.endEncapsulation();
            await obj.setAuthenticatorAsync(iceP_auth, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getConfAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The key is the only argument. The implementation returns an empty string for a key
            // that does not exist.
            var iceP_key = istr.readString();
            istr.endEncapsulation();
            var returnValue = await obj.getConfAsync(iceP_key, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                // An unset key and a key set to the empty string both come back as an empty
                // string. Callers cannot tell the two apart through this operation.
                ostr.writeString(ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getAllConfAsync(Server obj, Ice.IncomingRequest request)
        {
            // No arguments, only the empty encapsulation.
            request.inputStream.skipEmptyEncapsulation();
            var returnValue = await obj.getAllConfAsync(request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                // The map holds only properties that differ from their defaults. A key that is
                // missing from it is at its default value, not necessarily absent from the
                // configuration.
                ConfigMapHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setConfAsync(Server obj, Ice.IncomingRequest request)
        {
            // No non-idempotent check. Writing the same key and value twice leaves the same state,
            // so a resend is harmless.
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The key is read before the value. Both are strings, so swapping them would still
            // decode cleanly and would store the value under the wrong key.
            var iceP_key = istr.readString();
            var iceP_value = istr.readString();
            istr.endEncapsulation();
            await obj.setConfAsync(iceP_key, iceP_value, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setSuperuserPasswordAsync(Server obj, Ice.IncomingRequest request)
        {
            // Idempotent. Setting the same password twice leaves the same result.
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_pw = istr.readString();
            istr.endEncapsulation();
            await obj.setSuperuserPasswordAsync(iceP_pw, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getLogAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // first is read before last. Both are ints, so an order mistake would not be caught by
            // endEncapsulation and would only change which entries come back.
            var iceP_first = istr.readInt();
            var iceP_last = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.getLogAsync(iceP_first, iceP_last, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                // Log entries are written as one sequence. An empty range yields an empty list,
                // not an error, unless the implementation throws.
                LogListHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getLogLenAsync(Server obj, Ice.IncomingRequest request)
        {
            // Used together with getLog() to page through the whole log.
            request.inputStream.skipEmptyEncapsulation();
            var returnValue = await obj.getLogLenAsync(request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                ostr.writeInt(ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getUsersAsync(Server obj, Ice.IncomingRequest request)
        {
            // This returns a point-in-time snapshot keyed by session id. Callers that need later
            // changes must register a callback through addCallback().
            request.inputStream.skipEmptyEncapsulation();
            var returnValue = await obj.getUsersAsync(request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                UserMapHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getChannelsAsync(Server obj, Ice.IncomingRequest request)
        {
            request.inputStream.skipEmptyEncapsulation();
            // Channel snapshot keyed by channel id, with the same snapshot rule as getUsers.
            var returnValue = await obj.getChannelsAsync(request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                ChannelMapHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getCertificateListAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The session is a connection id, not a registered user id. An unknown session makes
            // the implementation raise InvalidSessionException.
            var iceP_session = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.getCertificateListAsync(iceP_session, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                // Each certificate is a byte array, so the reply is a sequence of byte sequences.
                CertificateListHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getTreeAsync(Server obj, Ice.IncomingRequest request)
        {
            // No arguments. The whole server state is returned in one reply.
            request.inputStream.skipEmptyEncapsulation();
            var returnValue = await obj.getTreeAsync(request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                // Tree is an Ice class rather than a struct, so it goes through writeValue, which
                // may defer the instance. A null tree is also encodable this way.
                ostr.writeValue(ret);
                // This must follow every writeValue call in the reply. It flushes the deferred
                // class instances into this encapsulation; without it the reply would refer to
                // instances it does not contain.
                ostr.writePendingValues();
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getBansAsync(Server obj, Ice.IncomingRequest request)
        {
            // No arguments.
            request.inputStream.skipEmptyEncapsulation();
            var returnValue = await obj.getBansAsync(request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                BanListHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setBansAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The list replaces every ban on the server. A zero-length list clears them all, and
            // because the result depends only on the list, the operation is idempotent.
            var iceP_bans = BanListHelper.read(istr);
            istr.endEncapsulation();
            await obj.setBansAsync(iceP_bans, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_kickUserAsync(Server obj, Ice.IncomingRequest request)
        {
            // Non-idempotent. A resend after the user was already kicked would find the session
            // gone.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_session = istr.readInt();
            // An empty reason means no message is shown.
            var iceP_reason = istr.readString();
            istr.endEncapsulation();
            await obj.kickUserAsync(iceP_session, iceP_reason, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getStateAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_session = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.getStateAsync(iceP_session, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                // User is a struct, written field by field through its static ice_write.
                User.ice_write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setStateAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The User struct is decoded field by field from the stream. Its session, channel and
            // userid are checked by the implementation, not here.
            var iceP_state = new User(istr);
            istr.endEncapsulation();
            await obj.setStateAsync(iceP_state, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_sendMessageAsync(Server obj, Ice.IncomingRequest request)
        {
            // Non-idempotent. A resend would deliver the text a second time.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_session = istr.readInt();
            var iceP_text = istr.readString();
            istr.endEncapsulation();
            await obj.sendMessageAsync(iceP_session, iceP_text, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_hasPermissionAsync(Server obj, Ice.IncomingRequest request)
        {
            // This is a read-only query, but it is declared non-idempotent, unlike
            // effectivePermissions. The check follows the declaration, so clients must invoke it
            // in normal mode.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The order here is session, channelid, perm, and all three are ints. A misordered
            // client would decode without error and ask about the wrong channel or bits.
            var iceP_session = istr.readInt();
            var iceP_channelid = istr.readInt();
            var iceP_perm = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.hasPermissionAsync(iceP_session, iceP_channelid, iceP_perm, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                ostr.writeBool(ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_effectivePermissionsAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // Same session-then-channel order as hasPermission. There is no non-idempotent check
            // here.
            var iceP_session = istr.readInt();
            var iceP_channelid = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.effectivePermissionsAsync(iceP_session, iceP_channelid, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                // The permission bits are returned as a single int bitmask.
                ostr.writeInt(ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_addContextCallbackAsync(Server obj, Ice.IncomingRequest request)
        {
            // Non-idempotent. A resend would register the same context action twice.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The five arguments arrive as session, action, text, cb, ctx, with the proxy in the
            // middle. The client must write them in exactly this order.
            var iceP_session = istr.readInt();
            var iceP_action = istr.readString();
            var iceP_text = istr.readString();
            var iceP_cb = ServerContextCallbackPrxHelper.read(istr);
            // Context flags are read after the proxy.
            var iceP_ctx = istr.readInt();
            istr.endEncapsulation();
            await obj.addContextCallbackAsync(iceP_session, iceP_action, iceP_text, iceP_cb, iceP_ctx, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_removeContextCallbackAsync(Server obj, Ice.IncomingRequest request)
        {
            // Non-idempotent, mirroring addContextCallback.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_cb = ServerContextCallbackPrxHelper.read(istr);
            istr.endEncapsulation();
            await obj.removeContextCallbackAsync(iceP_cb, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getChannelStateAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // An unknown id makes the implementation raise InvalidChannelException.
            var iceP_channelid = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.getChannelStateAsync(iceP_channelid, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                Channel.ice_write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setChannelStateAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // Idempotent. Applying the same state twice gives the same tree. Changing the parent
            // moves the channel's entire subtree along with it.
            var iceP_state = new Channel(istr);
            istr.endEncapsulation();
            await obj.setChannelStateAsync(iceP_state, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_removeChannelAsync(Server obj, Ice.IncomingRequest request)
        {
            // Non-idempotent. The channel and all its subchannels are removed, so a resend would
            // find the channel gone.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_channelid = istr.readInt();
            istr.endEncapsulation();
            await obj.removeChannelAsync(iceP_channelid, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_addChannelAsync(Server obj, Ice.IncomingRequest request)
        {
            // Non-idempotent. A resend would create a second channel with a new id.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_name = istr.readString();
            // The name is read before the parent id. The returned int is the new channel's id.
            var iceP_parent = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.addChannelAsync(iceP_name, iceP_parent, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                ostr.writeInt(ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_sendMessageChannelAsync(Server obj, Ice.IncomingRequest request)
        {
            // Non-idempotent. A resend would post the message again.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_channelid = istr.readInt();
            // When true, the message also goes to parent channels and subchannels.
            var iceP_tree = istr.readBool();
            var iceP_text = istr.readString();
            istr.endEncapsulation();
            await obj.sendMessageChannelAsync(iceP_channelid, iceP_tree, iceP_text, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getACLAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_channelid = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.getACLAsync(iceP_channelid, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                // The three parts go out as ACL list, group list, inherit flag. This is the same
                // order setACL reads, so a client can send a fetched result straight back.
                ACLListHelper.write(ostr, ret.acls);
                GroupListHelper.write(ostr, ret.groups);
                ostr.writeBool(ret.inherit);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setACLAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The order is channelid, acls, groups, inherit and must match the client's write
            // order. The lists are read through their sequence helpers.
            var iceP_channelid = istr.readInt();
            var iceP_acls = ACLListHelper.read(istr);
            var iceP_groups = GroupListHelper.read(istr);
            var iceP_inherit = istr.readBool();
            istr.endEncapsulation();
            await obj.setACLAsync(iceP_channelid, iceP_acls, iceP_groups, iceP_inherit, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_addUserToGroupAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // Here the channel id comes before the session, unlike hasPermission, which reads the
            // session first. Both are ints, so a swapped client would decode silently.
            var iceP_channelid = istr.readInt();
            var iceP_session = istr.readInt();
            var iceP_group = istr.readString();
            istr.endEncapsulation();
            await obj.addUserToGroupAsync(iceP_channelid, iceP_session, iceP_group, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_removeUserFromGroupAsync(Server obj, Ice.IncomingRequest request)
        {
            // Same channelid-then-session order as addUserToGroup.
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_channelid = istr.readInt();
            var iceP_session = istr.readInt();
            var iceP_group = istr.readString();
            istr.endEncapsulation();
            await obj.removeUserFromGroupAsync(iceP_channelid, iceP_session, iceP_group, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_redirectWhisperGroupAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The source group is read before the target. An empty target removes the redirect
            // instead of setting one.
            var iceP_session = istr.readInt();
            var iceP_source = istr.readString();
            var iceP_target = istr.readString();
            istr.endEncapsulation();
            await obj.redirectWhisperGroupAsync(iceP_session, iceP_source, iceP_target, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getUserNamesAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // Each id has to be a registered user. An invalid id makes the implementation raise
            // InvalidUserException instead of leaving it out of the map.
            var iceP_ids = IdListHelper.read(istr);
            istr.endEncapsulation();
            var returnValue = await obj.getUserNamesAsync(iceP_ids, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                NameMapHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getUserIdsAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // Names not found on the server are simply absent from the returned map, with no
            // exception. This differs from getUserNames.
            var iceP_names = NameListHelper.read(istr);
            istr.endEncapsulation();
            var returnValue = await obj.getUserIdsAsync(iceP_names, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                IdMapHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_registerUserAsync(Server obj, Ice.IncomingRequest request)
        {
            // Non-idempotent. A resend would try to register the same user a second time.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The user info is read as a map from UserInfo keys to strings. The new user id is
            // returned.
            var iceP_info = UserInfoMapHelper.read(istr);
            istr.endEncapsulation();
            var returnValue = await obj.registerUserAsync(iceP_info, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                ostr.writeInt(ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_unregisterUserAsync(Server obj, Ice.IncomingRequest request)
        {
            // Non-idempotent. A resend would find the user already unregistered.
            request.current.checkNonIdempotent();
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_userid = istr.readInt();
            istr.endEncapsulation();
            await obj.unregisterUserAsync(iceP_userid, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_updateRegistrationAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_userid = istr.readInt();
            // The map is a full replacement of the registration. Fields left out are not kept from
            // the old record, which is also why a resend is harmless.
            var iceP_info = UserInfoMapHelper.read(istr);
            istr.endEncapsulation();
            await obj.updateRegistrationAsync(iceP_userid, iceP_info, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getRegistrationAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_userid = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.getRegistrationAsync(iceP_userid, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                // This is the same UserInfo map shape that registerUser and updateRegistration
                // accept.
                UserInfoMapHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getRegisteredUsersAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // An empty filter returns all registered users.
            var iceP_filter = istr.readString();
            istr.endEncapsulation();
            var returnValue = await obj.getRegisteredUsersAsync(iceP_filter, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                NameMapHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_verifyPasswordAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_name = istr.readString();
            var iceP_pw = istr.readString();
            istr.endEncapsulation();
            var returnValue = await obj.verifyPasswordAsync(iceP_name, iceP_pw, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                // One int carries both outcomes. A non-negative value is the user id, -1 means a
                // wrong password and -2 means the name is not unique, so callers must check for
                // negatives first.
                ostr.writeInt(ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getTextureAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_userid = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.getTextureAsync(iceP_userid, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                // The texture is an opaque byte blob. An unregistered userid raises
                // InvalidUserException.
                TextureHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setTextureAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            var iceP_userid = istr.readInt();
            // userid is read before the blob.
            var iceP_tex = TextureHelper.read(istr);
            istr.endEncapsulation();
            await obj.setTextureAsync(iceP_userid, iceP_tex, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getUptimeAsync(Server obj, Ice.IncomingRequest request)
        {
            // Uptime is returned in whole seconds as an int.
            request.inputStream.skipEmptyEncapsulation();
            var returnValue = await obj.getUptimeAsync(request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                ostr.writeInt(ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_updateCertificateAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The order is certificate, private key, passphrase, all PEM or plain strings. They
            // are the same type, so a client that swaps two of them still decodes cleanly here.
            var iceP_certificate = istr.readString();
            var iceP_privateKey = istr.readString();
            var iceP_passphrase = istr.readString();
            istr.endEncapsulation();
            await obj.updateCertificateAsync(iceP_certificate, iceP_privateKey, iceP_passphrase, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_startListeningAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The user id is read before the channel id. Both are ints, so endEncapsulation cannot
            // detect a swap.
            var iceP_userid = istr.readInt();
            var iceP_channelid = istr.readInt();
            istr.endEncapsulation();
            await obj.startListeningAsync(iceP_userid, iceP_channelid, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_stopListeningAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // Same userid-then-channelid order as startListening.
            var iceP_userid = istr.readInt();
            var iceP_channelid = istr.readInt();
            istr.endEncapsulation();
            await obj.stopListeningAsync(iceP_userid, iceP_channelid, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_isListeningAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // Being physically in the channel does not count as listening. Only an explicit listen
            // does.
            var iceP_userid = istr.readInt();
            var iceP_channelid = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.isListeningAsync(iceP_userid, iceP_channelid, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                ostr.writeBool(ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getListeningChannelsAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The reply lists channel ids as a plain int sequence.
            var iceP_userid = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.getListeningChannelsAsync(iceP_userid, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                IntListHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getListeningUsersAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The listed users need not be in the channel.
            var iceP_channelid = istr.readInt();
            istr.endEncapsulation();
            var returnValue = await obj.getListeningUsersAsync(iceP_channelid, request.current).ConfigureAwait(false);
            return request.current.createOutgoingResponse(returnValue, (ostr, ret) =>
            {
                IntListHelper.write(ostr, ret);
            });
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_sendWelcomeMessageAsync(Server obj, Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // Every id must belong to a registered, already authenticated user. One unregistered
            // id makes the implementation raise InvalidUserException.
            var iceP_receiverUserIDs = IdListHelper.read(istr);
            istr.endEncapsulation();
            await obj.sendWelcomeMessageAsync(iceP_receiverUserIDs, request.current).ConfigureAwait(false);
            return request.current.createEmptyOutgoingResponse();
        }
    }
}
