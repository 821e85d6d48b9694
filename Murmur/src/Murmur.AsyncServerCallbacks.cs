/*
 * Exposes four Murmur callback and authenticator services to Ice clients as asynchronous
 * server-side handlers. Each interface declares the operations an implementation must supply,
 * together with protected static helpers. Each helper reads one request's parameters from the
 * incoming stream, awaits the implementation, and builds the reply. Each abstract Disp_ class is
 * the base a concrete servant derives from. Its dispatchAsync matches the requested operation name
 * to the right helper, passing itself as the target. Parameters must be read, and results written,
 * in the exact order the remote peer uses, or decoding fails.
 */
namespace Murmur
{
    /// <summary>
    /// Callback interface for servers. Servers will notify the registered
    /// callbacks about various events.
    /// </summary>
    [Ice.SliceTypeId("::Murmur::ServerCallback")]
    public interface AsyncServerCallback : Ice.Object
    {
        /// <summary>
        /// Called when a client connects to the server.
        /// </summary>
        /// <param name="state">Information about the connecting user.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task userConnectedAsync(
            User state,
            Ice.Current current);

        /// <summary>
        /// Called when a client disconnects from the server.
        /// </summary>
        /// <param name="state">Information about the disconnecting user.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task userDisconnectedAsync(User state, Ice.Current current);

        /// <summary>
        /// Called when a client changes its state.
        /// </summary>
        /// <param name="state">Current information on the user.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task userStateChangedAsync(User state, Ice.Current current);

