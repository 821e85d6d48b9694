/*
 * Defines the servant base for a virtual server's remote operations. It declares fifty-six
 * abstract task methods that a concrete subclass must override, plus the routing that ties them to
 * incoming Ice requests. dispatchAsync reads the operation name from request.current and passes
 * the request, together with this servant, to the static AsyncServer skeleton of the matching
 * name. The four ice_ operations go to Ice.Object's built-in handlers, and ice_id reports
 * "::Murmur::Server". This class holds no fields or other state of its own.
 */
namespace Murmur
{
    /// <summary>
    /// Because the class is abstract, it cannot be instantiated until every member below is
    /// overridden. A subclass cannot override dispatchAsync, because that method is not virtual.
    /// </summary>
    public abstract class AsyncServerDisp_ : AsyncServer, Ice.Object
    {
        #region Slice operations

        /// <summary>
        /// Routed from "isRunning"; the task yields a bool.
        /// </summary>
        public abstract System.Threading.Tasks.Task<bool> isRunningAsync(
            Ice.Current current);

        /// <summary>
        /// Routed from "start"; a plain Task reports only completion or a fault, with no value.
        /// </summary>
        public abstract System.Threading.Tasks.Task startAsync(
            Ice.Current current);

        /// <summary>
        /// Routed from "stop"; it has the same shape as startAsync.
        /// </summary>
        public abstract System.Threading.Tasks.Task stopAsync(
            Ice.Current current);

        /// <summary>
        /// Routed from "delete"; it takes only the Current.
        /// </summary>
        public abstract System.Threading.Tasks.Task deleteAsync(
            Ice.Current current);

        /// <summary>
        /// Routed from "id"; the task yields an int.
        /// </summary>
        public abstract System.Threading.Tasks.Task<int> idAsync(
            Ice.Current current);

        /// <summary>
        /// Routed from "addCallback". It shares its name with the AsyncMetaDisp_ member but takes a
        /// ServerCallbackPrx, so the two are unrelated members.
        /// </summary>
        public abstract System.Threading.Tasks.Task addCallbackAsync(
            ServerCallbackPrx cb,
            Ice.Current current);

        /// <summary>
        /// Routed from "removeCallback"; it takes the same proxy type as addCallbackAsync.
        /// </summary>
        public abstract System.Threading.Tasks.Task removeCallbackAsync(
            ServerCallbackPrx cb,
            Ice.Current current);

        /// <summary>
        /// Routed from "setAuthenticator" with a ServerAuthenticatorPrx.
        /// </summary>
        public abstract System.Threading.Tasks.Task setAuthenticatorAsync(
            ServerAuthenticatorPrx auth,
            Ice.Current current);

        /// <summary>
        /// Routed from "getConf"; it maps one string key to a string.
        /// </summary>
        public abstract System.Threading.Tasks.Task<string> getConfAsync(
            string key,
            Ice.Current current);

        /// <summary>
        /// Routed from "getAllConf"; dictionary keys are unique, so each key appears once.
        /// </summary>
        public abstract System.Threading.Tasks.Task<
            System.Collections.Generic.Dictionary<string, string>> getAllConfAsync(
            Ice.Current current);

