#pragma warning disable 1591

#nullable enable

namespace Murmur
{
    /// <summary>
    /// The Slice type id binds this C# interface to ::Murmur::Server, so the Ice runtime can
    /// associate requests for that type with classes implementing it.
    /// </summary>
    [Ice.SliceTypeId("::Murmur::Server")]
    public interface AsyncServer : Ice.Object
    {
        /// <summary>
        /// Every operation returns a Task and takes the request's Ice.Current as its last argument.
        /// The routines below await that Task before building the reply, so an implementation may
        /// finish its work asynchronously, and the reply is sent only once it completes.
        /// </summary>
        global::System.Threading.Tasks.Task<bool> isRunningAsync(Ice.Current current);

        /// <summary>
        /// start, stop and delete take no arguments and return nothing. Their routines differ from
        /// isRunning's only in the non-idempotent check and the empty reply.
        /// </summary>
        global::System.Threading.Tasks.Task startAsync(Ice.Current current);

        global::System.Threading.Tasks.Task stopAsync(Ice.Current current);

        global::System.Threading.Tasks.Task deleteAsync(Ice.Current current);

        global::System.Threading.Tasks.Task<int> idAsync(Ice.Current current);

        /// <summary>
        /// The callback is received as a proxy, so the implementation gets a remote reference it
        /// can invoke later, not a local object.
        /// </summary>
        global::System.Threading.Tasks.Task addCallbackAsync(ServerCallbackPrx cb, Ice.Current current);

        global::System.Threading.Tasks.Task removeCallbackAsync(ServerCallbackPrx cb, Ice.Current current);

        global::System.Threading.Tasks.Task setAuthenticatorAsync(ServerAuthenticatorPrx auth, Ice.Current current);

        /// <summary>
        /// Any string key can arrive here: the routine passes it on without checking it, so unknown
        /// keys are handled, or rejected, by the implementation.
        /// </summary>
        global::System.Threading.Tasks.Task<string> getConfAsync(string key, Ice.Current current);

        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, string>> getAllConfAsync(Ice.Current current);

        global::System.Threading.Tasks.Task setConfAsync(string key, string value, Ice.Current current);

        global::System.Threading.Tasks.Task setSuperuserPasswordAsync(string pw, Ice.Current current);

        /// <summary>
        /// first and last arrive as two ints in that order and are passed on unchecked. Range
        /// handling, such as first greater than last or negative values, is therefore left to the
        /// implementation.
        /// </summary>
        global::System.Threading.Tasks.Task<LogEntry[]> getLogAsync(int first, int last, Ice.Current current);

        global::System.Threading.Tasks.Task<int> getLogLenAsync(Ice.Current current);

        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<int, User>> getUsersAsync(Ice.Current current);

        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<int, Channel>> getChannelsAsync(Ice.Current current);

        /// <summary>
        /// The jagged array is written as a sequence of byte sequences by CertificateListHelper,
        /// one inner array per element.
        /// </summary>
        global::System.Threading.Tasks.Task<byte[][]> getCertificateListAsync(int session, Ice.Current current);

        /// <summary>
        /// Tree is marshaled as a class value. This is why its routine, unlike the struct-returning
        /// ones, adds a writePendingValues step.
        /// </summary>
        global::System.Threading.Tasks.Task<Tree> getTreeAsync(Ice.Current current);

        global::System.Threading.Tasks.Task<Ban[]> getBansAsync(Ice.Current current);

        global::System.Threading.Tasks.Task setBansAsync(Ban[] bans, Ice.Current current);

        global::System.Threading.Tasks.Task kickUserAsync(int session, string reason, Ice.Current current);

        /// <summary>
        /// User is passed and returned as a struct, written with User.ice_write and read with the
        /// User stream constructor.
        /// </summary>
        global::System.Threading.Tasks.Task<User> getStateAsync(int session, Ice.Current current);

        global::System.Threading.Tasks.Task setStateAsync(User state, Ice.Current current);

        global::System.Threading.Tasks.Task sendMessageAsync(int session, string text, Ice.Current current);

        /// <summary>
        /// Although it only returns a bool, this operation is dispatched with the non-idempotent
        /// check, so a caller must not send it flagged as idempotent.
        /// </summary>
        global::System.Threading.Tasks.Task<bool> hasPermissionAsync(int session, int channelid, int perm, Ice.Current current);

