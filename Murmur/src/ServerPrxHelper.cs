/*
 * Gives a client typed remote access to a server object through Ice: each operation method turns
 * its arguments into an Ice request named by one of the string constants, sends it and hands back
 * the decoded reply. Each operation has three layers: a blocking method that waits on a task and
 * unwraps AggregateException, a public Async method that returns the task, and a private pair that
 * creates an OperationTaskCompletionCallback and then calls getOutgoingAsync(...).invoke. That
 * invoke call receives a writer for any arguments, a filter for the user exceptions the operation
 * passes through, and a reader for any result. The blocking and Async methods share the private
 * pair and differ only in the synchronous flag. Because both constructors are private, instances
 * come only from the static casts, createProxy, read or iceNewInstance, and the last keeps proxies
 * derived by the base class typed as this class.
 */
namespace Murmur
{
    /// <summary>
    /// Sealed proxy that implements ServerPrx by forwarding every call as a remote request;
    /// connection, context and invocation handling come from Ice.ObjectPrxHelperBase, and the class
    /// adds no instance state of its own beyond what the base holds.
    /// </summary>
    public sealed class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx, System.IEquatable<Ice.ObjectPrx>
    {
        /// <summary>
        /// Operation names put on the wire and handed to iceCheckTwowayOnly; the server dispatches
        /// on this exact string, so a constant must keep matching the server's operation name even
        /// if the C# method is renamed, and a typo only shows up as a failure at run time.
        /// </summary>
        private const string _isRunning_name = "isRunning";

        private const string _start_name = "start";

        private const string _stop_name = "stop";

        private const string _delete_name = "delete";

        private const string _id_name = "id";

        private const string _addCallback_name = "addCallback";

        private const string _removeCallback_name = "removeCallback";

        private const string _setAuthenticator_name = "setAuthenticator";

        private const string _getConf_name = "getConf";

        private const string _getAllConf_name = "getAllConf";

        private const string _setConf_name = "setConf";

        private const string _setSuperuserPassword_name = "setSuperuserPassword";

        private const string _getLog_name = "getLog";

        private const string _getLogLen_name = "getLogLen";

        private const string _getUsers_name = "getUsers";

        private const string _getChannels_name = "getChannels";

        private const string _getCertificateList_name = "getCertificateList";

        private const string _getTree_name = "getTree";

        private const string _getBans_name = "getBans";

        private const string _setBans_name = "setBans";

        private const string _kickUser_name = "kickUser";

        private const string _getState_name = "getState";

        private const string _setState_name = "setState";

        private const string _sendMessage_name = "sendMessage";

        private const string _hasPermission_name = "hasPermission";

        private const string _effectivePermissions_name = "effectivePermissions";

        private const string _addContextCallback_name = "addContextCallback";

        private const string _removeContextCallback_name = "removeContextCallback";

        private const string _getChannelState_name = "getChannelState";

        private const string _setChannelState_name = "setChannelState";

        private const string _removeChannel_name = "removeChannel";

        private const string _addChannel_name = "addChannel";

        private const string _sendMessageChannel_name = "sendMessageChannel";

        private const string _getACL_name = "getACL";

        private const string _setACL_name = "setACL";

        private const string _addUserToGroup_name = "addUserToGroup";

        private const string _removeUserFromGroup_name = "removeUserFromGroup";

        private const string _redirectWhisperGroup_name = "redirectWhisperGroup";

        private const string _getUserNames_name = "getUserNames";

        private const string _getUserIds_name = "getUserIds";

        private const string _registerUser_name = "registerUser";

        private const string _unregisterUser_name = "unregisterUser";

        private const string _updateRegistration_name = "updateRegistration";

        private const string _getRegistration_name = "getRegistration";

        private const string _getRegisteredUsers_name = "getRegisteredUsers";

        private const string _verifyPassword_name = "verifyPassword";

        private const string _getTexture_name = "getTexture";

        private const string _setTexture_name = "setTexture";

        private const string _getUptime_name = "getUptime";

        private const string _updateCertificate_name = "updateCertificate";

        /// <summary>
        /// Used only by invoke; the Async path for this operation, like those for stopListening and
        /// sendWelcomeMessage, makes no call to iceCheckTwowayOnly.
        /// </summary>
        private const string _startListening_name = "startListening";

        private const string _stopListening_name = "stopListening";

        private const string _isListening_name = "isListening";

        private const string _getListeningChannels_name = "getListeningChannels";

        private const string _getListeningUsers_name = "getListeningUsers";

        private const string _sendWelcomeMessage_name = "sendWelcomeMessage";