        /// <summary>
        /// Routed from "setConf". Key and value are both strings, so swapping the arguments would
        /// still compile.
        /// </summary>
        public abstract System.Threading.Tasks.Task setConfAsync(
            string key,
            string value,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task setSuperuserPasswordAsync(
            string pw,
            Ice.Current current);

        /// <summary>
        /// Routed from "getLog"; it takes the ints first and then last, and yields a LogEntry
        /// array.
        /// </summary>
        public abstract System.Threading.Tasks.Task<LogEntry[]> getLogAsync(
            int first,
            int last,
            Ice.Current current);

        /// <summary>
        /// Routed from "getLogLen"; the task yields an int.
        /// </summary>
        public abstract System.Threading.Tasks.Task<int> getLogLenAsync(
            Ice.Current current);

        /// <summary>
        /// Routed from "getUsers"; the result has int keys, so it holds at most one User per key.
        /// </summary>
        public abstract System.Threading.Tasks.Task<
            System.Collections.Generic.Dictionary<int, User>> getUsersAsync(
            Ice.Current current);

        /// <summary>
        /// Routed from "getChannels"; it has the same shape as getUsersAsync but with Channel
        /// values.
        /// </summary>
        public abstract System.Threading.Tasks.Task<
            System.Collections.Generic.Dictionary<int, Channel>> getChannelsAsync(
            Ice.Current current);

        /// <summary>
        /// Routed from "getCertificateList"; the jagged byte[][] holds one separate byte array per
        /// element.
        /// </summary>
        public abstract System.Threading.Tasks.Task<byte[][]> getCertificateListAsync(
            int session,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task<Tree> getTreeAsync(
            Ice.Current current);

        public abstract System.Threading.Tasks.Task<Ban[]> getBansAsync(
            Ice.Current current);

        /// <summary>
        /// Routed from "setBans"; it takes the same Ban array type that getBansAsync yields.
        /// </summary>
        public abstract System.Threading.Tasks.Task setBansAsync(
            Ban[] bans,
            Ice.Current current);

        /// <summary>
        /// Routed from "kickUser"; it takes session first, then the reason string.
        /// </summary>
        public abstract System.Threading.Tasks.Task kickUserAsync(
            int session,
            string reason,
            Ice.Current current);

        /// <summary>
        /// Routed from "getState"; it yields a User for an int session.
        /// </summary>
        public abstract System.Threading.Tasks.Task<User> getStateAsync(
            int session,
            Ice.Current current);

        /// <summary>
        /// Routed from "setState"; it takes a whole User and no separate session argument.
        /// </summary>
        public abstract System.Threading.Tasks.Task setStateAsync(
            User state,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task sendMessageAsync(
            int session,
            string text,
            Ice.Current current);

        /// <summary>
        /// Routed from "hasPermission". All three arguments are ints (session, channelid, perm), so
        /// a swapped order still compiles.
        /// </summary>
        public abstract System.Threading.Tasks.Task<bool> hasPermissionAsync(
            int session,
            int channelid,
            int perm,
            Ice.Current current);

        /// <summary>
        /// Routed from "effectivePermissions"; it takes session and channelid and yields one int.
        /// </summary>
        public abstract System.Threading.Tasks.Task<int> effectivePermissionsAsync(
            int session,
            int channelid,
            Ice.Current current);

        /// <summary>
        /// Routed from "addContextCallback"; it takes five arguments, with the proxy fourth and ctx
        /// last.
        /// </summary>
        public abstract System.Threading.Tasks.Task addContextCallbackAsync(
            int session,
            string action,
            string text,
            ServerContextCallbackPrx cb,
            int ctx,
            Ice.Current current);

        /// <summary>
        /// Routed from "removeContextCallback"; it takes only the proxy, with no session.
        /// </summary>
        public abstract System.Threading.Tasks.Task removeContextCallbackAsync(
            ServerContextCallbackPrx cb,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task<Channel> getChannelStateAsync(
            int channelid,
            Ice.Current current);

        /// <summary>
        /// Routed from "setChannelState"; it takes the same Channel type that getChannelStateAsync
        /// yields.
        /// </summary>
        public abstract System.Threading.Tasks.Task setChannelStateAsync(
            Channel state,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task removeChannelAsync(
            int channelid,
            Ice.Current current);

        /// <summary>
        /// Routed from "addChannel"; it takes name and parent, and yields an int.
        /// </summary>
        public abstract System.Threading.Tasks.Task<int> addChannelAsync(
            string name,
            int parent,
            Ice.Current current);

        /// <summary>
        /// Routed from "sendMessageChannel"; the bool tree sits between channelid and text.
        /// </summary>
        public abstract System.Threading.Tasks.Task sendMessageChannelAsync(
            int channelid,
            bool tree,
            string text,
            Ice.Current current);

        /// <summary>
        /// Routed from "getACL"; it yields a Server_GetACLResult.
        /// </summary>
        public abstract System.Threading.Tasks.Task<Server_GetACLResult> getACLAsync(
            int channelid,
            Ice.Current current);

        /// <summary>
        /// Routed from "setACL"; it takes arrays of ACL and Group plus the bool inherit.
        /// </summary>
        public abstract System.Threading.Tasks.Task setACLAsync(
            int channelid,
            ACL[] acls,
            Group[] groups,
            bool inherit,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task addUserToGroupAsync(
            int channelid,
            int session,
            string group,
            Ice.Current current);

        /// <summary>
        /// Routed from "removeUserFromGroup"; its parameters match addUserToGroupAsync one for one.
        /// </summary>
        public abstract System.Threading.Tasks.Task removeUserFromGroupAsync(
            int channelid,
            int session,
            string group,
            Ice.Current current);

        /// <summary>
        /// Routed from "redirectWhisperGroup". source and target are both strings, so their order
        /// matters but is not checked by the compiler.
        /// </summary>
        public abstract System.Threading.Tasks.Task redirectWhisperGroupAsync(
            int session,
            string source,
            string target,
            Ice.Current current);

        /// <summary>
        /// Routed from "getUserNames"; it takes an int array and yields an int-keyed dictionary, so
        /// each key appears at most once.
        /// </summary>
        public abstract System.Threading.Tasks.Task<
            System.Collections.Generic.Dictionary<int, string>> getUserNamesAsync(
            int[] ids,
            Ice.Current current);

        /// <summary>
        /// Routed from "getUserIds"; it is the reverse shape of getUserNamesAsync, keyed by string.
        /// </summary>
        public abstract System.Threading.Tasks.Task<
            System.Collections.Generic.Dictionary<string, int>> getUserIdsAsync(
            string[] names,
            Ice.Current current);

        /// <summary>
        /// Routed from "registerUser"; the dictionary allows one string per UserInfo key.
        /// </summary>
        public abstract System.Threading.Tasks.Task<int> registerUserAsync(
            System.Collections.Generic.Dictionary<UserInfo, string> info,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task unregisterUserAsync(
            int userid,
            Ice.Current current);

        /// <summary>
        /// Routed from "updateRegistration"; it takes userid plus the same dictionary type as
        /// registerUserAsync.
        /// </summary>
        public abstract System.Threading.Tasks.Task updateRegistrationAsync(
            int userid,
            System.Collections.Generic.Dictionary<UserInfo, string> info,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task<
            System.Collections.Generic.Dictionary<UserInfo, string>> getRegistrationAsync(
            int userid,
            Ice.Current current);

        /// <summary>
        /// Routed from "getRegisteredUsers"; it takes one filter string.
        /// </summary>
        public abstract System.Threading.Tasks.Task<
            System.Collections.Generic.Dictionary<int, string>> getRegisteredUsersAsync(
            string filter,
            Ice.Current current);

        /// <summary>
        /// Routed from "verifyPassword"; it yields an int, not a bool.
        /// </summary>
        public abstract System.Threading.Tasks.Task<int> verifyPasswordAsync(
            string name,
            string pw,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task<byte[]> getTextureAsync(
            int userid,
            Ice.Current current);

        /// <summary>
        /// Routed from "setTexture"; it takes the same byte array type that getTextureAsync yields.
        /// </summary>
        public abstract System.Threading.Tasks.Task setTextureAsync(
            int userid,
            byte[] tex,
            Ice.Current current);

        /// <summary>
        /// Routed from "getUptime" on this interface; it is separate from
        /// AsyncMetaDisp_.getUptimeAsync.
        /// </summary>
        public abstract System.Threading.Tasks.Task<int> getUptimeAsync(
            Ice.Current current);

        /// <summary>
        /// Routed from "updateCertificate". All three arguments are strings, so their order is not
        /// checked by the compiler.
        /// </summary>
        public abstract System.Threading.Tasks.Task updateCertificateAsync(
            string certificate,
            string privateKey,
            string passphrase,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task startListeningAsync(
            int userid,
            int channelid,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task stopListeningAsync(
            int userid,
            int channelid,
            Ice.Current current);

        /// <summary>
        /// Routed from "isListening"; it takes userid then channelid, in the same order as
        /// startListeningAsync and stopListeningAsync.
        /// </summary>
        public abstract System.Threading.Tasks.Task<bool> isListeningAsync(
            int userid,
            int channelid,
            Ice.Current current);

        public abstract System.Threading.Tasks.Task<int[]> getListeningChannelsAsync(
            int userid,
            Ice.Current current);

        /// <summary>
        /// Routed from "getListeningUsers"; it takes a channelid and yields an int array, the
        /// reverse of getListeningChannelsAsync.
        /// </summary>
        public abstract System.Threading.Tasks.Task<int[]> getListeningUsersAsync(
            int channelid,
            Ice.Current current);

        /// <summary>
        /// Routed from "sendWelcomeMessage"; it takes an int array of receiver IDs.
        /// </summary>
        public abstract System.Threading.Tasks.Task sendWelcomeMessageAsync(
            int[] receiverUserIDs,
            Ice.Current current);

        #endregion // Slice operations

        #region Skeleton operations

        /// <summary>Indicates the Slice type ID of the most-derived interface supported by this object.</summary>
        /// <returns>The Slice type ID of the most-derived interface.</returns>
        public static string ice_staticId() => "::Murmur::Server";

        /// <inheritdoc/>
        public string ice_id(Ice.Current current) => ice_staticId();

        #region Dispatch

        /// <summary>
        /// An unknown or differently cased name throws OperationNotExistException straight from
        /// this call, before any ValueTask exists, because the method is not async. An arm that
        /// names an AsyncServer skeleton which does not exist will not compile.
        /// </summary>
        public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
        {
            // Each arm passes this servant, as the AsyncMeta skeletons show, so the skeleton can
            // call back into the override. Arm order has no effect, since the string patterns
            // match exactly and no two are equal.
            return request.current.operation switch
            {
                "isRunning" => AsyncServer.iceD_isRunningAsync(this, request),
                "start" => AsyncServer.iceD_startAsync(this, request),
                "stop" => AsyncServer.iceD_stopAsync(this, request),
                "delete" => AsyncServer.iceD_deleteAsync(this, request),
                "id" => AsyncServer.iceD_idAsync(this, request),
                "addCallback" => AsyncServer.iceD_addCallbackAsync(this, request),
                "removeCallback" => AsyncServer.iceD_removeCallbackAsync(this, request),
                "setAuthenticator" => AsyncServer.iceD_setAuthenticatorAsync(this, request),
                "getConf" => AsyncServer.iceD_getConfAsync(this, request),
                "getAllConf" => AsyncServer.iceD_getAllConfAsync(this, request),
                "setConf" => AsyncServer.iceD_setConfAsync(this, request),
                "setSuperuserPassword" => AsyncServer.iceD_setSuperuserPasswordAsync(this, request),
                "getLog" => AsyncServer.iceD_getLogAsync(this, request),
                "getLogLen" => AsyncServer.iceD_getLogLenAsync(this, request),
                "getUsers" => AsyncServer.iceD_getUsersAsync(this, request),
                "getChannels" => AsyncServer.iceD_getChannelsAsync(this, request),
                "getCertificateList" => AsyncServer.iceD_getCertificateListAsync(this, request),
                "getTree" => AsyncServer.iceD_getTreeAsync(this, request),
                "getBans" => AsyncServer.iceD_getBansAsync(this, request),
                "setBans" => AsyncServer.iceD_setBansAsync(this, request),
                "kickUser" => AsyncServer.iceD_kickUserAsync(this, request),
                "getState" => AsyncServer.iceD_getStateAsync(this, request),
                "setState" => AsyncServer.iceD_setStateAsync(this, request),
                "sendMessage" => AsyncServer.iceD_sendMessageAsync(this, request),
                "hasPermission" => AsyncServer.iceD_hasPermissionAsync(this, request),
                "effectivePermissions" => AsyncServer.iceD_effectivePermissionsAsync(this, request),
                "addContextCallback" => AsyncServer.iceD_addContextCallbackAsync(this, request),
                "removeContextCallback" => AsyncServer.iceD_removeContextCallbackAsync(this, request),
                "getChannelState" => AsyncServer.iceD_getChannelStateAsync(this, request),
                "setChannelState" => AsyncServer.iceD_setChannelStateAsync(this, request),
                "removeChannel" => AsyncServer.iceD_removeChannelAsync(this, request),
                "addChannel" => AsyncServer.iceD_addChannelAsync(this, request),
                "sendMessageChannel" => AsyncServer.iceD_sendMessageChannelAsync(this, request),
                "getACL" => AsyncServer.iceD_getACLAsync(this, request),
                "setACL" => AsyncServer.iceD_setACLAsync(this, request),
                "addUserToGroup" => AsyncServer.iceD_addUserToGroupAsync(this, request),
                "removeUserFromGroup" => AsyncServer.iceD_removeUserFromGroupAsync(this, request),
                "redirectWhisperGroup" => AsyncServer.iceD_redirectWhisperGroupAsync(this, request),
                "getUserNames" => AsyncServer.iceD_getUserNamesAsync(this, request),
                "getUserIds" => AsyncServer.iceD_getUserIdsAsync(this, request),
                "registerUser" => AsyncServer.iceD_registerUserAsync(this, request),
                "unregisterUser" => AsyncServer.iceD_unregisterUserAsync(this, request),
                "updateRegistration" => AsyncServer.iceD_updateRegistrationAsync(this, request),
                "getRegistration" => AsyncServer.iceD_getRegistrationAsync(this, request),
                "getRegisteredUsers" => AsyncServer.iceD_getRegisteredUsersAsync(this, request),
                "verifyPassword" => AsyncServer.iceD_verifyPasswordAsync(this, request),
                "getTexture" => AsyncServer.iceD_getTextureAsync(this, request),
                "setTexture" => AsyncServer.iceD_setTextureAsync(this, request),
                "getUptime" => AsyncServer.iceD_getUptimeAsync(this, request),
                "updateCertificate" => AsyncServer.iceD_updateCertificateAsync(this, request),
                "startListening" => AsyncServer.iceD_startListeningAsync(this, request),
                "stopListening" => AsyncServer.iceD_stopListeningAsync(this, request),
                "isListening" => AsyncServer.iceD_isListeningAsync(this, request),
                "getListeningChannels" => AsyncServer.iceD_getListeningChannelsAsync(this, request),
                "getListeningUsers" => AsyncServer.iceD_getListeningUsersAsync(this, request),
                "sendWelcomeMessage" => AsyncServer.iceD_sendWelcomeMessageAsync(this, request),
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