        global::System.Threading.Tasks.Task<int> effectivePermissionsAsync(int session, int channelid, Ice.Current current);

        /// <summary>
        /// Five arguments travel in this exact order, with the callback proxy between the two
        /// strings and the trailing int ctx.
        /// </summary>
        global::System.Threading.Tasks.Task addContextCallbackAsync(int session, string action, string text, ServerContextCallbackPrx cb, int ctx, Ice.Current current);

        global::System.Threading.Tasks.Task removeContextCallbackAsync(ServerContextCallbackPrx cb, Ice.Current current);

        global::System.Threading.Tasks.Task<Channel> getChannelStateAsync(int channelid, Ice.Current current);

        global::System.Threading.Tasks.Task setChannelStateAsync(Channel state, Ice.Current current);

        global::System.Threading.Tasks.Task removeChannelAsync(int channelid, Ice.Current current);

        global::System.Threading.Tasks.Task<int> addChannelAsync(string name, int parent, Ice.Current current);

        global::System.Threading.Tasks.Task sendMessageChannelAsync(int channelid, bool tree, string text, Ice.Current current);

        /// <summary>
        /// Server_GetACLResult bundles three results. Its routine writes acls, groups and inherit
        /// in that order, which matches the order setACLAsync's arguments are read after channelid.
        /// </summary>
        global::System.Threading.Tasks.Task<Server_GetACLResult> getACLAsync(int channelid, Ice.Current current);

        global::System.Threading.Tasks.Task setACLAsync(int channelid, ACL[] acls, Group[] groups, bool inherit, Ice.Current current);

        global::System.Threading.Tasks.Task addUserToGroupAsync(int channelid, int session, string group, Ice.Current current);

        global::System.Threading.Tasks.Task removeUserFromGroupAsync(int channelid, int session, string group, Ice.Current current);

        global::System.Threading.Tasks.Task redirectWhisperGroupAsync(int session, string source, string target, Ice.Current current);

        /// <summary>
        /// getUserNames and getUserIds are inverse lookups: one takes ids and returns an id-to-name
        /// map, the other takes names and returns a name-to-id map.
        /// </summary>
        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<int, string>> getUserNamesAsync(int[] ids, Ice.Current current);

        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, int>> getUserIdsAsync(string[] names, Ice.Current current);

        /// <summary>
        /// The registration data arrives as a map keyed by UserInfo. The routine writes the int the
        /// implementation returns as the whole reply.
        /// </summary>
        global::System.Threading.Tasks.Task<int> registerUserAsync(global::System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current);

        global::System.Threading.Tasks.Task unregisterUserAsync(int userid, Ice.Current current);

        global::System.Threading.Tasks.Task updateRegistrationAsync(int userid, global::System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current);

        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<UserInfo, string>> getRegistrationAsync(int userid, Ice.Current current);

        global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<int, string>> getRegisteredUsersAsync(string filter, Ice.Current current);

        /// <summary>
        /// The name and password strings are read in that order and the int result is returned as
        /// is. The routine attaches no meaning to any particular value.
        /// </summary>
        global::System.Threading.Tasks.Task<int> verifyPasswordAsync(string name, string pw, Ice.Current current);

        global::System.Threading.Tasks.Task<byte[]> getTextureAsync(int userid, Ice.Current current);

        global::System.Threading.Tasks.Task setTextureAsync(int userid, byte[] tex, Ice.Current current);

        global::System.Threading.Tasks.Task<int> getUptimeAsync(Ice.Current current);

        /// <summary>
        /// All three values are plain strings read in the order certificate, privateKey,
        /// passphrase. Passing them in another order would hand each to the wrong parameter.
        /// </summary>
        global::System.Threading.Tasks.Task updateCertificateAsync(string certificate, string privateKey, string passphrase, Ice.Current current);

        /// <summary>
        /// These listening operations identify the user by userid, unlike the session-based ones
        /// above, and none of their routines performs the non-idempotent check.
        /// </summary>
        global::System.Threading.Tasks.Task startListeningAsync(int userid, int channelid, Ice.Current current);

        global::System.Threading.Tasks.Task stopListeningAsync(int userid, int channelid, Ice.Current current);