        /// <summary>
        /// Blocking form: reads Result on the same task the Async method returns, but with
        /// synchronous set to true, no progress sink and CancellationToken.None, so the wait can't
        /// be cancelled from here and lasts until a reply or a failure arrives.
        /// </summary>
        public bool isRunning(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_isRunningAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Result wraps any failure in AggregateException; rethrowing its inner exception
                // gives callers the real type, here InvalidSecretException or an Ice local
                // exception such as a connection failure, so a catch written for those types still
                // matches.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of start; uses Wait instead of Result because the operation returns no
        /// value, and success means only that the server replied without an error.
        /// </summary>
        public void start(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_startAsync(context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // The unwrapped exception can be ServerBootedException, ServerFailureException or
                // InvalidSecretException, the three that the start filter passes through, or an
                // Ice local exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of stop; waits on the same task stopAsync would return.
        /// </summary>
        public void stop(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_stopAsync(context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException or InvalidSecretException from the filter, or
                // an Ice local exception; ServerFailureException is not among them for this
                // operation.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of delete; delete is not a C# keyword, so the name needs no @ prefix.
        /// </summary>
        public void delete(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_deleteAsync(context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Surfaces ServerBootedException, InvalidSecretException or an Ice local
                // exception, unwrapped from the AggregateException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the single int the reply carries.
        /// </summary>
        public int id(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_idAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Only InvalidSecretException passes the filter for this operation; other user
                // exceptions arrive as Ice.UnknownUserException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of addCallback; cb is sent as a proxy reference, so the call returns once
        /// the server has acknowledged it.
        /// </summary>
        public void addCallback(ServerCallbackPrx cb, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_addCallbackAsync(cb, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidCallbackException or
                // InvalidSecretException, or an Ice local exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking counterpart of removeCallbackAsync; takes the same kind of proxy that
        /// addCallback takes.
        /// </summary>
        public void removeCallback(ServerCallbackPrx cb, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_removeCallbackAsync(cb, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // The filter passes the same three exceptions as addCallback:
                // ServerBootedException, InvalidCallbackException and InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of setAuthenticator; auth is marshaled as a ServerAuthenticatorPrx proxy.
        /// </summary>
        public void setAuthenticator(ServerAuthenticatorPrx auth, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_setAuthenticatorAsync(auth, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Unwraps to ServerBootedException, InvalidCallbackException,
                // InvalidSecretException or an Ice local exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of getConf: sends key and returns the string from the reply.
        /// </summary>
        public string getConf(string key, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getConfAsync(key, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Besides InvalidSecretException, this is the only operation here whose filter
                // passes WriteOnlyException, so callers of getConf may need to catch that type.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the whole string-to-string map read by ConfigMapHelper.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> getAllConf(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getAllConfAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Only InvalidSecretException passes the filter; any other user exception becomes
                // Ice.UnknownUserException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of setConf; key and value are sent in that order.
        /// </summary>
        public void setConf(string key, string value, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_setConfAsync(key, value, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Surfaces InvalidSecretException or an Ice local exception; no other user
                // exception is passed through.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of setSuperuserPassword; pw travels as a plain string in the request body,
        /// protected only by whatever transport the proxy uses.
        /// </summary>
        public void setSuperuserPassword(string pw, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_setSuperuserPasswordAsync(pw, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Only InvalidSecretException passes through the filter for this operation.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of getLog; first and last are sent as given, with no range check on this
        /// side, and the server decides what they select.
        /// </summary>
        public Murmur.LogEntry[] getLog(int first, int last, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getLogAsync(first, last, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Surfaces InvalidSecretException or an Ice local exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the int read from the reply.
        /// </summary>
        public int getLogLen(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getLogLenAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Only InvalidSecretException passes the filter here.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the int-keyed map of User values read by UserMapHelper.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, Murmur.User> getUsers(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getUsersAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidSecretException or an Ice local
                // exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the int-keyed map of Channel values read by ChannelMapHelper.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, Murmur.Channel> getChannels(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getChannelsAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Surfaces ServerBootedException, InvalidSecretException or an Ice local
                // exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of getCertificateList; session is sent as one int and the reply is a
        /// jagged array of byte arrays.
        /// </summary>
        public byte[][] getCertificateList(int session, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getCertificateListAsync(session, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Adds InvalidSessionException to the usual ServerBootedException and
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of getTree; the Tree is decoded as a class instance, so the result can be
        /// null if the server sends a null value.
        /// </summary>
        public Murmur.Tree getTree(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getTreeAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Surfaces ServerBootedException, InvalidSecretException or an Ice local
                // exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the Ban array read by BanListHelper.
        /// </summary>
        public Murmur.Ban[] getBans(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getBansAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Surfaces ServerBootedException, InvalidSecretException or an Ice local
                // exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of setBans; the whole array is sent in one request.
        /// </summary>
        public void setBans(Murmur.Ban[] bans, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_setBansAsync(bans, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Surfaces ServerBootedException, InvalidSecretException or an Ice local
                // exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of kickUser; session and reason are sent in that order.
        /// </summary>
        public void kickUser(int session, string reason, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_kickUserAsync(session, reason, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidSessionException,
                // InvalidSecretException or an Ice local exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the User struct decoded from the reply for the given session.
        /// </summary>
        public Murmur.User getState(int session, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getStateAsync(session, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidSessionException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of setState; the User value is marshaled with User.ice_write.
        /// </summary>
        public void setState(Murmur.User state, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_setStateAsync(state, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // The only operation here that passes both InvalidSessionException and
                // InvalidChannelException besides the permission queries; ServerBootedException
                // and InvalidSecretException can also arrive.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of sendMessage; session and text are sent in that order.
        /// </summary>
        public void sendMessage(int session, string text, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_sendMessageAsync(session, text, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Surfaces ServerBootedException, InvalidSessionException, InvalidSecretException
                // or an Ice local exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the bool from the reply; session, channelid and perm are sent as
        /// three ints in that order.
        /// </summary>
        public bool hasPermission(int session, int channelid, int perm, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_hasPermissionAsync(session, channelid, perm, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidSessionException,
                // InvalidChannelException or InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the int read from the reply for session and channelid.
        /// </summary>
        public int effectivePermissions(int session, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_effectivePermissionsAsync(session, channelid, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidSessionException,
                // InvalidChannelException or InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of addContextCallback; the five arguments are written in the order
        /// session, action, text, cb, ctx.
        /// </summary>
        public void addContextCallback(int session, string action, string text, ServerContextCallbackPrx cb, int ctx, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_addContextCallbackAsync(session, action, text, cb, ctx, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidCallbackException,
                // InvalidSecretException or an Ice local exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of removeContextCallback; only the cb proxy is sent.
        /// </summary>
        public void removeContextCallback(ServerContextCallbackPrx cb, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_removeContextCallbackAsync(cb, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidCallbackException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the Channel struct decoded from the reply.
        /// </summary>
        public Murmur.Channel getChannelState(int channelid, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getChannelStateAsync(channelid, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidChannelException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of setChannelState; the Channel value is marshaled with Channel.ice_write.
        /// </summary>
        public void setChannelState(Murmur.Channel state, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_setChannelStateAsync(state, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Besides ServerBootedException, InvalidChannelException and
                // InvalidSecretException, the filter passes NestingLimitException for this
                // operation.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of removeChannel; channelid is the only argument.
        /// </summary>
        public void removeChannel(int channelid, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_removeChannelAsync(channelid, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidChannelException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of addChannel; returns the int the server sends back after name and
        /// parent.
        /// </summary>
        public int addChannel(string name, int parent, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_addChannelAsync(name, parent, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidChannelException,
                // InvalidSecretException or NestingLimitException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of sendMessageChannel; channelid, the tree flag and text are sent in that
        /// order.
        /// </summary>
        public void sendMessageChannel(int channelid, bool tree, string text, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_sendMessageChannelAsync(channelid, tree, text, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidChannelException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of getACL; the reply carries three values, so they come back through out
        /// parameters instead of a return value.
        /// </summary>
        public void getACL(int channelid, out Murmur.ACL[] acls, out Murmur.Group[] groups, out bool inherit, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // The async path returns them bundled in one Server_GetACLResult; this method
                // unpacks it.
                Server_GetACLResult result = _iceI_getACLAsync(channelid, context, null, System.Threading.CancellationToken.None, true).Result;
                // The out parameters are assigned only when Result succeeds; on failure the
                // exception leaves the method before any of them is set, which C# allows because
                // the method doesn't return normally.
                acls = result.acls;
                groups = result.groups;
                inherit = result.inherit;
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidChannelException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of setACL; the ACL array, Group array and inherit flag replace what getACL
        /// returns in the same three parts.
        /// </summary>
        public void setACL(int channelid, Murmur.ACL[] acls, Murmur.Group[] groups, bool inherit, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_setACLAsync(channelid, acls, groups, inherit, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidChannelException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of addUserToGroup; channelid comes before session on the wire.
        /// </summary>
        public void addUserToGroup(int channelid, int session, string group, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_addUserToGroupAsync(channelid, session, group, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidChannelException,
                // InvalidSessionException or InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of removeUserFromGroup, taking the same three arguments as addUserToGroup.
        /// </summary>
        public void removeUserFromGroup(int channelid, int session, string group, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_removeUserFromGroupAsync(channelid, session, group, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface the same four exceptions as addUserToGroup.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of redirectWhisperGroup; session, source and target are sent in that
        /// order.
        /// </summary>
        public void redirectWhisperGroup(int session, string source, string target, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_redirectWhisperGroupAsync(session, source, target, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidSessionException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form mapping the given int ids to the strings the server returns.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> getUserNames(int[] ids, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getUserNamesAsync(ids, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Surfaces ServerBootedException, InvalidSecretException or an Ice local
                // exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form mapping the given strings to the ints the server returns; the reverse
        /// shape of getUserNames.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, int> getUserIds(string[] names, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getUserIdsAsync(names, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Surfaces ServerBootedException, InvalidSecretException or an Ice local
                // exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of registerUser; returns the int the server sends back for the
        /// UserInfo-keyed map.
        /// </summary>
        public int registerUser(System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_registerUserAsync(info, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidUserException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of unregisterUser; userid is the only argument.
        /// </summary>
        public void unregisterUser(int userid, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_unregisterUserAsync(userid, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidUserException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of updateRegistration; userid is written before the UserInfo map.
        /// </summary>
        public void updateRegistration(int userid, System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_updateRegistrationAsync(userid, info, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidUserException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the UserInfo-keyed map for userid, the same shape registerUser
        /// and updateRegistration send.
        /// </summary>
        public System.Collections.Generic.Dictionary<Murmur.UserInfo, string> getRegistration(int userid, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getRegistrationAsync(userid, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidUserException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the int-to-string map for filter; the filter string is sent
        /// unchanged.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getRegisteredUsersAsync(filter, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Surfaces ServerBootedException, InvalidSecretException or an Ice local
                // exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of verifyPassword; returns the int from the reply, and name and pw are
        /// sent as plain strings.
        /// </summary>
        public int verifyPassword(string name, string pw, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_verifyPasswordAsync(name, pw, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Surfaces ServerBootedException, InvalidSecretException or an Ice local
                // exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the byte array read by TextureHelper for userid.
        /// </summary>
        public byte[] getTexture(int userid, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getTextureAsync(userid, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidUserException or
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of setTexture; tex is written through TextureHelper after userid.
        /// </summary>
        public void setTexture(int userid, byte[] tex, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_setTextureAsync(userid, tex, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Adds InvalidTextureException to ServerBootedException, InvalidUserException and
                // InvalidSecretException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the int read from the reply.
        /// </summary>
        public int getUptime(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getUptimeAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Surfaces ServerBootedException, InvalidSecretException or an Ice local
                // exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of updateCertificate; certificate, privateKey and passphrase are sent as
        /// three plain strings in that order.
        /// </summary>
        public void updateCertificate(string certificate, string privateKey, string passphrase, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_updateCertificateAsync(certificate, privateKey, passphrase, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // Can surface ServerBootedException, InvalidSecretException or
                // InvalidInputDataException, the last being unique to this operation here.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of startListening; returns once the task completes.
        /// </summary>
        public void startListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_startListeningAsync(userid, channelid, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // With no exception filter for this operation, any user exception the server
                // raises reaches the caller as Ice.UnknownUserException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of stopListening, taking the same userid and channelid as startListening.
        /// </summary>
        public void stopListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_stopListeningAsync(userid, channelid, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // As with startListening, no user exception is passed through, so server-side user
                // errors surface as Ice.UnknownUserException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the bool the server sends for userid and channelid.
        /// </summary>
        public bool isListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_isListeningAsync(userid, channelid, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // No filter is given, so any user exception arrives as Ice.UnknownUserException;
                // local exceptions arrive as themselves.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the int array read by IntListHelper for userid.
        /// </summary>
        public int[] getListeningChannels(int userid, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getListeningChannelsAsync(userid, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Any user exception arrives as Ice.UnknownUserException because no filter is
                // given.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form returning the int array read by IntListHelper for channelid.
        /// </summary>
        public int[] getListeningUsers(int channelid, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getListeningUsersAsync(channelid, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                // Any user exception arrives as Ice.UnknownUserException because no filter is
                // given.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of sendWelcomeMessage; the int array is written with IdListHelper.
        /// </summary>
        public void sendWelcomeMessage(int[] receiverUserIDs, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_sendWelcomeMessageAsync(receiverUserIDs, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch (System.AggregateException ex)
            {
                // No filter is given, so any user exception arrives as Ice.UnknownUserException.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Task form: passes synchronous false so the caller isn't blocked; the task yields the
        /// bool from the reader, and progress and cancel are handed to the completion callback.
        /// </summary>
        public System.Threading.Tasks.Task<bool> isRunningAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_isRunningAsync(context, progress, cancel, false);
        }

        /// <summary>
        /// Shared by the blocking and Task forms; the synchronous flag is the only difference
        /// between them and is forwarded unchanged to invoke.
        /// </summary>
        private System.Threading.Tasks.Task<bool> _iceI_isRunningAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Rejects the call before anything is sent unless the proxy is two-way, since a
            // one-way or batch proxy could never deliver the bool reply.
            iceCheckTwowayOnly(_isRunning_name);
            // The callback owns the task: invoke completes it with the reader's value or faults it
            // with the failure, and it carries the progress sink and the cancellation token.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<bool>(progress, cancel);
            _iceI_isRunning(context, synchronous, completed);
            // Returned right after the request is handed to invoke; the reply may still be
            // pending.
            return completed.Task;
        }

        /// <summary>
        /// Builds and sends the request: operation name, mode, a null format so the default is
        /// used, caller context, synchronous flag, no writer because there are no arguments, an
        /// exception filter and a bool reader.
        /// </summary>
        private void _iceI_isRunning(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent mode lets Ice retry this call automatically after some connection
            // failures even when the server may already have run it.
            getOutgoingAsync<bool>(completed).invoke(
                _isRunning_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        // Rethrowing ex inside the try lets the catch clauses sort it by type: a
                        // clause that rethrows faults the task with that exception, while any
                        // other user exception falls into the last clause and is dropped, after
                        // which Ice reports it as Ice.UnknownUserException.
                        throw ex;
                    }
                    catch (InvalidSecretException)
                    {
                        // InvalidSecretException is the only user exception this filter lets
                        // through unchanged.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    bool ret;
                    // The reply body holds just one bool, which becomes the task's result.
                    ret = istr.readBool();
                    return ret;
                });
        }

        /// <summary>
        /// Task form of start; the plain Task completes with no value once the server replies, or
        /// faults with the error.
        /// </summary>
        public System.Threading.Tasks.Task startAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_startAsync(context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task _iceI_startAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Even with no result, the caller learns of success or of a declared exception only
            // through a reply, so a two-way proxy is required.
            iceCheckTwowayOnly(_start_name);
            // object? is the result type used for operations without a return value; the task is
            // handed out as a non-generic Task.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_start(context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// No writer and no reader are passed because start has neither arguments nor a return
        /// value; only the exception filter has content.
        /// </summary>
        private void _iceI_start(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode, so Ice doesn't retry automatically once the request may have reached
            // the server; such a failure surfaces instead of risking a second execution.
            getOutgoingAsync<object>(completed).invoke(
                _start_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        // Three types pass through here; their order among themselves doesn't
                        // matter, but each must stay above the Ice.UserException clause, since C#
                        // rejects a catch for a derived type placed after one for its base.
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (ServerFailureException)
                    {
                        // ServerFailureException is passed through only for start in this class.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of stop; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task stopAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_stopAsync(context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task _iceI_stopAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Fails fast on a proxy that can't carry a reply.
            iceCheckTwowayOnly(_stop_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_stop(context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Same shape as start's sender but with a shorter list: ServerFailureException is not
        /// rethrown here and would arrive as Ice.UnknownUserException.
        /// </summary>
        private void _iceI_stop(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode: not retried automatically after the request may have been sent.
            getOutgoingAsync<object>(completed).invoke(
                _stop_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        // Sorted by type below; only the two listed types keep their identity.
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of delete; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task deleteAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_deleteAsync(context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task _iceI_deleteAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check before any bytes are written.
            iceCheckTwowayOnly(_delete_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_delete(context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// No arguments and no result, like start and stop, with the same two pass-through
        /// exceptions as stop.
        /// </summary>
        private void _iceI_delete(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode, so a failure after sending is reported rather than retried.
            getOutgoingAsync<object>(completed).invoke(
                _delete_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        // ServerBootedException and InvalidSecretException are rethrown; other
                        // user exceptions are dropped here and reported by Ice as unknown.
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of id; the int comes from the reader in _iceI_id.
        /// </summary>
        public System.Threading.Tasks.Task<int> idAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_idAsync(context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<int> _iceI_idAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // A reply is needed to get the int, so non-two-way proxies are refused.
            iceCheckTwowayOnly(_id_name);
            // Typed to int so the reader's value completes the Task<int> directly.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_id(context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// No writer since there are no arguments; the reader takes one int.
        /// </summary>
        private void _iceI_id(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend after some connection failures.
            getOutgoingAsync<int>(completed).invoke(
                _id_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (InvalidSecretException)
                    {
                        // InvalidSecretException is the only type passed through for id.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    int ret;
                    // One int in the reply becomes the task result.
                    ret = istr.readInt();
                    return ret;
                });
        }

        /// <summary>
        /// Task form of addCallback; completes without a value once the server acknowledges.
        /// </summary>
        public System.Threading.Tasks.Task addCallbackAsync(
            ServerCallbackPrx cb,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_addCallbackAsync(cb, context, progress, cancel, false);
        }

        /// <summary>
        /// Parameters are renamed with the iceP_ prefix on this side, apart from the public names,
        /// and carried unchanged to the writer.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_addCallbackAsync(
            ServerCallbackPrx iceP_cb,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Checked first so a one-way proxy fails here instead of losing the server's verdict
            // on the callback.
            iceCheckTwowayOnly(_addCallback_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_addCallback(iceP_cb, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Sends one proxy argument and no result; three exception types are passed through.
        /// </summary>
        private void _iceI_addCallback(
            ServerCallbackPrx iceP_cb,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode: not retried automatically once the request may have been delivered.
            getOutgoingAsync<object>(completed).invoke(
                _addCallback_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // cb is the only value in the request body, marshaled as a proxy through
                    // ServerCallbackPrxHelper.write.
                    ServerCallbackPrxHelper.write(ostr, iceP_cb);
                },
                ex =>
                {
                    try
                    {
                        // Sorted into the clauses below; a new pass-through type must be added
                        // above the Ice.UserException clause.
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidCallbackException)
                    {
                        // InvalidCallbackException is shared by this filter and those of
                        // removeCallback, setAuthenticator and both context-callback operations.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of removeCallback; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task removeCallbackAsync(
            ServerCallbackPrx cb,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_removeCallbackAsync(cb, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards cb, context, progress and cancel unchanged to the sender.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_removeCallbackAsync(
            ServerCallbackPrx iceP_cb,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check before sending.
            iceCheckTwowayOnly(_removeCallback_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_removeCallback(iceP_cb, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Mirror of _iceI_addCallback with a different operation name; body and pass-through
        /// exceptions are the same.
        /// </summary>
        private void _iceI_removeCallback(
            ServerCallbackPrx iceP_cb,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode, so Ice won't resend after a failure that may follow delivery.
            getOutgoingAsync<object>(completed).invoke(
                _removeCallback_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // Marshals cb the same way addCallback does, so the server can match the
                    // reference it received earlier only if the proxy is equal on its side.
                    ServerCallbackPrxHelper.write(ostr, iceP_cb);
                },
                ex =>
                {
                    try
                    {
                        // Same three pass-through types as addCallback.
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidCallbackException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of setAuthenticator; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task setAuthenticatorAsync(
            ServerAuthenticatorPrx auth,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_setAuthenticatorAsync(auth, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards auth under the iceP_ name to the sender.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_setAuthenticatorAsync(
            ServerAuthenticatorPrx iceP_auth,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Refuses non-two-way proxies before sending.
            iceCheckTwowayOnly(_setAuthenticator_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_setAuthenticator(iceP_auth, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// One proxy argument of type ServerAuthenticatorPrx, no result, and the same three
        /// pass-through exceptions as the callback operations.
        /// </summary>
        private void _iceI_setAuthenticator(
            ServerAuthenticatorPrx iceP_auth,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode: not retried automatically after the request may have arrived.
            getOutgoingAsync<object>(completed).invoke(
                _setAuthenticator_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // Marshals auth through ServerAuthenticatorPrxHelper.write, the only value in
                    // the body.
                    ServerAuthenticatorPrxHelper.write(ostr, iceP_auth);
                },
                ex =>
                {
                    try
                    {
                        // ServerBootedException, InvalidCallbackException and
                        // InvalidSecretException keep their type; others become unknown.
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidCallbackException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of getConf; the task yields the string from the reply.
        /// </summary>
        public System.Threading.Tasks.Task<string> getConfAsync(
            string key,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getConfAsync(key, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards key to the sender; key isn't checked for null or empty here.
        /// </summary>
        private System.Threading.Tasks.Task<string> _iceI_getConfAsync(
            string iceP_key,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // A reply carries the string, so two-way is required.
            iceCheckTwowayOnly(_getConf_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<string>(progress, cancel);
            _iceI_getConf(iceP_key, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes key, reads one string back, and passes InvalidSecretException and
        /// WriteOnlyException.
        /// </summary>
        private void _iceI_getConf(
            string iceP_key,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend after some connection failures.
            getOutgoingAsync<string>(completed).invoke(
                _getConf_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // key is the whole request body.
                    ostr.writeString(iceP_key);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (WriteOnlyException)
                    {
                        // WriteOnlyException is passed through only by getConf's filter in this
                        // class.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    string ret;
                    // The reply is a single string, which completes the task.
                    ret = istr.readString();
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getAllConf; the task yields the map decoded by ConfigMapHelper.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> getAllConfAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getAllConfAsync(context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> _iceI_getAllConfAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required to receive the map.
            iceCheckTwowayOnly(_getAllConf_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<System.Collections.Generic.Dictionary<string, string>>(progress, cancel);
            _iceI_getAllConf(context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// No arguments; the reader decodes a string-to-string map.
        /// </summary>
        private void _iceI_getAllConf(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<System.Collections.Generic.Dictionary<string, string>>(completed).invoke(
                _getAllConf_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (InvalidSecretException)
                    {
                        // Only InvalidSecretException keeps its type for this operation.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    System.Collections.Generic.Dictionary<string, string> ret;
                    // ConfigMapHelper.read decodes the whole map from the reply in one call.
                    ret = ConfigMapHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of setConf; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task setConfAsync(
            string key,
            string value,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_setConfAsync(key, value, context, progress, cancel, false);
        }

        /// <summary>
        /// key and value are forwarded in that order, which is also their order on the wire.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_setConfAsync(
            string iceP_key,
            string iceP_value,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check, so errors such as InvalidSecretException can come back.
            iceCheckTwowayOnly(_setConf_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_setConf(iceP_key, iceP_value, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes two strings and reads nothing; marked idempotent, unlike start or kickUser.
        /// </summary>
        private void _iceI_setConf(
            string iceP_key,
            string iceP_value,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend the same key and value after some connection failures.
            getOutgoingAsync<object>(completed).invoke(
                _setConf_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // key must be written before value; swapping these two lines would make the
                    // server read the value as the key.
                    ostr.writeString(iceP_key);
                    ostr.writeString(iceP_value);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (InvalidSecretException)
                    {
                        // InvalidSecretException is the only type passed through.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of setSuperuserPassword; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task setSuperuserPasswordAsync(
            string pw,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_setSuperuserPasswordAsync(pw, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards pw unchanged to the sender.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_setSuperuserPasswordAsync(
            string iceP_pw,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check before the password is sent.
            iceCheckTwowayOnly(_setSuperuserPassword_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_setSuperuserPassword(iceP_pw, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// One string argument and no result; Idempotent mode.
        /// </summary>
        private void _iceI_setSuperuserPassword(
            string iceP_pw,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend the password after some connection failures.
            getOutgoingAsync<object>(completed).invoke(
                _setSuperuserPassword_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // pw is written as an ordinary Ice string, with no encoding of its own applied
                    // here.
                    ostr.writeString(iceP_pw);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (InvalidSecretException)
                    {
                        // Only InvalidSecretException keeps its type.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of getLog; yields the LogEntry array read by LogListHelper.
        /// </summary>
        public System.Threading.Tasks.Task<Murmur.LogEntry[]> getLogAsync(
            int first,
            int last,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getLogAsync(first, last, context, progress, cancel, false);
        }

        /// <summary>
        /// first and last are forwarded in that order.
        /// </summary>
        private System.Threading.Tasks.Task<Murmur.LogEntry[]> _iceI_getLogAsync(
            int iceP_first,
            int iceP_last,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required to receive the entries.
            iceCheckTwowayOnly(_getLog_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<Murmur.LogEntry[]>(progress, cancel);
            _iceI_getLog(iceP_first, iceP_last, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes two ints and reads an array of LogEntry.
        /// </summary>
        private void _iceI_getLog(
            int iceP_first,
            int iceP_last,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<Murmur.LogEntry[]>(completed).invoke(
                _getLog_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // first precedes last on the wire; the order is part of the contract with the
                    // server.
                    ostr.writeInt(iceP_first);
                    ostr.writeInt(iceP_last);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (InvalidSecretException)
                    {
                        // Only InvalidSecretException keeps its type for getLog.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    Murmur.LogEntry[] ret;
                    // LogListHelper.read decodes the length-prefixed sequence into an array.
                    ret = LogListHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getLogLen; yields an int.
        /// </summary>
        public System.Threading.Tasks.Task<int> getLogLenAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getLogLenAsync(context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<int> _iceI_getLogLenAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the int reply.
            iceCheckTwowayOnly(_getLogLen_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_getLogLen(context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// No arguments; reads one int.
        /// </summary>
        private void _iceI_getLogLen(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<int>(completed).invoke(
                _getLogLen_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (InvalidSecretException)
                    {
                        // Only InvalidSecretException keeps its type.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    int ret;
                    // The single int in the reply is the result.
                    ret = istr.readInt();
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getUsers; yields the int-keyed map of User values.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, Murmur.User>> getUsersAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getUsersAsync(context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, Murmur.User>> _iceI_getUsersAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required to receive the map.
            iceCheckTwowayOnly(_getUsers_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<System.Collections.Generic.Dictionary<int, Murmur.User>>(progress, cancel);
            _iceI_getUsers(context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// No arguments; the reader decodes the map through UserMapHelper.
        /// </summary>
        private void _iceI_getUsers(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<System.Collections.Generic.Dictionary<int, Murmur.User>>(completed).invoke(
                _getUsers_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        // ServerBootedException and InvalidSecretException are passed through;
                        // other user exceptions are dropped here and reported as unknown.
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    System.Collections.Generic.Dictionary<int, Murmur.User> ret;
                    // UserMapHelper.read decodes every key and User value in the reply.
                    ret = UserMapHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getChannels; yields the int-keyed map of Channel values.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, Murmur.Channel>> getChannelsAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getChannelsAsync(context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, Murmur.Channel>> _iceI_getChannelsAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required.
            iceCheckTwowayOnly(_getChannels_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<System.Collections.Generic.Dictionary<int, Murmur.Channel>>(progress, cancel);
            _iceI_getChannels(context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Same shape as getUsers but decodes Channel values through ChannelMapHelper.
        /// </summary>
        private void _iceI_getChannels(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<System.Collections.Generic.Dictionary<int, Murmur.Channel>>(completed).invoke(
                _getChannels_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    System.Collections.Generic.Dictionary<int, Murmur.Channel> ret;
                    // ChannelMapHelper.read decodes the whole map.
                    ret = ChannelMapHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getCertificateList; yields an array of byte arrays.
        /// </summary>
        public System.Threading.Tasks.Task<byte[][]> getCertificateListAsync(
            int session,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getCertificateListAsync(session, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards session to the sender.
        /// </summary>
        private System.Threading.Tasks.Task<byte[][]> _iceI_getCertificateListAsync(
            int iceP_session,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the byte data.
            iceCheckTwowayOnly(_getCertificateList_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<byte[][]>(progress, cancel);
            _iceI_getCertificateList(iceP_session, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes one int and reads a jagged byte array; InvalidSessionException is added to the
        /// usual pass-through types.
        /// </summary>
        private void _iceI_getCertificateList(
            int iceP_session,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<byte[][]>(completed).invoke(
                _getCertificateList_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // session is the only argument.
                    ostr.writeInt(iceP_session);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSessionException)
                    {
                        // InvalidSessionException keeps its type here, as for the other
                        // session-based operations.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    byte[][] ret;
                    // CertificateListHelper.read decodes a sequence of byte sequences into
                    // byte[][].
                    ret = CertificateListHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getTree; yields the Tree decoded as a class value, which may be null.
        /// </summary>
        public System.Threading.Tasks.Task<Murmur.Tree> getTreeAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getTreeAsync(context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<Murmur.Tree> _iceI_getTreeAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required.
            iceCheckTwowayOnly(_getTree_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<Murmur.Tree>(progress, cancel);
            _iceI_getTree(context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// No arguments; the reader differs from the others because Tree is read as a class
        /// instance rather than a struct or sequence.
        /// </summary>
        private void _iceI_getTree(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<Murmur.Tree>(completed).invoke(
                _getTree_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        // InvalidSecretException and ServerBootedException keep their type.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    // Starts as null because readValue assigns it through a callback, not as a
                    // return value.
                    Murmur.Tree ret = null;
                    // readValue registers the callback; the instance may not be filled in until
                    // the pending values are read.
                    istr.readValue<Murmur.Tree>(v => ret = v);
                    // Must run before ret is returned: it decodes the class instances still
                    // pending in the reply and fires the callback above, and without it ret could
                    // still be null.
                    istr.readPendingValues();
                    // After readPendingValues, ret holds the decoded Tree, or null if the server
                    // sent a null value.
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getBans; yields the Ban array.
        /// </summary>
        public System.Threading.Tasks.Task<Murmur.Ban[]> getBansAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getBansAsync(context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<Murmur.Ban[]> _iceI_getBansAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required.
            iceCheckTwowayOnly(_getBans_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<Murmur.Ban[]>(progress, cancel);
            _iceI_getBans(context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// No arguments; decodes a Ban array through BanListHelper.
        /// </summary>
        private void _iceI_getBans(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<Murmur.Ban[]>(completed).invoke(
                _getBans_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    Murmur.Ban[] ret;
                    // BanListHelper.read decodes the whole sequence.
                    ret = BanListHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of setBans; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task setBansAsync(
            Murmur.Ban[] bans,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_setBansAsync(bans, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards the array unchanged; it isn't copied or checked here.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_setBansAsync(
            Murmur.Ban[] iceP_bans,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_setBans_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_setBans(iceP_bans, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Sends the whole array as one argument and reads nothing back.
        /// </summary>
        private void _iceI_setBans(
            Murmur.Ban[] iceP_bans,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend the same array after some connection failures.
            getOutgoingAsync<object>(completed).invoke(
                _setBans_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // BanListHelper.write marshals the array as a sequence; the same helper reads
                    // it in getBans.
                    BanListHelper.write(ostr, iceP_bans);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of kickUser; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task kickUserAsync(
            int session,
            string reason,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_kickUserAsync(session, reason, context, progress, cancel, false);
        }

        /// <summary>
        /// session and reason are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_kickUserAsync(
            int iceP_session,
            string iceP_reason,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_kickUser_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_kickUser(iceP_session, iceP_reason, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes an int then a string; Normal mode, unlike most of the read-style operations here.
        /// </summary>
        private void _iceI_kickUser(
            int iceP_session,
            string iceP_reason,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode: Ice won't resend once the request may have reached the server.
            getOutgoingAsync<object>(completed).invoke(
                _kickUser_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // session is written first; the server reads it before reason.
                    ostr.writeInt(iceP_session);
                    ostr.writeString(iceP_reason);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSessionException)
                    {
                        // InvalidSessionException keeps its type, alongside ServerBootedException
                        // and InvalidSecretException.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of getState; yields a User struct.
        /// </summary>
        public System.Threading.Tasks.Task<Murmur.User> getStateAsync(
            int session,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getStateAsync(session, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards session to the sender.
        /// </summary>
        private System.Threading.Tasks.Task<Murmur.User> _iceI_getStateAsync(
            int iceP_session,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the User reply.
            iceCheckTwowayOnly(_getState_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<Murmur.User>(progress, cancel);
            _iceI_getState(iceP_session, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes one int and builds a User directly from the reply stream.
        /// </summary>
        private void _iceI_getState(
            int iceP_session,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<Murmur.User>(completed).invoke(
                _getState_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // session is the only argument.
                    ostr.writeInt(iceP_session);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSessionException)
                    {
                        // InvalidSessionException keeps its type.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    Murmur.User ret;
                    // User's stream constructor reads the struct's fields in place from istr.
                    ret = new Murmur.User(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of setState; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task setStateAsync(
            Murmur.User state,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_setStateAsync(state, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards the User value unchanged.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_setStateAsync(
            Murmur.User iceP_state,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_setState_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_setState(iceP_state, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes a User struct; four exception types are passed through.
        /// </summary>
        private void _iceI_setState(
            Murmur.User iceP_state,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: the same state may be resent after some connection failures.
            getOutgoingAsync<object>(completed).invoke(
                _setState_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // User.ice_write marshals the struct fields in the order User's stream
                    // constructor reads them.
                    Murmur.User.ice_write(ostr, iceP_state);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSessionException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        // InvalidChannelException keeps its type here, in addition to
                        // InvalidSessionException.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of sendMessage; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task sendMessageAsync(
            int session,
            string text,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_sendMessageAsync(session, text, context, progress, cancel, false);
        }

        /// <summary>
        /// session and text are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_sendMessageAsync(
            int iceP_session,
            string iceP_text,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_sendMessage_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_sendMessage(iceP_session, iceP_text, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes an int and a string; Normal mode.
        /// </summary>
        private void _iceI_sendMessage(
            int iceP_session,
            string iceP_text,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode: not retried automatically once the request may have arrived.
            getOutgoingAsync<object>(completed).invoke(
                _sendMessage_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // session then text; the server reads them in this order.
                    ostr.writeInt(iceP_session);
                    ostr.writeString(iceP_text);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSessionException)
                    {
                        // InvalidSessionException keeps its type.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of hasPermission; yields a bool.
        /// </summary>
        public System.Threading.Tasks.Task<bool> hasPermissionAsync(
            int session,
            int channelid,
            int perm,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_hasPermissionAsync(session, channelid, perm, context, progress, cancel, false);
        }

        /// <summary>
        /// The three ints are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task<bool> _iceI_hasPermissionAsync(
            int iceP_session,
            int iceP_channelid,
            int iceP_perm,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required to get the bool.
            iceCheckTwowayOnly(_hasPermission_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<bool>(progress, cancel);
            _iceI_hasPermission(iceP_session, iceP_channelid, iceP_perm, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes three ints and reads a bool; marked Normal even though it returns a value, so it
        /// is not retried automatically.
        /// </summary>
        private void _iceI_hasPermission(
            int iceP_session,
            int iceP_channelid,
            int iceP_perm,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode.
            getOutgoingAsync<bool>(completed).invoke(
                _hasPermission_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // Order on the wire is session, channelid, perm; all three are plain ints with
                    // no range check here.
                    ostr.writeInt(iceP_session);
                    ostr.writeInt(iceP_channelid);
                    ostr.writeInt(iceP_perm);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSessionException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        // InvalidChannelException and InvalidSessionException both keep their
                        // type.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    bool ret;
                    // The single bool in the reply is the result.
                    ret = istr.readBool();
                    return ret;
                });
        }

        /// <summary>
        /// Task form of effectivePermissions; yields an int.
        /// </summary>
        public System.Threading.Tasks.Task<int> effectivePermissionsAsync(
            int session,
            int channelid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_effectivePermissionsAsync(session, channelid, context, progress, cancel, false);
        }

        /// <summary>
        /// session and channelid are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task<int> _iceI_effectivePermissionsAsync(
            int iceP_session,
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the int reply.
            iceCheckTwowayOnly(_effectivePermissions_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_effectivePermissions(iceP_session, iceP_channelid, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes two ints and reads one int; Idempotent, unlike hasPermission.
        /// </summary>
        private void _iceI_effectivePermissions(
            int iceP_session,
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend after some connection failures.
            getOutgoingAsync<int>(completed).invoke(
                _effectivePermissions_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // session precedes channelid on the wire.
                    ostr.writeInt(iceP_session);
                    ostr.writeInt(iceP_channelid);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSessionException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        // InvalidChannelException keeps its type.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    int ret;
                    // The int in the reply is returned as received, with no decoding of its bits
                    // here.
                    ret = istr.readInt();
                    return ret;
                });
        }

        /// <summary>
        /// Task form of addContextCallback; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task addContextCallbackAsync(
            int session,
            string action,
            string text,
            ServerContextCallbackPrx cb,
            int ctx,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_addContextCallbackAsync(session, action, text, cb, ctx, context, progress, cancel, false);
        }

        /// <summary>
        /// All five arguments are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_addContextCallbackAsync(
            int iceP_session,
            string iceP_action,
            string iceP_text,
            ServerContextCallbackPrx iceP_cb,
            int iceP_ctx,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_addContextCallback_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_addContextCallback(iceP_session, iceP_action, iceP_text, iceP_cb, iceP_ctx, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes five values of mixed type; Normal mode.
        /// </summary>
        private void _iceI_addContextCallback(
            int iceP_session,
            string iceP_action,
            string iceP_text,
            ServerContextCallbackPrx iceP_cb,
            int iceP_ctx,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode: not retried automatically once the request may have been sent.
            getOutgoingAsync<object>(completed).invoke(
                _addContextCallback_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // The body is session, action, text, cb, ctx; each write must stay in this
                    // order because the server reads positionally.
                    ostr.writeInt(iceP_session);
                    ostr.writeString(iceP_action);
                    ostr.writeString(iceP_text);
                    // cb is marshaled as a proxy between the two strings and the final int.
                    ServerContextCallbackPrxHelper.write(ostr, iceP_cb);
                    ostr.writeInt(iceP_ctx);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidCallbackException)
                    {
                        // InvalidCallbackException keeps its type.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of removeContextCallback; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task removeContextCallbackAsync(
            ServerContextCallbackPrx cb,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_removeContextCallbackAsync(cb, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards cb to the sender.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_removeContextCallbackAsync(
            ServerContextCallbackPrx iceP_cb,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_removeContextCallback_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_removeContextCallback(iceP_cb, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// One proxy argument, no result; same pass-through types as addContextCallback.
        /// </summary>
        private void _iceI_removeContextCallback(
            ServerContextCallbackPrx iceP_cb,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode.
            getOutgoingAsync<object>(completed).invoke(
                _removeContextCallback_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // cb is the whole request body, written through
                    // ServerContextCallbackPrxHelper.write.
                    ServerContextCallbackPrxHelper.write(ostr, iceP_cb);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidCallbackException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of getChannelState; yields a Channel struct.
        /// </summary>
        public System.Threading.Tasks.Task<Murmur.Channel> getChannelStateAsync(
            int channelid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getChannelStateAsync(channelid, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards channelid.
        /// </summary>
        private System.Threading.Tasks.Task<Murmur.Channel> _iceI_getChannelStateAsync(
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the Channel reply.
            iceCheckTwowayOnly(_getChannelState_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<Murmur.Channel>(progress, cancel);
            _iceI_getChannelState(iceP_channelid, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes one int and builds a Channel from the reply.
        /// </summary>
        private void _iceI_getChannelState(
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<Murmur.Channel>(completed).invoke(
                _getChannelState_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // channelid is the only argument.
                    ostr.writeInt(iceP_channelid);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        // InvalidChannelException keeps its type.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    Murmur.Channel ret;
                    // Channel's stream constructor reads the struct fields from istr.
                    ret = new Murmur.Channel(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of setChannelState; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task setChannelStateAsync(
            Murmur.Channel state,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_setChannelStateAsync(state, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards the Channel value unchanged.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_setChannelStateAsync(
            Murmur.Channel iceP_state,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_setChannelState_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_setChannelState(iceP_state, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes a Channel struct; four exception types including NestingLimitException are passed
        /// through.
        /// </summary>
        private void _iceI_setChannelState(
            Murmur.Channel iceP_state,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: the same state may be resent after some connection failures.
            getOutgoingAsync<object>(completed).invoke(
                _setChannelState_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // Channel.ice_write marshals the fields in the order Channel's stream
                    // constructor reads them.
                    Murmur.Channel.ice_write(ostr, iceP_state);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (NestingLimitException)
                    {
                        // NestingLimitException keeps its type, as it does for addChannel.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of removeChannel; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task removeChannelAsync(
            int channelid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_removeChannelAsync(channelid, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards channelid.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_removeChannelAsync(
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_removeChannel_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_removeChannel(iceP_channelid, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes one int, reads nothing; Normal mode.
        /// </summary>
        private void _iceI_removeChannel(
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode: Ice won't resend after a failure that may follow delivery.
            getOutgoingAsync<object>(completed).invoke(
                _removeChannel_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // channelid is the whole body.
                    ostr.writeInt(iceP_channelid);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        // InvalidChannelException keeps its type.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of addChannel; yields the int from the reply.
        /// </summary>
        public System.Threading.Tasks.Task<int> addChannelAsync(
            string name,
            int parent,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_addChannelAsync(name, parent, context, progress, cancel, false);
        }

        /// <summary>
        /// name and parent are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task<int> _iceI_addChannelAsync(
            string iceP_name,
            int iceP_parent,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the int reply.
            iceCheckTwowayOnly(_addChannel_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_addChannel(iceP_name, iceP_parent, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes a string then an int and reads an int; Normal mode.
        /// </summary>
        private void _iceI_addChannel(
            string iceP_name,
            int iceP_parent,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode: not retried automatically, so a failure after sending is reported
            // rather than repeated.
            getOutgoingAsync<int>(completed).invoke(
                _addChannel_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // name precedes parent on the wire.
                    ostr.writeString(iceP_name);
                    ostr.writeInt(iceP_parent);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (NestingLimitException)
                    {
                        // NestingLimitException keeps its type here as well as in setChannelState.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    int ret;
                    // The int in the reply is returned as received.
                    ret = istr.readInt();
                    return ret;
                });
        }

        /// <summary>
        /// Task form of sendMessageChannel; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task sendMessageChannelAsync(
            int channelid,
            bool tree,
            string text,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_sendMessageChannelAsync(channelid, tree, text, context, progress, cancel, false);
        }

        /// <summary>
        /// The three arguments are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_sendMessageChannelAsync(
            int iceP_channelid,
            bool iceP_tree,
            string iceP_text,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_sendMessageChannel_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_sendMessageChannel(iceP_channelid, iceP_tree, iceP_text, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes an int, a bool and a string; Normal mode.
        /// </summary>
        private void _iceI_sendMessageChannel(
            int iceP_channelid,
            bool iceP_tree,
            string iceP_text,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode.
            getOutgoingAsync<object>(completed).invoke(
                _sendMessageChannel_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // Order on the wire is channelid, tree, text.
                    ostr.writeInt(iceP_channelid);
                    // tree is a single bool between the two other values.
                    ostr.writeBool(iceP_tree);
                    ostr.writeString(iceP_text);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        // InvalidChannelException keeps its type.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of getACL; yields a Server_GetACLResult holding the three reply values.
        /// </summary>
        public System.Threading.Tasks.Task<Murmur.Server_GetACLResult> getACLAsync(
            int channelid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getACLAsync(channelid, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards channelid.
        /// </summary>
        private System.Threading.Tasks.Task<Murmur.Server_GetACLResult> _iceI_getACLAsync(
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the three-part reply.
            iceCheckTwowayOnly(_getACL_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<Murmur.Server_GetACLResult>(progress, cancel);
            _iceI_getACL(iceP_channelid, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes one int; the reader fills a Server_GetACLResult from three consecutive values.
        /// </summary>
        private void _iceI_getACL(
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<Murmur.Server_GetACLResult>(completed).invoke(
                _getACL_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // channelid is the only argument.
                    ostr.writeInt(iceP_channelid);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    // Object initializer members are evaluated top to bottom, so acls, groups and
                    // inherit are read in exactly that order, matching the reply; reordering these
                    // lines would misread the stream.
                    return new Murmur.Server_GetACLResult
                    {
                        acls = ACLListHelper.read(istr),
                        groups = GroupListHelper.read(istr),
                        inherit = istr.readBool()
                    };
                });
        }

        /// <summary>
        /// Task form of setACL; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task setACLAsync(
            int channelid,
            Murmur.ACL[] acls,
            Murmur.Group[] groups,
            bool inherit,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_setACLAsync(channelid, acls, groups, inherit, context, progress, cancel, false);
        }

        /// <summary>
        /// The four arguments are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_setACLAsync(
            int iceP_channelid,
            Murmur.ACL[] iceP_acls,
            Murmur.Group[] iceP_groups,
            bool iceP_inherit,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_setACL_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_setACL(iceP_channelid, iceP_acls, iceP_groups, iceP_inherit, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes an int, two arrays and a bool: the same three parts getACL returns, preceded by
        /// channelid.
        /// </summary>
        private void _iceI_setACL(
            int iceP_channelid,
            Murmur.ACL[] iceP_acls,
            Murmur.Group[] iceP_groups,
            bool iceP_inherit,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend after some connection failures.
            getOutgoingAsync<object>(completed).invoke(
                _setACL_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // channelid is written first, then acls, groups and inherit in the order
                    // getACL reads them.
                    ostr.writeInt(iceP_channelid);
                    // ACLListHelper.write marshals the ACL array as a sequence.
                    ACLListHelper.write(ostr, iceP_acls);
                    // GroupListHelper.write marshals the Group array as a sequence.
                    GroupListHelper.write(ostr, iceP_groups);
                    ostr.writeBool(iceP_inherit);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of addUserToGroup; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task addUserToGroupAsync(
            int channelid,
            int session,
            string group,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_addUserToGroupAsync(channelid, session, group, context, progress, cancel, false);
        }

        /// <summary>
        /// The three arguments are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_addUserToGroupAsync(
            int iceP_channelid,
            int iceP_session,
            string iceP_group,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_addUserToGroup_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_addUserToGroup(iceP_channelid, iceP_session, iceP_group, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes two ints and a string; Idempotent.
        /// </summary>
        private void _iceI_addUserToGroup(
            int iceP_channelid,
            int iceP_session,
            string iceP_group,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend after some connection failures.
            getOutgoingAsync<object>(completed).invoke(
                _addUserToGroup_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // channelid comes before session here, the reverse of the session-first order
                    // in kickUser or hasPermission.
                    ostr.writeInt(iceP_channelid);
                    ostr.writeInt(iceP_session);
                    ostr.writeString(iceP_group);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        throw;
                    }
                    catch (InvalidSessionException)
                    {
                        // InvalidSessionException keeps its type, with InvalidChannelException
                        // above it.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of removeUserFromGroup; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task removeUserFromGroupAsync(
            int channelid,
            int session,
            string group,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_removeUserFromGroupAsync(channelid, session, group, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards the same three arguments as addUserToGroup.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_removeUserFromGroupAsync(
            int iceP_channelid,
            int iceP_session,
            string iceP_group,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_removeUserFromGroup_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_removeUserFromGroup(iceP_channelid, iceP_session, iceP_group, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Same body and pass-through types as addUserToGroup, under a different operation name.
        /// </summary>
        private void _iceI_removeUserFromGroup(
            int iceP_channelid,
            int iceP_session,
            string iceP_group,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<object>(completed).invoke(
                _removeUserFromGroup_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // channelid, session, group: the same order as addUserToGroup.
                    ostr.writeInt(iceP_channelid);
                    ostr.writeInt(iceP_session);
                    ostr.writeString(iceP_group);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidChannelException)
                    {
                        throw;
                    }
                    catch (InvalidSessionException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of redirectWhisperGroup; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task redirectWhisperGroupAsync(
            int session,
            string source,
            string target,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_redirectWhisperGroupAsync(session, source, target, context, progress, cancel, false);
        }

        /// <summary>
        /// session, source and target are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_redirectWhisperGroupAsync(
            int iceP_session,
            string iceP_source,
            string iceP_target,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_redirectWhisperGroup_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_redirectWhisperGroup(iceP_session, iceP_source, iceP_target, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes an int and two strings; Idempotent.
        /// </summary>
        private void _iceI_redirectWhisperGroup(
            int iceP_session,
            string iceP_source,
            string iceP_target,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<object>(completed).invoke(
                _redirectWhisperGroup_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // session, then source, then target; swapping the two strings would swap their
                    // roles on the server.
                    ostr.writeInt(iceP_session);
                    ostr.writeString(iceP_source);
                    ostr.writeString(iceP_target);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSessionException)
                    {
                        // InvalidSessionException keeps its type.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of getUserNames; yields the int-to-string map.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> getUserNamesAsync(
            int[] ids,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getUserNamesAsync(ids, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards the ids array unchanged.
        /// </summary>
        private System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> _iceI_getUserNamesAsync(
            int[] iceP_ids,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the map reply.
            iceCheckTwowayOnly(_getUserNames_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<System.Collections.Generic.Dictionary<int, string>>(progress, cancel);
            _iceI_getUserNames(iceP_ids, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes an int array and reads an int-to-string map.
        /// </summary>
        private void _iceI_getUserNames(
            int[] iceP_ids,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<System.Collections.Generic.Dictionary<int, string>>(completed).invoke(
                _getUserNames_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // IdListHelper.write marshals ids as a sequence; the same helper is used by
                    // sendWelcomeMessage.
                    IdListHelper.write(ostr, iceP_ids);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    System.Collections.Generic.Dictionary<int, string> ret;
                    // NameMapHelper.read decodes the reply; getRegisteredUsers uses it too.
                    ret = NameMapHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getUserIds; yields the string-to-int map.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, int>> getUserIdsAsync(
            string[] names,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getUserIdsAsync(names, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards the names array.
        /// </summary>
        private System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, int>> _iceI_getUserIdsAsync(
            string[] iceP_names,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required.
            iceCheckTwowayOnly(_getUserIds_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<System.Collections.Generic.Dictionary<string, int>>(progress, cancel);
            _iceI_getUserIds(iceP_names, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes a string array and reads a string-to-int map.
        /// </summary>
        private void _iceI_getUserIds(
            string[] iceP_names,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<System.Collections.Generic.Dictionary<string, int>>(completed).invoke(
                _getUserIds_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // NameListHelper.write marshals names as a sequence.
                    NameListHelper.write(ostr, iceP_names);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    System.Collections.Generic.Dictionary<string, int> ret;
                    // IdMapHelper.read decodes the string-to-int map.
                    ret = IdMapHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of registerUser; yields the int from the reply.
        /// </summary>
        public System.Threading.Tasks.Task<int> registerUserAsync(
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_registerUserAsync(info, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards the UserInfo-keyed map.
        /// </summary>
        private System.Threading.Tasks.Task<int> _iceI_registerUserAsync(
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the int reply.
            iceCheckTwowayOnly(_registerUser_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_registerUser(iceP_info, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes a UserInfo-keyed map and reads an int; Normal mode.
        /// </summary>
        private void _iceI_registerUser(
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode: not retried automatically, so a request that may have reached the
            // server is not sent a second time.
            getOutgoingAsync<int>(completed).invoke(
                _registerUser_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // UserInfoMapHelper.write marshals the map; updateRegistration and
                    // getRegistration use the same helper.
                    UserInfoMapHelper.write(ostr, iceP_info);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidUserException)
                    {
                        // InvalidUserException keeps its type.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    int ret;
                    // The int in the reply is returned as received.
                    ret = istr.readInt();
                    return ret;
                });
        }

        /// <summary>
        /// Task form of unregisterUser; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task unregisterUserAsync(
            int userid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_unregisterUserAsync(userid, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards userid.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_unregisterUserAsync(
            int iceP_userid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_unregisterUser_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_unregisterUser(iceP_userid, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes one int, reads nothing; Normal mode.
        /// </summary>
        private void _iceI_unregisterUser(
            int iceP_userid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Normal mode: Ice won't resend after a failure that may follow delivery.
            getOutgoingAsync<object>(completed).invoke(
                _unregisterUser_name,
                Ice.OperationMode.Normal,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // userid is the whole body.
                    ostr.writeInt(iceP_userid);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidUserException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of updateRegistration; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task updateRegistrationAsync(
            int userid,
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_updateRegistrationAsync(userid, info, context, progress, cancel, false);
        }

        /// <summary>
        /// userid and info are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_updateRegistrationAsync(
            int iceP_userid,
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_updateRegistration_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_updateRegistration(iceP_userid, iceP_info, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes an int and a UserInfo map; Idempotent, unlike registerUser.
        /// </summary>
        private void _iceI_updateRegistration(
            int iceP_userid,
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend after some connection failures.
            getOutgoingAsync<object>(completed).invoke(
                _updateRegistration_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // userid precedes the map on the wire.
                    ostr.writeInt(iceP_userid);
                    // The map is encoded with the same helper getRegistration reads with.
                    UserInfoMapHelper.write(ostr, iceP_info);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidUserException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of getRegistration; yields the UserInfo-keyed map.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<Murmur.UserInfo, string>> getRegistrationAsync(
            int userid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getRegistrationAsync(userid, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards userid.
        /// </summary>
        private System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<Murmur.UserInfo, string>> _iceI_getRegistrationAsync(
            int iceP_userid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the map reply.
            iceCheckTwowayOnly(_getRegistration_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<System.Collections.Generic.Dictionary<Murmur.UserInfo, string>>(progress, cancel);
            _iceI_getRegistration(iceP_userid, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes one int and reads a UserInfo-keyed map.
        /// </summary>
        private void _iceI_getRegistration(
            int iceP_userid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<System.Collections.Generic.Dictionary<Murmur.UserInfo, string>>(completed).invoke(
                _getRegistration_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // userid is the only argument.
                    ostr.writeInt(iceP_userid);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidUserException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    System.Collections.Generic.Dictionary<Murmur.UserInfo, string> ret;
                    // UserInfoMapHelper.read decodes the same map shape registerUser sends.
                    ret = UserInfoMapHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getRegisteredUsers; yields the int-to-string map.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> getRegisteredUsersAsync(
            string filter,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getRegisteredUsersAsync(filter, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards filter.
        /// </summary>
        private System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> _iceI_getRegisteredUsersAsync(
            string iceP_filter,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required.
            iceCheckTwowayOnly(_getRegisteredUsers_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<System.Collections.Generic.Dictionary<int, string>>(progress, cancel);
            _iceI_getRegisteredUsers(iceP_filter, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes one string and reads an int-to-string map.
        /// </summary>
        private void _iceI_getRegisteredUsers(
            string iceP_filter,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<System.Collections.Generic.Dictionary<int, string>>(completed).invoke(
                _getRegisteredUsers_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // filter is sent as given; any matching rules are applied on the server.
                    ostr.writeString(iceP_filter);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    System.Collections.Generic.Dictionary<int, string> ret;
                    // Decoded with NameMapHelper, the same helper getUserNames uses.
                    ret = NameMapHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of verifyPassword; yields the int from the reply.
        /// </summary>
        public System.Threading.Tasks.Task<int> verifyPasswordAsync(
            string name,
            string pw,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_verifyPasswordAsync(name, pw, context, progress, cancel, false);
        }

        /// <summary>
        /// name and pw are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task<int> _iceI_verifyPasswordAsync(
            string iceP_name,
            string iceP_pw,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the int reply.
            iceCheckTwowayOnly(_verifyPassword_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_verifyPassword(iceP_name, iceP_pw, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes two strings and reads one int.
        /// </summary>
        private void _iceI_verifyPassword(
            string iceP_name,
            string iceP_pw,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend the credentials after some connection failures.
            getOutgoingAsync<int>(completed).invoke(
                _verifyPassword_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // name precedes pw on the wire.
                    ostr.writeString(iceP_name);
                    ostr.writeString(iceP_pw);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    int ret;
                    // The int in the reply is returned as received; its meaning isn't interpreted
                    // here.
                    ret = istr.readInt();
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getTexture; yields a byte array.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> getTextureAsync(
            int userid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getTextureAsync(userid, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards userid.
        /// </summary>
        private System.Threading.Tasks.Task<byte[]> _iceI_getTextureAsync(
            int iceP_userid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required.
            iceCheckTwowayOnly(_getTexture_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<byte[]>(progress, cancel);
            _iceI_getTexture(iceP_userid, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes one int and reads bytes through TextureHelper.
        /// </summary>
        private void _iceI_getTexture(
            int iceP_userid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<byte[]>(completed).invoke(
                _getTexture_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // userid is the only argument.
                    ostr.writeInt(iceP_userid);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidUserException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    byte[] ret;
                    // TextureHelper.read decodes the byte sequence; setTexture writes with the
                    // same helper.
                    ret = TextureHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of setTexture; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task setTextureAsync(
            int userid,
            byte[] tex,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_setTextureAsync(userid, tex, context, progress, cancel, false);
        }

        /// <summary>
        /// userid and tex are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_setTextureAsync(
            int iceP_userid,
            byte[] iceP_tex,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check.
            iceCheckTwowayOnly(_setTexture_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_setTexture(iceP_userid, iceP_tex, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes an int and a byte array; four exception types are passed through.
        /// </summary>
        private void _iceI_setTexture(
            int iceP_userid,
            byte[] iceP_tex,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: the same bytes may be resent after some connection failures.
            getOutgoingAsync<object>(completed).invoke(
                _setTexture_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // userid precedes the texture bytes.
                    ostr.writeInt(iceP_userid);
                    // TextureHelper.write marshals tex as a byte sequence.
                    TextureHelper.write(ostr, iceP_tex);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidUserException)
                    {
                        throw;
                    }
                    catch (InvalidTextureException)
                    {
                        // InvalidTextureException is passed through only by this filter.
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of getUptime; yields an int.
        /// </summary>
        public System.Threading.Tasks.Task<int> getUptimeAsync(
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getUptimeAsync(context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<int> _iceI_getUptimeAsync(
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required.
            iceCheckTwowayOnly(_getUptime_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_getUptime(context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// No arguments; reads one int.
        /// </summary>
        private void _iceI_getUptime(
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<int>(completed).invoke(
                _getUptime_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                null,
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                istr =>
                {
                    int ret;
                    // The int in the reply is returned as received.
                    ret = istr.readInt();
                    return ret;
                });
        }

        /// <summary>
        /// Task form of updateCertificate; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task updateCertificateAsync(
            string certificate,
            string privateKey,
            string passphrase,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_updateCertificateAsync(certificate, privateKey, passphrase, context, progress, cancel, false);
        }

        /// <summary>
        /// The three strings are forwarded in wire order.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_updateCertificateAsync(
            string iceP_certificate,
            string iceP_privateKey,
            string iceP_passphrase,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way check so a rejected input comes back as an exception.
            iceCheckTwowayOnly(_updateCertificate_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_updateCertificate(iceP_certificate, iceP_privateKey, iceP_passphrase, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes three strings and reads nothing; Idempotent.
        /// </summary>
        private void _iceI_updateCertificate(
            string iceP_certificate,
            string iceP_privateKey,
            string iceP_passphrase,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend the same three strings after some connection failures.
            getOutgoingAsync<object>(completed).invoke(
                _updateCertificate_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // Order on the wire is certificate, privateKey, passphrase; all three are
                    // plain strings.
                    ostr.writeString(iceP_certificate);
                    ostr.writeString(iceP_privateKey);
                    ostr.writeString(iceP_passphrase);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch (ServerBootedException)
                    {
                        throw;
                    }
                    catch (InvalidSecretException)
                    {
                        throw;
                    }
                    catch (InvalidInputDataException)
                    {
                        // InvalidInputDataException keeps its type; no other operation here passes
                        // it through.
                        throw;
                    }
                    catch (Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Task form of startListening; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task startListeningAsync(
            int userid,
            int channelid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_startListeningAsync(userid, channelid, context, progress, cancel, false);
        }

        /// <summary>
        /// No iceCheckTwowayOnly call on this path, so the request can also go out through a
        /// one-way or batch proxy.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_startListeningAsync(
            int iceP_userid,
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Created directly, without the two-way check the other operations make first.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_startListening(iceP_userid, iceP_channelid, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes two ints; both the exception filter and the reader are null.
        /// </summary>
        private void _iceI_startListening(
            int iceP_userid,
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<object>(completed).invoke(
                _startListening_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // userid precedes channelid; stopListening and isListening use the same order.
                    ostr.writeInt(iceP_userid);
                    ostr.writeInt(iceP_channelid);
                },
                null,
                null);
        }

        /// <summary>
        /// Task form of stopListening; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task stopListeningAsync(
            int userid,
            int channelid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_stopListeningAsync(userid, channelid, context, progress, cancel, false);
        }

        /// <summary>
        /// Like startListening, this path makes no two-way check.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_stopListeningAsync(
            int iceP_userid,
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Created directly, with no preceding iceCheckTwowayOnly.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_stopListening(iceP_userid, iceP_channelid, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Same body as startListening under a different name; no filter and no reader.
        /// </summary>
        private void _iceI_stopListening(
            int iceP_userid,
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<object>(completed).invoke(
                _stopListening_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // userid then channelid, as in startListening.
                    ostr.writeInt(iceP_userid);
                    ostr.writeInt(iceP_channelid);
                },
                null,
                null);
        }

        /// <summary>
        /// Task form of isListening; yields a bool.
        /// </summary>
        public System.Threading.Tasks.Task<bool> isListeningAsync(
            int userid,
            int channelid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_isListeningAsync(userid, channelid, context, progress, cancel, false);
        }

        /// <summary>
        /// Unlike startListening and stopListening, this path does check for a two-way proxy.
        /// </summary>
        private System.Threading.Tasks.Task<bool> _iceI_isListeningAsync(
            int iceP_userid,
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Needed here because the bool can only come back in a reply.
            iceCheckTwowayOnly(_isListening_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<bool>(progress, cancel);
            _iceI_isListening(iceP_userid, iceP_channelid, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes two ints and reads a bool; no exception filter is given.
        /// </summary>
        private void _iceI_isListening(
            int iceP_userid,
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<bool>(completed).invoke(
                _isListening_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // userid then channelid, the same order as the listening operations above.
                    ostr.writeInt(iceP_userid);
                    ostr.writeInt(iceP_channelid);
                },
                null,
                istr =>
                {
                    bool ret;
                    // The single bool in the reply is the result.
                    ret = istr.readBool();
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getListeningChannels; yields an int array.
        /// </summary>
        public System.Threading.Tasks.Task<int[]> getListeningChannelsAsync(
            int userid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getListeningChannelsAsync(userid, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards userid.
        /// </summary>
        private System.Threading.Tasks.Task<int[]> _iceI_getListeningChannelsAsync(
            int iceP_userid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the array reply.
            iceCheckTwowayOnly(_getListeningChannels_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int[]>(progress, cancel);
            _iceI_getListeningChannels(iceP_userid, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes one int and reads an int array; no exception filter.
        /// </summary>
        private void _iceI_getListeningChannels(
            int iceP_userid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<int[]>(completed).invoke(
                _getListeningChannels_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // userid is the only argument.
                    ostr.writeInt(iceP_userid);
                },
                null,
                istr =>
                {
                    int[] ret;
                    // IntListHelper.read decodes the sequence; getListeningUsers reads its result
                    // the same way.
                    ret = IntListHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of getListeningUsers; yields an int array.
        /// </summary>
        public System.Threading.Tasks.Task<int[]> getListeningUsersAsync(
            int channelid,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getListeningUsersAsync(channelid, context, progress, cancel, false);
        }

        /// <summary>
        /// Forwards channelid.
        /// </summary>
        private System.Threading.Tasks.Task<int[]> _iceI_getListeningUsersAsync(
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Two-way required for the array reply.
            iceCheckTwowayOnly(_getListeningUsers_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int[]>(progress, cancel);
            _iceI_getListeningUsers(iceP_channelid, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Writes one int and reads an int array; the counterpart of getListeningChannels keyed by
        /// channel.
        /// </summary>
        private void _iceI_getListeningUsers(
            int iceP_channelid,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent call.
            getOutgoingAsync<int[]>(completed).invoke(
                _getListeningUsers_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // channelid is the only argument.
                    ostr.writeInt(iceP_channelid);
                },
                null,
                istr =>
                {
                    int[] ret;
                    // Decoded with IntListHelper, the same as getListeningChannels.
                    ret = IntListHelper.read(istr);
                    return ret;
                });
        }

        /// <summary>
        /// Task form of sendWelcomeMessage; completes without a value.
        /// </summary>
        public System.Threading.Tasks.Task sendWelcomeMessageAsync(
            int[] receiverUserIDs,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_sendWelcomeMessageAsync(receiverUserIDs, context, progress, cancel, false);
        }

        /// <summary>
        /// No two-way check on this path, as with startListening and stopListening.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_sendWelcomeMessageAsync(
            int[] iceP_receiverUserIDs,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Created directly; nothing has validated the proxy mode first.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_sendWelcomeMessage(iceP_receiverUserIDs, context, synchronous, completed);
            return  completed.Task;
        }

        /// <summary>
        /// Writes an int array and reads nothing; no filter and no reader.
        /// </summary>
        private void _iceI_sendWelcomeMessage(
            int[] iceP_receiverUserIDs,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent: Ice may resend after some connection failures.
            getOutgoingAsync<object>(completed).invoke(
                _sendWelcomeMessage_name,
                Ice.OperationMode.Idempotent,
                null,
                context,
                synchronous,
                ostr =>
                {
                    // IdListHelper.write marshals the receiver ids as a sequence.
                    IdListHelper.write(ostr, iceP_receiverUserIDs);
                },
                null,
                null);
        }

        /// <summary>
        /// Returns null for a null proxy without any remote call; otherwise asks the remote object
        /// whether it supports this type.
        /// </summary>
        public static new Murmur.ServerPrx? checkedCast(
            Ice.ObjectPrx? proxy,
            System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            // ice_isA is a remote call carrying context; only a true answer yields a new typed
            // proxy built from the same proxy, otherwise the result is null.
            return proxy is not null && proxy.ice_isA(ice_staticId(), context) ? new ServerPrxHelper(proxy) : null;
        }

        /// <summary>
        /// Facet form: selects the facet first and then performs the same remote type check.
        /// </summary>
        public static new Murmur.ServerPrx? checkedCast(
            Ice.ObjectPrx? proxy,
            string facet,
            System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            // The null-conditional keeps a null proxy null, which the overload above turns into a
            // null result.
            return checkedCast(proxy?.ice_facet(facet), context);
        }

        /// <summary>
        /// Asynchronous type check; progress and cancel apply to the ice_isA call.
        /// </summary>
        public static async System.Threading.Tasks.Task<Murmur.ServerPrx?> checkedCastAsync(
            Ice.ObjectPrx? proxy,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            // ConfigureAwait(false) lets the continuation run without the captured synchronization
            // context, so a caller that blocks on this task from such a context doesn't wait on
            // itself.
            return await proxy.ice_isAAsync(ice_staticId(), context, progress, cancel)
                .ConfigureAwait(false) ? new ServerPrxHelper(proxy) : null;
        }

        /// <summary>
        /// Facet form of the asynchronous check; applies the facet and delegates to the overload
        /// above.
        /// </summary>
        public static System.Threading.Tasks.Task<Murmur.ServerPrx?> checkedCastAsync(
            Ice.ObjectPrx? proxy,
            string facet,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return checkedCastAsync(proxy!.ice_facet(facet), context, progress, cancel);
        }

        /// <summary>
        /// The attribute tells nullable analysis that a non-null proxy in gives a non-null proxy
        /// out.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(proxy))]
        public static new Murmur.ServerPrx? uncheckedCast(Ice.ObjectPrx? proxy)
        {
            // No remote call: the proxy is retyped as given, so a wrong type only shows up when an
            // operation fails on the server.
            return proxy is not null ? new ServerPrxHelper(proxy) : null;
        }

        /// <summary>
        /// Facet form of the unchecked cast; a null proxy stays null.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(proxy))]
        public static new Murmur.ServerPrx? uncheckedCast(Ice.ObjectPrx? proxy, string facet)
        {
            return uncheckedCast(proxy?.ice_facet(facet));
        }

        /// <summary>
        /// Creates a proxy using this type as the proxy type.
        /// </summary>
        /// <param name="communicator">The communicator.</param>
        /// <param name="proxyString">The proxy string to be parsed.</param>
        /// <returns>The parsed proxy with its type set to this type.</returns>
        public static Murmur.ServerPrx createProxy(
            Ice.Communicator communicator,
            string proxyString)
        {
            // Ice.ObjectPrxHelper.createProxy parses the string into an untyped proxy, and
            // wrapping it performs no remote type check, the same as uncheckedCast.
            return new ServerPrxHelper(Ice.ObjectPrxHelper.createProxy(communicator, proxyString));
        }

        /// <summary>
        /// Type id compared by checkedCast through ice_isA; it must match the server's type id
        /// exactly.
        /// </summary>
        public static string ice_staticId() => "::Murmur::Server";

        /// <summary>
        /// Marshals a proxy of this type into a request or reply; v may be null.
        /// </summary>
        public static void write(Ice.OutputStream ostr, Murmur.ServerPrx? v)
        {
            // writeProxy accepts the typed proxy because it is an Ice.ObjectPrx.
            ostr.writeProxy(v);
        }

        /// <summary>
        /// Unmarshals a proxy and retypes it without any remote check.
        /// </summary>
        public static Murmur.ServerPrx? read(Ice.InputStream istr)
        {
            var proxy = istr.readProxy();
            // A null proxy on the wire gives a null result rather than a wrapper around null.
            return proxy is not null ? new ServerPrxHelper(proxy) : null;
        }

        /// <summary>
        /// Called by the base class when it derives a new proxy from a reference, so derived
        /// proxies stay ServerPrxHelper instead of becoming untyped; hidden from editor listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Ice.ObjectPrxHelperBase iceNewInstance(Ice.Internal.Reference reference) =>
            new ServerPrxHelper(reference);

        /// <summary>
        /// Private: callers get instances only from the casts, createProxy or read, which all use
        /// this constructor.
        /// </summary>
        private ServerPrxHelper(Ice.ObjectPrx proxy)
            : base(proxy)
        {
        }

        /// <summary>
        /// Used only by iceNewInstance, which already holds a Reference instead of a proxy.
        /// </summary>
        private ServerPrxHelper(Ice.Internal.Reference reference)
            : base(reference)
        {
        }
    }
}