        /// <summary>
        /// Called when a user emits a text message.
        /// </summary>
        /// <param name="state">User that send the message.</param>
        /// <param name="message">Actual text message.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task userTextMessageAsync(
            User state,
            TextMessage message,
            Ice.Current current);

        /// <summary>
        /// Called when a new channel is created.
        /// </summary>
        /// <param name="state">State of the new channel.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task channelCreatedAsync(Channel state, Ice.Current current);

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="state">State of the removed channel.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task channelRemovedAsync(Channel state, Ice.Current current);

        /// <summary>
        /// Called if the state of a channel has changed.
        /// </summary>
        /// <param name="state">New state of the channel.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task channelStateChangedAsync(Channel state, Ice.Current current);

        /// <summary>
        /// Handles an incoming userConnected request for the given servant. The operation has no
        /// return value, so its only job is to decode one User, hand it to the implementation, and
        /// send an empty reply once the returned task completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_userConnectedAsync(
            AsyncServerCallback obj,
            Ice.IncomingRequest request)
        {
            // The request owns the stream. All reads must happen before the implementation is
            // awaited, so that a decoding failure surfaces before any user code runs.
            Ice.InputStream istr = request.inputStream;
            // The parameters sit inside an encapsulation, so reads must be bracketed by
            // startEncapsulation and endEncapsulation. Reading outside that pair, or leaving it
            // unclosed, desynchronises the stream.
            istr.startEncapsulation();
                Murmur.User iceP_state = new Murmur.User(istr);
            istr.endEncapsulation();
            // ConfigureAwait(false) keeps the continuation off any captured synchronization
            // context, so the reply can be built on whatever thread finishes the implementation's
            // task. An exception from the task propagates out of this helper's ValueTask.
            await obj.userConnectedAsync(
                iceP_state,
                request.current)
                .ConfigureAwait(false);

            // The reply carries no payload. It is only created after the awaited task completes,
            // so the caller learns the callback has finished.
            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Same pattern as userConnected: decodes one User, awaits userDisconnectedAsync, and
        /// returns an empty reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_userDisconnectedAsync(
            AsyncServerCallback obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                Murmur.User iceP_state = new Murmur.User(istr);
            istr.endEncapsulation();
            await obj.userDisconnectedAsync(
                iceP_state,
                request.current)
                .ConfigureAwait(false);

            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Same pattern as userConnected: one User in, nothing out. The implementation receives the
        /// user's state as decoded from this request.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_userStateChangedAsync(
            AsyncServerCallback obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                Murmur.User iceP_state = new Murmur.User(istr);
            istr.endEncapsulation();
            await obj.userStateChangedAsync(
                iceP_state,
                request.current)
                .ConfigureAwait(false);

            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Decodes two parameters for userTextMessage. The User comes first and the TextMessage
        /// second, matching the order the sender wrote them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_userTextMessageAsync(
            AsyncServerCallback obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                Murmur.User iceP_state = new Murmur.User(istr);
                // Must stay after the User read. Swapping the two constructions would parse the
                // user bytes as a message and break decoding.
                Murmur.TextMessage iceP_message = new Murmur.TextMessage(istr);
            istr.endEncapsulation();
            await obj.userTextMessageAsync(
                iceP_state,
                iceP_message,
                request.current)
                .ConfigureAwait(false);

            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Channel counterpart of the user handlers: decodes one Channel, awaits
        /// channelCreatedAsync, and returns an empty reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_channelCreatedAsync(
            AsyncServerCallback obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                Murmur.Channel iceP_state = new Murmur.Channel(istr);
            istr.endEncapsulation();
            await obj.channelCreatedAsync(
                iceP_state,
                request.current)
                .ConfigureAwait(false);

            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Same shape as channelCreated, but routes the decoded Channel to channelRemovedAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_channelRemovedAsync(
            AsyncServerCallback obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                Murmur.Channel iceP_state = new Murmur.Channel(istr);
            istr.endEncapsulation();
            await obj.channelRemovedAsync(
                iceP_state,
                request.current)
                .ConfigureAwait(false);

            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }

        /// <summary>
        /// Same shape as the other channel handlers, routing to channelStateChangedAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_channelStateChangedAsync(
            AsyncServerCallback obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                Murmur.Channel iceP_state = new Murmur.Channel(istr);
            istr.endEncapsulation();
            await obj.channelStateChangedAsync(
                iceP_state,
                request.current)
                .ConfigureAwait(false);

            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }
    }

    /// <summary>
    /// Base class for a ServerCallback servant. A subclass implements the seven abstract callbacks,
    /// and this class supplies the type id and the request routing. The abstract re-declarations
    /// make the interface methods public members that a derived class overrides.
    /// </summary>
    public abstract class AsyncServerCallbackDisp_ : AsyncServerCallback, Ice.Object
    {
        public abstract System.Threading.Tasks.Task userConnectedAsync(
            User state,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task userDisconnectedAsync(
            User state,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task userStateChangedAsync(
            User state,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task userTextMessageAsync(
            User state,
            TextMessage message,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task channelCreatedAsync(
            Channel state,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task channelRemovedAsync(
            Channel state,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task channelStateChangedAsync(
            Channel state,
            Ice.Current current);

        /// <summary>
        /// Returns the same type id as the interface's SliceTypeId attribute. The two must match
        /// for type queries such as ice_isA and ice_id to agree.
        /// </summary>
        public static string ice_staticId()
        {
            return "::Murmur::ServerCallback";
        }

        /// <summary>
        /// Ignores the Current argument and always reports the static id, so a derived class
        /// reports this base's id unless it provides its own.
        /// </summary>
        public string ice_id(Ice.Current current)
        {
            return ice_staticId();
        }

        /// <summary>
        /// Entry point the Ice runtime calls for each request on this servant. The operation name
        /// in request.current chooses the handler, and this servant is passed as the target.
        /// </summary>
        public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
        {
            // Names are matched exactly and case-sensitively. The ice_* entries serve the standard
            // Ice object operations through Ice.Object's helpers. Any other name, including a
            // misspelled one, throws OperationNotExistException. A new callback therefore needs
            // both a static helper and a case here.
            return request.current.operation switch
            {
                "channelCreated" => AsyncServerCallback.iceD_channelCreatedAsync(this, request),
                "channelRemoved" => AsyncServerCallback.iceD_channelRemovedAsync(this, request),
                "channelStateChanged" => AsyncServerCallback.iceD_channelStateChangedAsync(this, request),
                "ice_id" => Ice.Object.iceD_ice_idAsync(this, request),
                "ice_ids" => Ice.Object.iceD_ice_idsAsync(this, request),
                "ice_isA" => Ice.Object.iceD_ice_isAAsync(this, request),
                "ice_ping" => Ice.Object.iceD_ice_pingAsync(this, request),
                "userConnected" => AsyncServerCallback.iceD_userConnectedAsync(this, request),
                "userDisconnected" => AsyncServerCallback.iceD_userDisconnectedAsync(this, request),
                "userStateChanged" => AsyncServerCallback.iceD_userStateChangedAsync(this, request),
                "userTextMessage" => AsyncServerCallback.iceD_userTextMessageAsync(this, request),
                _ => throw new Ice.OperationNotExistException()
            };
        }
    }

    /// <summary>
    /// Represents expanded actions a user may run on the server.
    /// </summary>
    [Ice.SliceTypeId("::Murmur::ServerContextCallback")]
    public interface AsyncServerContextCallback : Ice.Object
    {
        /// <summary>
        /// Called when a user triggeres a context action.
        /// </summary>
        /// <param name="action">The action identifier.</param>
        /// <param name="usr">State of user triggering the event.</param>
        /// <param name="session">Session of the other user.</param>
        /// <param name="channelid">Id of the channel.</param>
        /// <param name="current">The Current object for the invocation.</param>
        System.Threading.Tasks.Task contextActionAsync(
            string action,
            User usr,
            int session,
            int channelid,
            Ice.Current current);

        /// <summary>
        /// Decodes four parameters for contextAction and awaits the implementation. The operation
        /// returns nothing, so the reply is empty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_contextActionAsync(
            AsyncServerContextCallback obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                // Read order is fixed: action string, User, then the two ints. The session int
                // precedes the channel id int, so swapping the two assignments would silently
                // exchange their values, since both are plain ints.
                string iceP_action = istr.readString();
                Murmur.User iceP_usr = new Murmur.User(istr);
                int iceP_session = istr.readInt();
                int iceP_channelid = istr.readInt();
            istr.endEncapsulation();
            await obj.contextActionAsync(
                iceP_action,
                iceP_usr,
                iceP_session,
                iceP_channelid,
                request.current)
                .ConfigureAwait(false);

            return Ice.CurrentExtensions.createEmptyOutgoingResponse(request.current);
        }
    }

    /// <summary>
    /// Base class for a ServerContextCallback servant. Only contextActionAsync must be implemented;
    /// the type id and routing are supplied here.
    /// </summary>
    public abstract class AsyncServerContextCallbackDisp_ : AsyncServerContextCallback, Ice.Object
    {
        public abstract System.Threading.Tasks.Task contextActionAsync(
            string action,
            User usr,
            int session,
            int channelid,
            Ice.Current current);

        public static string ice_staticId()
        {
            return "::Murmur::ServerContextCallback";
        }

        public string ice_id(Ice.Current current)
        {
            return ice_staticId();
        }

        /// <summary>
        /// Routes contextAction plus the four standard ice_* operations. Any other operation name
        /// throws OperationNotExistException.
        /// </summary>
        public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
        {
            return request.current.operation switch
            {
                "contextAction" => AsyncServerContextCallback.iceD_contextActionAsync(this, request),
                "ice_id" => Ice.Object.iceD_ice_idAsync(this, request),
                "ice_ids" => Ice.Object.iceD_ice_idsAsync(this, request),
                "ice_isA" => Ice.Object.iceD_ice_isAAsync(this, request),
                "ice_ping" => Ice.Object.iceD_ice_pingAsync(this, request),
                _ => throw new Ice.OperationNotExistException()
            };
        }
    }

    /// <summary>
    /// Interface for an external authenticator the server can query. Two operations return
    /// composite result types, because their replies carry out values alongside the return value.
    /// </summary>
    [Ice.SliceTypeId("::Murmur::ServerAuthenticator")]
    public interface AsyncServerAuthenticator : Ice.Object
    {
        /// <summary>
        /// Takes the login name, password, a list of certificates (each a byte array), a
        /// certificate hash and a strength flag. The result bundles the return value with the
        /// newname and groups out values.
        /// </summary>
        System.Threading.Tasks.Task<ServerAuthenticator_AuthenticateResult> authenticateAsync(
            string name,
            string pw,
            byte[][] certificates,
            string certhash,
            bool certstrong,
            Ice.Current current);

        /// <summary>
        /// Looks up information for an id. The result pairs an info map with a boolean return
        /// value.
        /// </summary>
        System.Threading.Tasks.Task<ServerAuthenticator_GetInfoResult> getInfoAsync(int id, Ice.Current current);

        /// <summary>
        /// Maps a name to an int id. The reply carries just that int.
        /// </summary>
        System.Threading.Tasks.Task<int> nameToIdAsync(string name, Ice.Current current);

        /// <summary>
        /// Maps an id back to a name string.
        /// </summary>
        System.Threading.Tasks.Task<string> idToNameAsync(int id, Ice.Current current);

        /// <summary>
        /// Returns the texture bytes for an id.
        /// </summary>
        System.Threading.Tasks.Task<byte[]> idToTextureAsync(int id, Ice.Current current);

        /// <summary>
        /// Decodes the five authenticate parameters, awaits the implementation, and then serialises
        /// the three fields of its result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_authenticateAsync(
            AsyncServerAuthenticator obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                string iceP_name = istr.readString();
                string iceP_pw = istr.readString();
                // The certificate list is read by its helper as a sequence of byte arrays. It sits
                // between the two strings and the hash string, so it must be read third.
                byte[][] iceP_certificates = CertificateListHelper.read(istr);
                string iceP_certhash = istr.readString();
                // The strength flag is the last value in the encapsulation, which is why
                // endEncapsulation follows directly.
                bool iceP_certstrong = istr.readBool();
            istr.endEncapsulation();
            ServerAuthenticator_AuthenticateResult ret = await obj.authenticateAsync(
                iceP_name,
                iceP_pw,
                iceP_certificates,
                iceP_certhash,
                iceP_certstrong,
                request.current)
                .ConfigureAwait(false);

            // The result object is passed as state to the writer lambda. The lambda uses only its
            // own parameters rather than capturing the outer variable, so it can write the reply
            // without a closure.
            return Ice.CurrentExtensions.createOutgoingResponse(request.current,
                ret,
                (Ice.OutputStream ostr, ServerAuthenticator_AuthenticateResult ret) =>
                {
                    // Out values are written before the return value: newname, then groups, then
                    // returnValue. The peer reads them in that same order.
                    ostr.writeString(ret.newname); // out parameter
                    GroupNameListHelper.write(ostr, ret.groups); // out parameter
                    ostr.writeInt(ret.returnValue);
                });
        }

        /// <summary>
        /// Decodes one int id and replies with the info map followed by the boolean return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getInfoAsync(
            AsyncServerAuthenticator obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                int iceP_id = istr.readInt();
            istr.endEncapsulation();
            ServerAuthenticator_GetInfoResult ret = await obj.getInfoAsync(iceP_id, request.current)
                .ConfigureAwait(false);

            return Ice.CurrentExtensions.createOutgoingResponse(request.current,
                ret,
                (Ice.OutputStream ostr, ServerAuthenticator_GetInfoResult ret) =>
                {
                    // The map is written first, with the boolean after it, mirroring the
                    // out-before-return order used for authenticate.
                    UserInfoMapHelper.write(ostr, ret.info); // out parameter
                    ostr.writeBool(ret.returnValue);
                });
        }

        /// <summary>
        /// Decodes a name, awaits nameToIdAsync, and replies with the single int it produces.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_nameToIdAsync(
            AsyncServerAuthenticator obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                string iceP_name = istr.readString();
            istr.endEncapsulation();
            int ret = await obj.nameToIdAsync(iceP_name, request.current).ConfigureAwait(false);

            return Ice.CurrentExtensions.createOutgoingResponse(request.current,
                ret,
                (Ice.OutputStream ostr, int ret) =>
                {
                    ostr.writeInt(ret);
                });
        }

        /// <summary>
        /// Decodes an id and replies with the string returned by idToNameAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_idToNameAsync(
            AsyncServerAuthenticator obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                int iceP_id = istr.readInt();
            istr.endEncapsulation();
            string ret = await obj.idToNameAsync(iceP_id, request.current).ConfigureAwait(false);

            return Ice.CurrentExtensions.createOutgoingResponse(request.current,
                ret,
                (Ice.OutputStream ostr, string ret) =>
                {
                    ostr.writeString(ret);
                });
        }

        /// <summary>
        /// Decodes an id and replies with the texture bytes, written through TextureHelper rather
        /// than a plain write call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_idToTextureAsync(
            AsyncServerAuthenticator obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                int iceP_id = istr.readInt();
            istr.endEncapsulation();
            byte[] ret = await obj.idToTextureAsync(iceP_id, request.current).ConfigureAwait(false);

            return Ice.CurrentExtensions.createOutgoingResponse(request.current,
                ret,
                (Ice.OutputStream ostr, byte[] ret) =>
                {
                    TextureHelper.write(ostr, ret);
                });
        }
    }

    /// <summary>
    /// Base class for a ServerAuthenticator servant. All five lookups are abstract, and
    /// dispatchAsync routes each operation name to its static helper on the interface.
    /// </summary>
    public abstract class AsyncServerAuthenticatorDisp_ : AsyncServerAuthenticator, Ice.Object
    {
        public abstract System.Threading.Tasks.Task<ServerAuthenticator_AuthenticateResult> authenticateAsync(
            string name,
            string pw,
            byte[][] certificates,
            string certhash,
            bool certstrong,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<ServerAuthenticator_GetInfoResult> getInfoAsync(
            int id,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<int> nameToIdAsync(
            string name,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<string> idToNameAsync(
            int id,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<byte[]> idToTextureAsync(
            int id,
            Ice.Current current);

        public static string ice_staticId()
        {
            return "::Murmur::ServerAuthenticator";
        }

        public string ice_id(Ice.Current current)
        {
            return ice_staticId();
        }

        /// <summary>
        /// Five authenticator operations plus the four ice_* operations are recognised. Any other
        /// name throws OperationNotExistException.
        /// </summary>
        public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
        {
            return request.current.operation switch
            {
                "authenticate" => AsyncServerAuthenticator.iceD_authenticateAsync(this, request),
                "getInfo" => AsyncServerAuthenticator.iceD_getInfoAsync(this, request),
                "idToName" => AsyncServerAuthenticator.iceD_idToNameAsync(this, request),
                "idToTexture" => AsyncServerAuthenticator.iceD_idToTextureAsync(this, request),
                "ice_id" => Ice.Object.iceD_ice_idAsync(this, request),
                "ice_ids" => Ice.Object.iceD_ice_idsAsync(this, request),
                "ice_isA" => Ice.Object.iceD_ice_isAAsync(this, request),
                "ice_ping" => Ice.Object.iceD_ice_pingAsync(this, request),
                "nameToId" => AsyncServerAuthenticator.iceD_nameToIdAsync(this, request),
                _ => throw new Ice.OperationNotExistException()
            };
        }
    }

    /// <summary>
    /// Extends the authenticator with operations that change registrations, user info and textures.
    /// An implementation must therefore also provide every lookup from the base interface.
    /// </summary>
    [Ice.SliceTypeId("::Murmur::ServerUpdatingAuthenticator")]
    public interface AsyncServerUpdatingAuthenticator : AsyncServerAuthenticator, Ice.Object
    {
        /// <summary>
        /// Registers a user from a map of info fields to string values and returns an int.
        /// </summary>
        System.Threading.Tasks.Task<int> registerUserAsync(
            System.Collections.Generic.Dictionary<UserInfo, string> info,
            Ice.Current current);

        /// <summary>
        /// Unregisters the user with the given id and returns an int.
        /// </summary>
        System.Threading.Tasks.Task<int> unregisterUserAsync(int id, Ice.Current current);

        /// <summary>
        /// Returns a map from int ids to name strings for the given filter string.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> getRegisteredUsersAsync(
            string filter,
            Ice.Current current);

        /// <summary>
        /// Replaces info fields for an id using the same field-to-string map as registration, and
        /// returns an int.
        /// </summary>
        System.Threading.Tasks.Task<int> setInfoAsync(
            int id,
            System.Collections.Generic.Dictionary<UserInfo, string> info,
            Ice.Current current);

        /// <summary>
        /// Stores texture bytes for an id and returns an int.
        /// </summary>
        System.Threading.Tasks.Task<int> setTextureAsync(int id, byte[] tex, Ice.Current current);

        /// <summary>
        /// Decodes the info map for registerUser, awaits the implementation, and replies with its
        /// int result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_registerUserAsync(
            AsyncServerUpdatingAuthenticator obj,
            Ice.IncomingRequest request)
        {
            // Runs before any decoding. It rejects a request sent in idempotent mode, because this
            // operation is not declared idempotent. A rejected request never reaches the
            // implementation.
            request.current.checkNonIdempotent();
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info = UserInfoMapHelper.read(istr);
            istr.endEncapsulation();
            int ret = await obj.registerUserAsync(iceP_info, request.current).ConfigureAwait(false);

            return Ice.CurrentExtensions.createOutgoingResponse(request.current,
                ret,
                (Ice.OutputStream ostr, int ret) =>
                {
                    ostr.writeInt(ret);
                });
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_unregisterUserAsync(
            AsyncServerUpdatingAuthenticator obj,
            Ice.IncomingRequest request)
        {
            // Same mode check as registerUser, and for the same reason: unregisterUser is not
            // declared idempotent, so idempotent-mode requests are refused before the id is read.
            request.current.checkNonIdempotent();
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                int iceP_id = istr.readInt();
            istr.endEncapsulation();
            int ret = await obj.unregisterUserAsync(iceP_id, request.current).ConfigureAwait(false);

            return Ice.CurrentExtensions.createOutgoingResponse(request.current,
                ret,
                (Ice.OutputStream ostr, int ret) =>
                {
                    ostr.writeInt(ret);
                });
        }

        /// <summary>
        /// Decodes the filter string and replies with the id-to-name map written by NameMapHelper.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getRegisteredUsersAsync(
            AsyncServerUpdatingAuthenticator obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                string iceP_filter = istr.readString();
            istr.endEncapsulation();
            System.Collections.Generic.Dictionary<int, string> ret = await obj.getRegisteredUsersAsync(
                iceP_filter,
                request.current)
                .ConfigureAwait(false);

            return Ice.CurrentExtensions.createOutgoingResponse(request.current,
                ret,
                (Ice.OutputStream ostr, System.Collections.Generic.Dictionary<int, string> ret) =>
                {
                    NameMapHelper.write(ostr, ret);
                });
        }

        /// <summary>
        /// Unlike registerUser and unregisterUser, no mode check is made here, so the request is
        /// accepted whatever mode it arrives in. The id is read before the info map.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setInfoAsync(
            AsyncServerUpdatingAuthenticator obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                // The id precedes the map in the encapsulation. Reading the map first would
                // misinterpret the id bytes as a map length.
                int iceP_id = istr.readInt();
                System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info = UserInfoMapHelper.read(istr);
            istr.endEncapsulation();
            int ret = await obj.setInfoAsync(iceP_id, iceP_info, request.current).ConfigureAwait(false);

            return Ice.CurrentExtensions.createOutgoingResponse(request.current,
                ret,
                (Ice.OutputStream ostr, int ret) =>
                {
                    ostr.writeInt(ret);
                });
        }

        /// <summary>
        /// Decodes an id followed by texture bytes, awaits setTextureAsync, and replies with its
        /// int result. Like setInfo, there is no mode check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static async System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setTextureAsync(
            AsyncServerUpdatingAuthenticator obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
                int iceP_id = istr.readInt();
                byte[] iceP_tex = TextureHelper.read(istr);
            istr.endEncapsulation();
            int ret = await obj.setTextureAsync(iceP_id, iceP_tex, request.current).ConfigureAwait(false);

            return Ice.CurrentExtensions.createOutgoingResponse(request.current,
                ret,
                (Ice.OutputStream ostr, int ret) =>
                {
                    ostr.writeInt(ret);
                });
        }
    }

    /// <summary>
    /// Base class for a ServerUpdatingAuthenticator servant. It re-declares all ten operations from
    /// both interfaces as abstract, so a subclass implements lookups and updates in one place.
    /// </summary>
    public abstract class AsyncServerUpdatingAuthenticatorDisp_ : AsyncServerUpdatingAuthenticator, AsyncServerAuthenticator, Ice.Object
    {
        public abstract System.Threading.Tasks.Task<ServerAuthenticator_AuthenticateResult> authenticateAsync(
            string name,
            string pw,
            byte[][] certificates,
            string certhash,
            bool certstrong,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<ServerAuthenticator_GetInfoResult> getInfoAsync(
            int id,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<int> nameToIdAsync(
            string name,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<string> idToNameAsync(
            int id,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<byte[]> idToTextureAsync(
            int id,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<int> registerUserAsync(
            System.Collections.Generic.Dictionary<UserInfo, string> info,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<int> unregisterUserAsync(
            int id,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> getRegisteredUsersAsync(
            string filter,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<int> setInfoAsync(
            int id,
            System.Collections.Generic.Dictionary<UserInfo, string> info,
            Ice.Current current);
        public abstract System.Threading.Tasks.Task<int> setTextureAsync(
            int id,
            byte[] tex,
            Ice.Current current);

        /// <summary>
        /// Reports the updating authenticator's own type id rather than the base authenticator's.
        /// Type queries against this servant therefore see the derived type.
        /// </summary>
        public static string ice_staticId()
        {
            return "::Murmur::ServerUpdatingAuthenticator";
        }

        public string ice_id(Ice.Current current)
        {
            return ice_staticId();
        }

        /// <summary>
        /// Inherited lookups are dispatched through AsyncServerAuthenticator's helpers, and update
        /// operations through this interface's helpers. One servant therefore answers all ten
        /// operations plus the four ice_* operations, and unknown names throw
        /// OperationNotExistException.
        /// </summary>
        public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
        {
            return request.current.operation switch
            {
                "authenticate" => AsyncServerAuthenticator.iceD_authenticateAsync(this, request),
                "getInfo" => AsyncServerAuthenticator.iceD_getInfoAsync(this, request),
                "getRegisteredUsers" => AsyncServerUpdatingAuthenticator.iceD_getRegisteredUsersAsync(this, request),
                "idToName" => AsyncServerAuthenticator.iceD_idToNameAsync(this, request),
                "idToTexture" => AsyncServerAuthenticator.iceD_idToTextureAsync(this, request),
                "ice_id" => Ice.Object.iceD_ice_idAsync(this, request),
                "ice_ids" => Ice.Object.iceD_ice_idsAsync(this, request),
                "ice_isA" => Ice.Object.iceD_ice_isAAsync(this, request),
                "ice_ping" => Ice.Object.iceD_ice_pingAsync(this, request),
                "nameToId" => AsyncServerAuthenticator.iceD_nameToIdAsync(this, request),
                "registerUser" => AsyncServerUpdatingAuthenticator.iceD_registerUserAsync(this, request),
                "setInfo" => AsyncServerUpdatingAuthenticator.iceD_setInfoAsync(this, request),
                "setTexture" => AsyncServerUpdatingAuthenticator.iceD_setTextureAsync(this, request),
                "unregisterUser" => AsyncServerUpdatingAuthenticator.iceD_unregisterUserAsync(this, request),
                _ => throw new Ice.OperationNotExistException()
            };
        }
    }
}