        global::System.Threading.Tasks.Task<bool> isListeningAsync(int userid, int channelid, Ice.Current current);

        global::System.Threading.Tasks.Task<int[]> getListeningChannelsAsync(int userid, Ice.Current current);

        global::System.Threading.Tasks.Task<int[]> getListeningUsersAsync(int channelid, Ice.Current current);

        /// <summary>
        /// The receivers arrive as an id sequence read by IdListHelper. An empty array is passed
        /// through unchanged.
        /// </summary>
        global::System.Threading.Tasks.Task sendWelcomeMessageAsync(int[] receiverUserIDs, Ice.Current current);

        /// <summary>
        /// Dispatches isRunning. The request carries no arguments, so only the empty encapsulation
        /// is skipped before awaiting the implementation, and the bool result becomes the sole
        /// value in the reply. EditorBrowsable Never hides these routines from code completion
        /// while keeping them reachable from the dispatch code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_isRunningAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            // Even with no parameters the input stream holds an encapsulation, which has to be
            // consumed before the request is considered read.
            request.inputStream.skipEmptyEncapsulation();
            // ConfigureAwait(false) lets the continuation that builds the reply run on any thread
            // rather than on a captured synchronization context.
            bool returnValue = await obj.isRunningAsync(request.current).ConfigureAwait(false);
            // The result and a writer lambda are passed separately. The lambda is later invoked
            // with the reply's output stream and that same value to marshal it.
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ostr.writeBool(ret));
        }

        /// <summary>
        /// Dispatches start, with no arguments and an empty reply. Order matters: the mode check
        /// runs first, then the empty encapsulation is skipped, and only then is the implementation
        /// awaited.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_startAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            // start is not treated as idempotent, so a request flagged as idempotent is rejected
            // here before the input stream is touched or the implementation runs.
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            request.inputStream.skipEmptyEncapsulation();
            await obj.startAsync(request.current).ConfigureAwait(false);
            // An empty reply signals completion only. If startAsync throws, this line is never
            // reached and the exception propagates out of the routine.
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches stop with exactly the same sequence as the start routine: mode check,
        /// empty-encapsulation skip, await, empty reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_stopAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            request.inputStream.skipEmptyEncapsulation();
            await obj.stopAsync(request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches delete, again with the non-idempotent check first. A retried delete that
        /// arrives flagged as idempotent fails at the check rather than reaching deleteAsync twice.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_deleteAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            request.inputStream.skipEmptyEncapsulation();
            await obj.deleteAsync(request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches id. There are no arguments and no mode check, and the int result from idAsync
        /// is written with writeInt as the whole reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_idAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            request.inputStream.skipEmptyEncapsulation();
            int returnValue = await obj.idAsync(request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ostr.writeInt(ret));
        }

        /// <summary>
        /// Dispatches addCallback: one proxy argument, a non-idempotent check, and an empty reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_addCallbackAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            // startEncapsulation and endEncapsulation bracket the argument reads. Everything
            // between them must be read in the order the caller wrote it.
            istr.startEncapsulation();
            // ServerCallbackPrxHelper.read decodes a proxy from the stream, so the implementation
            // receives a remote reference to the caller's callback object.
            ServerCallbackPrx iceP_cb = ServerCallbackPrxHelper.read(istr);
            istr.endEncapsulation();
            await obj.addCallbackAsync(iceP_cb, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches removeCallback. It reads the same proxy type as the addCallback routine and
        /// passes it to removeCallbackAsync, also behind the non-idempotent check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_removeCallbackAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            ServerCallbackPrx iceP_cb = ServerCallbackPrxHelper.read(istr);
            istr.endEncapsulation();
            await obj.removeCallbackAsync(iceP_cb, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches setAuthenticator. The single argument is a ServerAuthenticatorPrx read from
        /// the encapsulation, and the reply is empty.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setAuthenticatorAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The authenticator is read through its own helper because its proxy type differs from
            // the callback proxies read by the routines above.
            ServerAuthenticatorPrx auth = ServerAuthenticatorPrxHelper.read(istr);
            istr.endEncapsulation();
            await obj.setAuthenticatorAsync(auth, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches getConf: one string key in, one string value out. No mode check is made, so
        /// idempotent retries are accepted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getConfAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            string key = istr.readString();
            istr.endEncapsulation();
            string returnValue = await obj.getConfAsync(key, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ostr.writeString(ret));
        }

        /// <summary>
        /// Dispatches getAllConf. No arguments are read, and the whole string-to-string dictionary
        /// from the implementation is written by ConfigMapHelper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getAllConfAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            request.inputStream.skipEmptyEncapsulation();
            global::System.Collections.Generic.Dictionary<string, string> returnValue = await obj.getAllConfAsync(request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ConfigMapHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches setConf. There is no non-idempotent check, so a request flagged idempotent
        /// reaches the implementation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setConfAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // key is read before value. If the reads were swapped, a call setting key "a" to "b"
            // would reach setConfAsync as key "b" with value "a".
            string key = istr.readString();
            string value = istr.readString();
            istr.endEncapsulation();
            await obj.setConfAsync(key, value, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches setSuperuserPassword: one string read and passed to the implementation
        /// exactly as decoded, followed by an empty reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setSuperuserPasswordAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            string pw = istr.readString();
            istr.endEncapsulation();
            await obj.setSuperuserPasswordAsync(pw, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches getLog. Two ints are read, and the LogEntry array the implementation returns
        /// is written by LogListHelper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getLogAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // Read order fixes the meaning: a call with first 0 and last 10 is decoded as first =
            // 0, then last = 10, and reaches getLogAsync(0, 10, current).
            int first = istr.readInt();
            int last = istr.readInt();
            istr.endEncapsulation();
            LogEntry[] returnValue = await obj.getLogAsync(first, last, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => LogListHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches getLogLen. There are no arguments, and the int length is written with
        /// writeInt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getLogLenAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            request.inputStream.skipEmptyEncapsulation();
            int returnValue = await obj.getLogLenAsync(request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ostr.writeInt(ret));
        }

        /// <summary>
        /// Dispatches getUsers. No arguments are read, and the int-keyed User dictionary is written
        /// by UserMapHelper, which handles each User struct.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getUsersAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            request.inputStream.skipEmptyEncapsulation();
            global::System.Collections.Generic.Dictionary<int, User> returnValue = await obj.getUsersAsync(request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => UserMapHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches getChannels in the same shape as getUsers, with ChannelMapHelper writing the
        /// int-keyed Channel dictionary.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getChannelsAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            request.inputStream.skipEmptyEncapsulation();
            global::System.Collections.Generic.Dictionary<int, Channel> returnValue = await obj.getChannelsAsync(request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ChannelMapHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches getCertificateList. One int session is read, and the byte[][] result is
        /// written by CertificateListHelper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getCertificateListAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int session = istr.readInt();
            istr.endEncapsulation();
            byte[][] returnValue = await obj.getCertificateListAsync(session, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => CertificateListHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches getTree. It has no arguments and, unlike the other getters, returns a class
        /// value that needs the two-step write below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getTreeAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            request.inputStream.skipEmptyEncapsulation();
            Tree returnValue = await obj.getTreeAsync(request.current).ConfigureAwait(false);
            // writeValue records the Tree instance, and writePendingValues then flushes the queued
            // class instances into the reply. Without the second call the reply would carry a
            // reference with no instance data.
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => { ostr.writeValue(ret); ostr.writePendingValues(); });
        }

        /// <summary>
        /// Dispatches getBans. The Ban array from the implementation is written as one sequence by
        /// BanListHelper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getBansAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            request.inputStream.skipEmptyEncapsulation();
            Ban[] returnValue = await obj.getBansAsync(request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => BanListHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches setBans. BanListHelper reads the whole sequence in one call, and the
        /// resulting array is passed to setBansAsync as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setBansAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            Ban[] bans = BanListHelper.read(istr);
            istr.endEncapsulation();
            await obj.setBansAsync(bans, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches kickUser. The non-idempotent check comes first, then an int session and a
        /// string reason are read in that order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_kickUserAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            int session = istr.readInt();
            string reason = istr.readString();
            istr.endEncapsulation();
            await obj.kickUserAsync(session, reason, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches getState. One int session is read, and the returned User struct is written
        /// field by field with User.ice_write, so no pending-value step follows.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getStateAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int session = istr.readInt();
            istr.endEncapsulation();
            User returnValue = await obj.getStateAsync(session, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => User.ice_write(ostr, ret));
        }

        /// <summary>
        /// Dispatches setState. There is no mode check, and the argument is a User struct rebuilt
        /// from the stream.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setStateAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            // new User(istr) reads the struct's fields directly from the encapsulation. It is the
            // counterpart of User.ice_write in the getState routine, so both must follow the same
            // field layout.
            User state = new User(istr);
            istr.endEncapsulation();
            await obj.setStateAsync(state, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches sendMessage behind the non-idempotent check. An int session precedes the
        /// string text on the wire.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_sendMessageAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            int session = istr.readInt();
            string text = istr.readString();
            istr.endEncapsulation();
            await obj.sendMessageAsync(session, text, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches hasPermission. The non-idempotent check runs even though only a bool is
        /// returned, because the operation is dispatched as non-idempotent.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_hasPermissionAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            // The three ints are positional. For example, the stream 5, 0, 4 decodes to session 5,
            // channelid 0, perm 4, and reaches hasPermissionAsync(5, 0, 4, current).
            int session = istr.readInt();
            int channelid = istr.readInt();
            int perm = istr.readInt();
            istr.endEncapsulation();
            bool returnValue = await obj.hasPermissionAsync(session, channelid, perm, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ostr.writeBool(ret));
        }

        /// <summary>
        /// Dispatches effectivePermissions. It reads the same leading session and channelid ints as
        /// hasPermission but no perm, makes no mode check, and writes the int result with writeInt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_effectivePermissionsAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int session = istr.readInt();
            int channelid = istr.readInt();
            istr.endEncapsulation();
            int returnValue = await obj.effectivePermissionsAsync(session, channelid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ostr.writeInt(ret));
        }

        /// <summary>
        /// Dispatches addContextCallback, the routine with the longest argument list, behind the
        /// non-idempotent check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_addContextCallbackAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            int session = istr.readInt();
            string action = istr.readString();
            string text = istr.readString();
            // The proxy is read between the two strings and the trailing int ctx. Moving this read
            // would misalign every value after it.
            ServerContextCallbackPrx cb = ServerContextCallbackPrxHelper.read(istr);
            int ctx = istr.readInt();
            istr.endEncapsulation();
            await obj.addContextCallbackAsync(session, action, text, cb, ctx, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches removeContextCallback. Only the ServerContextCallbackPrx is read, with the
        /// same helper as in addContextCallback, and the reply is empty.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_removeContextCallbackAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            ServerContextCallbackPrx cb = ServerContextCallbackPrxHelper.read(istr);
            istr.endEncapsulation();
            await obj.removeContextCallbackAsync(cb, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches getChannelState. One int channelid is read, and the Channel struct is written
        /// with Channel.ice_write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getChannelStateAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int channelid = istr.readInt();
            istr.endEncapsulation();
            Channel returnValue = await obj.getChannelStateAsync(channelid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => Channel.ice_write(ostr, ret));
        }

        /// <summary>
        /// Dispatches setChannelState. A Channel struct is rebuilt from the stream with its stream
        /// constructor, the counterpart of Channel.ice_write, and there is no mode check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setChannelStateAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            Channel state = new Channel(istr);
            istr.endEncapsulation();
            await obj.setChannelStateAsync(state, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches removeChannel. The non-idempotent check comes first, then a single int
        /// channelid is read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_removeChannelAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            int channelid = istr.readInt();
            istr.endEncapsulation();
            await obj.removeChannelAsync(channelid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches addChannel behind the non-idempotent check. The string name is read before
        /// the int parent, and the int the implementation returns is written with writeInt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_addChannelAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            string name = istr.readString();
            int parent = istr.readInt();
            istr.endEncapsulation();
            int returnValue = await obj.addChannelAsync(name, parent, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ostr.writeInt(ret));
        }

        /// <summary>
        /// Dispatches sendMessageChannel. The values are read in the order channelid int, tree
        /// bool, then text string, and the bool sits between the two other values on the wire.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_sendMessageChannelAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            int channelid = istr.readInt();
            bool tree = istr.readBool();
            string text = istr.readString();
            istr.endEncapsulation();
            await obj.sendMessageChannelAsync(channelid, tree, text, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches getACL. One int channelid is read, and the three-part result is written by
        /// the lambda below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getACLAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int channelid = istr.readInt();
            istr.endEncapsulation();
            Server_GetACLResult returnValue = await obj.getACLAsync(channelid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) =>
                {
                    // The fields are written in the order acls, groups, inherit. A reader on the
                    // other side must take them in that order, the same one used by the setACL
                    // routine.
                    ACLListHelper.write(ostr, ret.acls);
                    GroupListHelper.write(ostr, ret.groups);
                    ostr.writeBool(ret.inherit);
                });
        }

        /// <summary>
        /// Dispatches setACL. There is no mode check, and four values are read that together
        /// replace a channel's ACL data through setACLAsync.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setACLAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int channelid = istr.readInt();
            // After channelid, the two sequences and the bool are read in the order acls, groups,
            // inherit, matching how the getACL routine writes them.
            ACL[] acls = ACLListHelper.read(istr);
            Group[] groups = GroupListHelper.read(istr);
            bool inherit = istr.readBool();
            istr.endEncapsulation();
            await obj.setACLAsync(channelid, acls, groups, inherit, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches addUserToGroup. The values are read in the order channelid int, session int,
        /// group string, and there is no mode check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_addUserToGroupAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int channelid = istr.readInt();
            // channelid comes before session here. For example, the stream 3, 12, "admin" reaches
            // addUserToGroupAsync(3, 12, "admin", current).
            int session = istr.readInt();
            string group = istr.readString();
            istr.endEncapsulation();
            await obj.addUserToGroupAsync(channelid, session, group, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches removeUserFromGroup with the same argument order as addUserToGroup:
        /// channelid, session, group.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_removeUserFromGroupAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int channelid = istr.readInt();
            int session = istr.readInt();
            string group = istr.readString();
            istr.endEncapsulation();
            await obj.removeUserFromGroupAsync(channelid, session, group, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches redirectWhisperGroup. The values are read in the order session int, source
        /// string, target string, so source and target are told apart only by their position.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_redirectWhisperGroupAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int session = istr.readInt();
            string source = istr.readString();
            string target = istr.readString();
            istr.endEncapsulation();
            await obj.redirectWhisperGroupAsync(session, source, target, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches getUserNames. IdListHelper reads the int array, and NameMapHelper writes the
        /// int-to-string dictionary returned for it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getUserNamesAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int[] ids = IdListHelper.read(istr);
            istr.endEncapsulation();
            global::System.Collections.Generic.Dictionary<int, string> returnValue = await obj.getUserNamesAsync(ids, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => NameMapHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches getUserIds, the inverse of getUserNames. NameListHelper reads the names, and
        /// IdMapHelper writes the string-to-int dictionary.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getUserIdsAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            string[] names = NameListHelper.read(istr);
            istr.endEncapsulation();
            global::System.Collections.Generic.Dictionary<string, int> returnValue = await obj.getUserIdsAsync(names, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => IdMapHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches registerUser behind the non-idempotent check. The UserInfo-keyed map is read
        /// by UserInfoMapHelper, and the int result is written with writeInt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_registerUserAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            global::System.Collections.Generic.Dictionary<UserInfo, string> info = UserInfoMapHelper.read(istr);
            istr.endEncapsulation();
            int returnValue = await obj.registerUserAsync(info, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ostr.writeInt(ret));
        }

        /// <summary>
        /// Dispatches unregisterUser. The non-idempotent check runs, then one int userid is read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_unregisterUserAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            var istr = request.inputStream;
            istr.startEncapsulation();
            int userid = istr.readInt();
            istr.endEncapsulation();
            await obj.unregisterUserAsync(userid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches updateRegistration. Unlike registerUser there is no mode check. userid is
        /// read before the UserInfo map.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_updateRegistrationAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int userid = istr.readInt();
            global::System.Collections.Generic.Dictionary<UserInfo, string> info = UserInfoMapHelper.read(istr);
            istr.endEncapsulation();
            await obj.updateRegistrationAsync(userid, info, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches getRegistration. One int userid is read, and the UserInfo-keyed map is
        /// written with the same UserInfoMapHelper that registerUser uses for reading.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getRegistrationAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int userid = istr.readInt();
            istr.endEncapsulation();
            global::System.Collections.Generic.Dictionary<UserInfo, string> returnValue = await obj.getRegistrationAsync(userid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => UserInfoMapHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches getRegisteredUsers. A single string filter is read and passed on unchanged,
        /// and the result is written with NameMapHelper, the same writer getUserNames uses.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getRegisteredUsersAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            string filter = istr.readString();
            istr.endEncapsulation();
            global::System.Collections.Generic.Dictionary<int, string> returnValue = await obj.getRegisteredUsersAsync(filter, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => NameMapHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches verifyPassword. The name is read before pw, and the int the implementation
        /// returns is written with writeInt as the whole reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_verifyPasswordAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            string name = istr.readString();
            string pw = istr.readString();
            istr.endEncapsulation();
            int returnValue = await obj.verifyPasswordAsync(name, pw, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ostr.writeInt(ret));
        }

        /// <summary>
        /// Dispatches getTexture. One int userid is read, and TextureHelper writes the returned
        /// byte array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getTextureAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int userid = istr.readInt();
            istr.endEncapsulation();
            byte[] returnValue = await obj.getTextureAsync(userid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => TextureHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches setTexture. userid is read first, then TextureHelper reads the byte array,
        /// which is passed to setTextureAsync.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setTextureAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int userid = istr.readInt();
            byte[] tex = TextureHelper.read(istr);
            istr.endEncapsulation();
            await obj.setTextureAsync(userid, tex, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches getUptime. There are no arguments, and the int from the implementation is
        /// written with writeInt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getUptimeAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            request.inputStream.skipEmptyEncapsulation();
            int returnValue = await obj.getUptimeAsync(request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ostr.writeInt(ret));
        }

        /// <summary>
        /// Dispatches updateCertificate. Three strings are read and passed on, followed by an empty
        /// reply and no mode check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_updateCertificateAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            string certificate = istr.readString();
            string privateKey = istr.readString();
            string passphrase = istr.readString();
            istr.endEncapsulation();
            await obj.updateCertificateAsync(certificate, privateKey, passphrase, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches startListening. userid is read before channelid, and the reply is empty.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_startListeningAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            // For example, the stream 7, 2 reaches startListeningAsync(7, 2, current), with 7
            // taken as the user and 2 as the channel.
            var istr = request.inputStream;
            istr.startEncapsulation();
            int userid = istr.readInt();
            int channelid = istr.readInt();
            istr.endEncapsulation();
            await obj.startListeningAsync(userid, channelid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches stopListening with the same userid-then-channelid order as startListening.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_stopListeningAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int userid = istr.readInt();
            int channelid = istr.readInt();
            istr.endEncapsulation();
            await obj.stopListeningAsync(userid, channelid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Dispatches isListening. It reads the same userid and channelid pair as startListening
        /// and writes the bool result with writeBool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_isListeningAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int userid = istr.readInt();
            int channelid = istr.readInt();
            istr.endEncapsulation();
            bool returnValue = await obj.isListeningAsync(userid, channelid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => ostr.writeBool(ret));
        }

        /// <summary>
        /// Dispatches getListeningChannels. One int userid is read, and IntListHelper writes the
        /// int array of results.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getListeningChannelsAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int userid = istr.readInt();
            istr.endEncapsulation();
            int[] returnValue = await obj.getListeningChannelsAsync(userid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => IntListHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches getListeningUsers. One int channelid is read, and the resulting int array is
        /// written with IntListHelper, as in getListeningChannels.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getListeningUsersAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int channelid = istr.readInt();
            istr.endEncapsulation();
            int[] returnValue = await obj.getListeningUsersAsync(channelid, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createOutgoingResponse(
                request.current,
                returnValue,
                (ostr, ret) => IntListHelper.write(ostr, ret));
        }

        /// <summary>
        /// Dispatches sendWelcomeMessage. The receiver ids are read with IdListHelper and passed to
        /// the implementation, followed by an empty reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_sendWelcomeMessageAsync(
            AsyncServer obj,
            Ice.IncomingRequest request)
        {
            var istr = request.inputStream;
            istr.startEncapsulation();
            int[] receiverUserIDs = IdListHelper.read(istr);
            istr.endEncapsulation();
            await obj.sendWelcomeMessageAsync(receiverUserIDs, request.current).ConfigureAwait(false);
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }
    }
}
