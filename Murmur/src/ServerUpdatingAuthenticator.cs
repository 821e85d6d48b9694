using System.Diagnostics.CodeAnalysis;

#nullable enable

namespace Murmur
{
    /// <summary>
    /// Extension of `ServerAuthenticator` that adds support for registering users and changing user data.
    /// Essentially, this adds support for account management, which is recommended to support when writing an
    /// authenticator service.
    /// </summary>
    [Ice.SliceTypeId("::Murmur::ServerUpdatingAuthenticator")]
    public interface ServerUpdatingAuthenticator : ServerAuthenticator, Ice.Object
    {
        /// <summary>
        /// Register a new user. This should fail if the given username is already taken.
        /// </summary>
        /// <param name="info">Information about the user to be registered. This must include at least `UserName`.</param>
        /// <returns>
        /// ID of new user, -1 for registration failure, or -2 to indicate that this operation is not
        /// supported and disable its use for the rest of the runtime of the server.
        /// </returns>
        int registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current);

        /// <summary>
        /// Unregister a user.
        /// </summary>
        /// <param name="id">User id of the user to unregister.</param>
        /// <returns>1 for success, -1 for failure, or 0 if unknown.</returns>
        int unregisterUser(int id, Ice.Current current);

        /// <summary>
        /// Return a list of all registered users. If filter is non-empty, return only users whose
        /// name matches "*filter*"
        /// </summary>
        /// <returns>A map of id to name.</returns>
        System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter, Ice.Current current);

        /// <summary>
        /// Update the information for a user. You should not allow this to change a Username.
        /// </summary>
        /// <param name="id">User id to lookup.</param>
        /// <param name="info">Map of information about the user to change. This can include a new password.</param>
        /// <returns>1 for success, -1 for failure, or 0 if unknown.</returns>
        int setInfo(int id, System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current);

        /// <summary>Update a user's texture.</summary>
        /// <param name="id">User id to lookup.</param>
        /// <param name="tex">Image data, as a JPEG 600x60. May be null to remove texture.</param>
        /// <returns>1 for success, -1 for failure, or 0 if unknown.</returns>
        int setTexture(int id, byte[] tex, Ice.Current current);

        /// <summary>
        /// These helpers are protected static so that only a dispatcher on this interface or a
        /// derived one calls them. They are hidden from editor completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_registerUserAsync(
            ServerUpdatingAuthenticator obj,
            Ice.IncomingRequest request)
        {
            // Rejects a request sent in idempotent mode. Ice may retry idempotent calls on its
            // own, and a repeated registration could create a second account or fail on a taken
            // name.
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info = Murmur.UserInfoMapHelper.read(istr);
            istr.endEncapsulation();
            int ret_ = obj.registerUser(iceP_info, request.current);
            // The reply stream is started only after the servant returns. An exception from
            // registerUser leaves before any reply is written.
            Ice.OutputStream ostr_ = Ice.CurrentExtensions.startReplyStream(request.current, Ice.ReplyStatus.Ok);
            // The reply uses the encoding the request arrived in, so the caller can decode it.
            ostr_.startEncapsulation(request.current.encoding, null);
            ostr_.writeInt(ret_);
            ostr_.endEncapsulation();
            return new System.Threading.Tasks.ValueTask<Ice.OutgoingResponse>(new Ice.OutgoingResponse(ostr_));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_unregisterUserAsync(
            ServerUpdatingAuthenticator obj,
            Ice.IncomingRequest request)
        {
            // Same mode check as registerUser. Repeating a removal can report a different result
            // the second time, so it must not be retried silently.
            Ice.CurrentExtensions.checkNonIdempotent(request.current);
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
            int iceP_id = istr.readInt();
            istr.endEncapsulation();
            int ret_ = obj.unregisterUser(iceP_id, request.current);
            Ice.OutputStream ostr_ = Ice.CurrentExtensions.startReplyStream(request.current, Ice.ReplyStatus.Ok);
            ostr_.startEncapsulation(request.current.encoding, null);
            ostr_.writeInt(ret_);
            ostr_.endEncapsulation();
            return new System.Threading.Tasks.ValueTask<Ice.OutgoingResponse>(new Ice.OutgoingResponse(ostr_));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getRegisteredUsersAsync(
            ServerUpdatingAuthenticator obj,
            Ice.IncomingRequest request)
        {
            // No mode check. Listing users changes nothing, so a retried call is harmless.
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
            string iceP_filter = istr.readString();
            istr.endEncapsulation();
            System.Collections.Generic.Dictionary<int, string> ret_ = obj.getRegisteredUsers(iceP_filter, request.current);
            Ice.OutputStream ostr_ = Ice.CurrentExtensions.startReplyStream(request.current, Ice.ReplyStatus.Ok);
            ostr_.startEncapsulation(request.current.encoding, null);
            // The result map of id to name is written as returned. A filter that matches nobody
            // still gets a reply, carrying whatever map the servant returned.
            Murmur.NameMapHelper.write(ostr_, ret_);
            ostr_.endEncapsulation();
            return new System.Threading.Tasks.ValueTask<Ice.OutgoingResponse>(new Ice.OutgoingResponse(ostr_));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setInfoAsync(
            ServerUpdatingAuthenticator obj,
            Ice.IncomingRequest request)
        {
            // No mode check here, unlike registerUser. Sending the same id and map again leaves
            // the same state, so a retry does no harm.
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
            // Parameters are read in their wire order, id first and then the info map. Swapping
            // these reads would misparse every setInfo request.
            int iceP_id = istr.readInt();
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info = Murmur.UserInfoMapHelper.read(istr);
            istr.endEncapsulation();
            int ret_ = obj.setInfo(iceP_id, iceP_info, request.current);
            Ice.OutputStream ostr_ = Ice.CurrentExtensions.startReplyStream(request.current, Ice.ReplyStatus.Ok);
            ostr_.startEncapsulation(request.current.encoding, null);
            ostr_.writeInt(ret_);
            ostr_.endEncapsulation();
            return new System.Threading.Tasks.ValueTask<Ice.OutgoingResponse>(new Ice.OutgoingResponse(ostr_));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected static System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_setTextureAsync(
            ServerUpdatingAuthenticator obj,
            Ice.IncomingRequest request)
        {
            Ice.InputStream istr = request.inputStream;
            istr.startEncapsulation();
            // The id is read before the texture bytes, matching the order the caller writes them.
            int iceP_id = istr.readInt();
            byte[] iceP_tex = Murmur.TextureHelper.read(istr);
            istr.endEncapsulation();
            int ret_ = obj.setTexture(iceP_id, iceP_tex, request.current);
            Ice.OutputStream ostr_ = Ice.CurrentExtensions.startReplyStream(request.current, Ice.ReplyStatus.Ok);
            ostr_.startEncapsulation(request.current.encoding, null);
            ostr_.writeInt(ret_);
            ostr_.endEncapsulation();
            return new System.Threading.Tasks.ValueTask<Ice.OutgoingResponse>(new Ice.OutgoingResponse(ostr_));
        }
    }

    /// <summary>
    /// Base class for a servant. Every operation of ServerAuthenticator and
    /// ServerUpdatingAuthenticator is abstract here, so a subclass must implement all ten before it
    /// can be instantiated.
    /// </summary>
    public abstract class ServerUpdatingAuthenticatorDisp_ : ServerUpdatingAuthenticator
    {
        public abstract int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, Ice.Current current);
        public abstract bool getInfo(int id, out System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current);
        public abstract int nameToId(string name, Ice.Current current);
        public abstract string idToName(int id, Ice.Current current);
        public abstract byte[] idToTexture(int id, Ice.Current current);
        public abstract int registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current);
        public abstract int unregisterUser(int id, Ice.Current current);
        public abstract System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter, Ice.Current current);
        public abstract int setInfo(int id, System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current);
        public abstract int setTexture(int id, byte[] tex, Ice.Current current);
        public static string ice_staticId()
        {
            return "::Murmur::ServerUpdatingAuthenticator";
        }

        /// <summary>
        /// Always reports the most derived type id, including when the servant is reached as a
        /// plain ServerAuthenticator.
        /// </summary>
        public string ice_id(Ice.Current current)
        {
            return ice_staticId();
        }

        public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
        {
            // Dispatch matches on the exact operation name the caller sent. A case label must
            // match the interface operation name letter for letter, or the call falls through to
            // the default.
            switch (request.current.operation)
            {
                // The five ServerAuthenticator operations reuse that interface's dispatch helpers,
                // so one servant answers both interfaces.
                case "authenticate":
                {
                    return Murmur.ServerAuthenticator.iceD_authenticateAsync(this, request);
                }
                case "getInfo":
                {
                    return Murmur.ServerAuthenticator.iceD_getInfoAsync(this, request);
                }
                case "nameToId":
                {
                    return Murmur.ServerAuthenticator.iceD_nameToIdAsync(this, request);
                }
                case "idToName":
                {
                    return Murmur.ServerAuthenticator.iceD_idToNameAsync(this, request);
                }
                case "idToTexture":
                {
                    return Murmur.ServerAuthenticator.iceD_idToTextureAsync(this, request);
                }
                case "registerUser":
                {
                    return Murmur.ServerUpdatingAuthenticator.iceD_registerUserAsync(this, request);
                }
                case "unregisterUser":
                {
                    return Murmur.ServerUpdatingAuthenticator.iceD_unregisterUserAsync(this, request);
                }
                case "getRegisteredUsers":
                {
                    return Murmur.ServerUpdatingAuthenticator.iceD_getRegisteredUsersAsync(this, request);
                }
                case "setInfo":
                {
                    return Murmur.ServerUpdatingAuthenticator.iceD_setInfoAsync(this, request);
                }
                case "setTexture":
                {
                    return Murmur.ServerUpdatingAuthenticator.iceD_setTextureAsync(this, request);
                }
                // The built-in Ice object operations are routed here too, which lets callers check
                // the type with ice_isA and reach it with ice_ping.
                case "ice_id":
                {
                    return Ice.Object.iceD_ice_idAsync(this, request);
                }
                case "ice_ids":
                {
                    return Ice.Object.iceD_ice_idsAsync(this, request);
                }
                case "ice_isA":
                {
                    return Ice.Object.iceD_ice_isAAsync(this, request);
                }
                case "ice_ping":
                {
                    return Ice.Object.iceD_ice_pingAsync(this, request);
                }
                default:
                {
                    // Any other operation name is reported back to the caller as an unknown
                    // operation rather than being ignored.
                    throw new Ice.OperationNotExistException();
                }
            }
        }
    }
}
