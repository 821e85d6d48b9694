/*
 * Server-side dispatch for the Murmur remote interfaces over Ice. Abstract servant bases for
 * Server, Meta and MetaCallback declare one method per remote operation, and each base's
 * dispatchAsync maps the request's operation name to a static helper. The helpers for Meta and
 * MetaCallback appear below: each reads the arguments from the request's input encapsulation,
 * calls the servant method, and turns the result into an OutgoingResponse. A concrete servant
 * subclasses one of the Disp_ classes and implements its abstract methods, and Ice calls
 * dispatchAsync once per incoming request. An unlisted operation name raises
 * Ice.OperationNotExistException, and the four ice_* built-ins go to the Ice.Object defaults.
 */
using Ice;

namespace Murmur
{
/// <summary>
/// Abstract servant base for Server. A subclass implements the Task-returning methods below, and
/// dispatchAsync passes this instance to the matching Server.iceD_ helper, which calls back into
/// those overrides. Each method takes the Ice.Current of its request as its last parameter.
/// </summary>
public abstract class ServerDisp_ : Murmur.Server, Ice.Object
{
    /// <summary>
    /// Like every member below, this is abstract, so the subclass decides how the state behind
    /// these operations is kept. The wire operation name is the method name without the Async
    /// suffix.
    /// </summary>
    public abstract System.Threading.Tasks.Task<bool> isRunningAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task startAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task stopAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task deleteAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task<int> idAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task addCallbackAsync(Murmur.ServerCallbackPrx cb, Ice.Current current);

    public abstract System.Threading.Tasks.Task removeCallbackAsync(Murmur.ServerCallbackPrx cb, Ice.Current current);

    public abstract System.Threading.Tasks.Task setAuthenticatorAsync(Murmur.ServerAuthenticatorPrx auth, Ice.Current current);

    public abstract System.Threading.Tasks.Task<string> getConfAsync(string key, Ice.Current current);

    public abstract System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> getAllConfAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task setConfAsync(string key, string value, Ice.Current current);

    public abstract System.Threading.Tasks.Task setSuperuserPasswordAsync(string pw, Ice.Current current);

    /// <summary>
    /// The first and last bounds arrive from the caller as they were sent, since this declaration
    /// adds no checks of its own.
    /// </summary>
    public abstract System.Threading.Tasks.Task<Murmur.LogEntry[]> getLogAsync(int first, int last, Ice.Current current);

    public abstract System.Threading.Tasks.Task<int> getLogLenAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, Murmur.User>> getUsersAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, Murmur.Channel>> getChannelsAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task<byte[][]> getCertificateListAsync(int session, Ice.Current current);

    public abstract System.Threading.Tasks.Task<Murmur.Tree> getTreeAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task<Murmur.Ban[]> getBansAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task setBansAsync(Murmur.Ban[] bans, Ice.Current current);

    public abstract System.Threading.Tasks.Task kickUserAsync(int session, string reason, Ice.Current current);

    public abstract System.Threading.Tasks.Task<Murmur.User> getStateAsync(int session, Ice.Current current);

    public abstract System.Threading.Tasks.Task setStateAsync(Murmur.User state, Ice.Current current);

    public abstract System.Threading.Tasks.Task sendMessageAsync(int session, string text, Ice.Current current);

    public abstract System.Threading.Tasks.Task<bool> hasPermissionAsync(int session, int channelid, int perm, Ice.Current current);

    public abstract System.Threading.Tasks.Task<int> effectivePermissionsAsync(int session, int channelid, Ice.Current current);

    public abstract System.Threading.Tasks.Task addContextCallbackAsync(int session, string action, string text, Murmur.ServerContextCallbackPrx cb, int ctx, Ice.Current current);

    public abstract System.Threading.Tasks.Task removeContextCallbackAsync(Murmur.ServerContextCallbackPrx cb, Ice.Current current);

    public abstract System.Threading.Tasks.Task<Murmur.Channel> getChannelStateAsync(int channelid, Ice.Current current);

    public abstract System.Threading.Tasks.Task setChannelStateAsync(Murmur.Channel state, Ice.Current current);

    public abstract System.Threading.Tasks.Task removeChannelAsync(int channelid, Ice.Current current);

    public abstract System.Threading.Tasks.Task<int> addChannelAsync(string name, int parent, Ice.Current current);

    public abstract System.Threading.Tasks.Task sendMessageChannelAsync(int channelid, bool tree, string text, Ice.Current current);

    /// <summary>
    /// The result type bundles more than one value into one object, because a Task can complete
    /// with only a single result.
    /// </summary>
    public abstract System.Threading.Tasks.Task<Murmur.Server_GetACLResult> getACLAsync(int channelid, Ice.Current current);

    public abstract System.Threading.Tasks.Task setACLAsync(int channelid, Murmur.ACL[] acls, Murmur.Group[] groups, bool inherit, Ice.Current current);

    public abstract System.Threading.Tasks.Task addUserToGroupAsync(int channelid, int session, string group, Ice.Current current);

    public abstract System.Threading.Tasks.Task removeUserFromGroupAsync(int channelid, int session, string group, Ice.Current current);

    public abstract System.Threading.Tasks.Task redirectWhisperGroupAsync(int session, string source, string target, Ice.Current current);

    public abstract System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> getUserNamesAsync(int[] ids, Ice.Current current);

    public abstract System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, int>> getUserIdsAsync(string[] names, Ice.Current current);

    public abstract System.Threading.Tasks.Task<int> registerUserAsync(System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, Ice.Current current);

    public abstract System.Threading.Tasks.Task unregisterUserAsync(int userid, Ice.Current current);

    public abstract System.Threading.Tasks.Task updateRegistrationAsync(int userid, System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, Ice.Current current);

    public abstract System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<Murmur.UserInfo, string>> getRegistrationAsync(int userid, Ice.Current current);

    public abstract System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> getRegisteredUsersAsync(string filter, Ice.Current current);

    public abstract System.Threading.Tasks.Task<int> verifyPasswordAsync(string name, string pw, Ice.Current current);

    public abstract System.Threading.Tasks.Task<byte[]> getTextureAsync(int userid, Ice.Current current);

    public abstract System.Threading.Tasks.Task setTextureAsync(int userid, byte[] tex, Ice.Current current);

    public abstract System.Threading.Tasks.Task<int> getUptimeAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task updateCertificateAsync(string certificate, string privateKey, string passphrase, Ice.Current current);

    public abstract System.Threading.Tasks.Task startListeningAsync(int userid, int channelid, Ice.Current current);

    public abstract System.Threading.Tasks.Task stopListeningAsync(int userid, int channelid, Ice.Current current);

    public abstract System.Threading.Tasks.Task<bool> isListeningAsync(int userid, int channelid, Ice.Current current);

    public abstract System.Threading.Tasks.Task<int[]> getListeningChannelsAsync(int userid, Ice.Current current);

    public abstract System.Threading.Tasks.Task<int[]> getListeningUsersAsync(int channelid, Ice.Current current);

    public abstract System.Threading.Tasks.Task sendWelcomeMessageAsync(int[] receiverUserIDs, Ice.Current current);

    /// <summary>
    /// Slice type id that ice_id returns unchanged, so it has to match the id the client side uses
    /// for this interface.
    /// </summary>
    public static string ice_staticId()
    {
        return "::Murmur::Server";
    }

    /// <summary>
    /// Ignores current and returns the same constant for every request.
    /// </summary>
    public string ice_id(Ice.Current current)
    {
        return ice_staticId();
    }

    #region Slice operations
    /// <summary>
    /// Ice calls this for each request that reaches the servant. The switch compares
    /// request.current.operation with the case-sensitive wire names; for example, a "kickUser"
    /// request goes to Server.iceD_kickUserAsync and from there to kickUserAsync. The returned
    /// ValueTask completes with the reply that the chosen helper builds.
    /// </summary>
    public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
    {
        switch(request.current.operation)
        {
            // Each application case hands over both this and the whole request, so argument
            // reading, the servant call and reply writing all happen inside the helper.
            case "isRunning":
            {
                return Server.iceD_isRunningAsync(this, request);
            }
            case "start":
            {
                return Server.iceD_startAsync(this, request);
            }
            case "stop":
            {
                return Server.iceD_stopAsync(this, request);
            }
            case "delete":
            {
                return Server.iceD_deleteAsync(this, request);
            }
            case "id":
            {
                return Server.iceD_idAsync(this, request);
            }
            case "addCallback":
            {
                return Server.iceD_addCallbackAsync(this, request);
            }
            case "removeCallback":
            {
                return Server.iceD_removeCallbackAsync(this, request);
            }
            case "setAuthenticator":
            {
                return Server.iceD_setAuthenticatorAsync(this, request);
            }
            case "getConf":
            {
                return Server.iceD_getConfAsync(this, request);
            }
            case "getAllConf":
            {
                return Server.iceD_getAllConfAsync(this, request);
            }
            case "setConf":
            {
                return Server.iceD_setConfAsync(this, request);
            }
            case "setSuperuserPassword":
            {
                return Server.iceD_setSuperuserPasswordAsync(this, request);
            }
            case "getLog":
            {
                return Server.iceD_getLogAsync(this, request);
            }
            case "getLogLen":
            {
                return Server.iceD_getLogLenAsync(this, request);
            }
            case "getUsers":
            {
                return Server.iceD_getUsersAsync(this, request);
            }
            case "getChannels":
            {
                return Server.iceD_getChannelsAsync(this, request);
            }
            case "getCertificateList":
            {
                return Server.iceD_getCertificateListAsync(this, request);
            }
            case "getTree":
            {
                return Server.iceD_getTreeAsync(this, request);
            }
            case "getBans":
            {
                return Server.iceD_getBansAsync(this, request);
            }
            case "setBans":
            {
                return Server.iceD_setBansAsync(this, request);
            }
            case "kickUser":
            {
                return Server.iceD_kickUserAsync(this, request);
            }
            case "getState":
            {
                return Server.iceD_getStateAsync(this, request);
            }
            case "setState":
            {
                return Server.iceD_setStateAsync(this, request);
            }
            case "sendMessage":
            {
                return Server.iceD_sendMessageAsync(this, request);
            }
            case "hasPermission":
            {
                return Server.iceD_hasPermissionAsync(this, request);
            }
            case "effectivePermissions":
            {
                return Server.iceD_effectivePermissionsAsync(this, request);
            }
            case "addContextCallback":
            {
                return Server.iceD_addContextCallbackAsync(this, request);
            }
            case "removeContextCallback":
            {
                return Server.iceD_removeContextCallbackAsync(this, request);
            }
            case "getChannelState":
            {
                return Server.iceD_getChannelStateAsync(this, request);
            }
            case "setChannelState":
            {
                return Server.iceD_setChannelStateAsync(this, request);
            }
            case "removeChannel":
            {
                return Server.iceD_removeChannelAsync(this, request);
            }
            case "addChannel":
            {
                return Server.iceD_addChannelAsync(this, request);
            }
            case "sendMessageChannel":
            {
                return Server.iceD_sendMessageChannelAsync(this, request);
            }
            case "getACL":
            {
                return Server.iceD_getACLAsync(this, request);
            }
            case "setACL":
            {
                return Server.iceD_setACLAsync(this, request);
            }
            case "addUserToGroup":
            {
                return Server.iceD_addUserToGroupAsync(this, request);
            }
            case "removeUserFromGroup":
            {
                return Server.iceD_removeUserFromGroupAsync(this, request);
            }
            case "redirectWhisperGroup":
            {
                return Server.iceD_redirectWhisperGroupAsync(this, request);
            }
            case "getUserNames":
            {
                return Server.iceD_getUserNamesAsync(this, request);
            }
            case "getUserIds":
            {
                return Server.iceD_getUserIdsAsync(this, request);
            }
            case "registerUser":
            {
                return Server.iceD_registerUserAsync(this, request);
            }
            case "unregisterUser":
            {
                return Server.iceD_unregisterUserAsync(this, request);
            }
            case "updateRegistration":
            {
                return Server.iceD_updateRegistrationAsync(this, request);
            }
            case "getRegistration":
            {
                return Server.iceD_getRegistrationAsync(this, request);
            }
            case "getRegisteredUsers":
            {
                return Server.iceD_getRegisteredUsersAsync(this, request);
            }
            case "verifyPassword":
            {
                return Server.iceD_verifyPasswordAsync(this, request);
            }
            case "getTexture":
            {
                return Server.iceD_getTextureAsync(this, request);
            }
            case "setTexture":
            {
                return Server.iceD_setTextureAsync(this, request);
            }
            case "getUptime":
            {
                return Server.iceD_getUptimeAsync(this, request);
            }
            case "updateCertificate":
            {
                return Server.iceD_updateCertificateAsync(this, request);
            }
            case "startListening":
            {
                return Server.iceD_startListeningAsync(this, request);
            }
            case "stopListening":
            {
                return Server.iceD_stopListeningAsync(this, request);
            }
            case "isListening":
            {
                return Server.iceD_isListeningAsync(this, request);
            }
            case "getListeningChannels":
            {
                return Server.iceD_getListeningChannelsAsync(this, request);
            }
            case "getListeningUsers":
            {
                return Server.iceD_getListeningUsersAsync(this, request);
            }
            case "sendWelcomeMessage":
            {
                return Server.iceD_sendWelcomeMessageAsync(this, request);
            }
            // These built-ins use the Ice.Object defaults rather than Server helpers, so ice_id,
            // ice_ids, ice_isA and ice_ping are answered without any code in the subclass.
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
                // Any operation name not listed above ends here. The exception leaves
                // dispatchAsync, and Ice reports it back to the caller as an error.
                throw new Ice.OperationNotExistException();
            }
        }
    }
    #endregion
}

/// <summary>
/// Interface for receivers of started and stopped notifications, each carrying a Server proxy. Its
/// two operations return void synchronously, so the static helpers below wrap an already-built
/// reply in a ValueTask instead of awaiting anything.
/// </summary>
[Ice.SliceTypeId("::Murmur::MetaCallback")]
public interface MetaCallback : Ice.Object
{
    void started(Murmur.ServerPrx srv, Ice.Current current);

    void stopped(Murmur.ServerPrx srv, Ice.Current current);

    #region Slice operations
    /// <summary>
    /// Reads one Server proxy, calls started inline and replies with an empty response. An
    /// exception from started leaves this method before any reply is created.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_startedAsync(
        Murmur.MetaCallback obj,
        Ice.IncomingRequest request)
    {
        // started is declared non-idempotent, so this rejects a request the caller sent in
        // idempotent mode before any argument is read.
        request.current.checkNonIdempotent();

        var istr = request.inputStream;
        // Parameters travel inside an encapsulation. endEncapsulation must run after the last
        // argument is read, so that a size mismatch in the request fails here, before started is
        // called.
        istr.startEncapsulation();
        // The proxy is read through ServerPrxHelper, so the client must have written it with the
        // matching proxy encoding.
        Murmur.ServerPrx iceP_srv = Murmur.ServerPrxHelper.read(istr);
        istr.endEncapsulation();

        obj.started(iceP_srv, request.current);
        // The operation has no return value and no out parameters, so the reply is empty. It is
        // wrapped directly in a ValueTask because nothing here is asynchronous.
        return new global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse>(request.current.createEmptyOutgoingResponse());
    }

    /// <summary>
    /// Same sequence as iceD_startedAsync, but it ends in stopped: a mode check, one Server proxy
    /// read from the encapsulation, the servant call, then an empty reply.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_stoppedAsync(
        Murmur.MetaCallback obj,
        Ice.IncomingRequest request)
    {
        // Also non-idempotent, so a request sent in idempotent mode is refused before the proxy is
        // read.
        request.current.checkNonIdempotent();

        var istr = request.inputStream;
        istr.startEncapsulation();
        Murmur.ServerPrx iceP_srv = Murmur.ServerPrxHelper.read(istr);
        istr.endEncapsulation();

        // Runs on the thread that called dispatchAsync, so a slow stopped override delays this
        // reply.
        obj.stopped(iceP_srv, request.current);
        return new global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse>(request.current.createEmptyOutgoingResponse());
    }
    #endregion
}

/// <summary>
/// Abstract base for a notification receiver. Its subclass overrides started and stopped as plain
/// void methods, and those run inline inside dispatchAsync.
/// </summary>
public abstract class MetaCallbackDisp_ : MetaCallback, Ice.Object
{
    public abstract void started(Murmur.ServerPrx srv, Ice.Current current);

    public abstract void stopped(Murmur.ServerPrx srv, Ice.Current current);

    #region Slice type-related members

    /// <summary>
    /// Type id that ice_id returns for every instance of a subclass.
    /// </summary>
    public static string ice_staticId()
    {
        return "::Murmur::MetaCallback";
    }

    public string ice_id(Ice.Current current)
    {
        return ice_staticId();
    }
    #endregion

    #region Slice operations
    /// <summary>
    /// Routes the two application operations to the static helpers on MetaCallback, passing this so
    /// those helpers can call the overrides. Built-ins and unknown names are handled the same way
    /// as in ServerDisp_.
    /// </summary>
    public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
    {
        switch(request.current.operation)
        {
            case "started":
            {
                return MetaCallback.iceD_startedAsync(this, request);
            }
            case "stopped":
            {
                return MetaCallback.iceD_stoppedAsync(this, request);
            }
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
                throw new Ice.OperationNotExistException();
            }
        }
    }
    #endregion
}

/// <summary>
/// Async servant contract for Meta. It also holds the static helpers that MetaDisp_.dispatchAsync
/// calls. Each helper awaits the servant with ConfigureAwait(false), so the reply is built on
/// whichever thread completed the servant's task rather than on a captured context.
/// </summary>
[Ice.SliceTypeId("::Murmur::Meta")]
public interface Meta : Ice.Object
{
    System.Threading.Tasks.Task<Murmur.ServerPrx> getServerAsync(int id, Ice.Current current);

    System.Threading.Tasks.Task<Murmur.ServerPrx> newServerAsync(Ice.Current current);

    System.Threading.Tasks.Task<Murmur.ServerPrx[]> getBootedServersAsync(Ice.Current current);

    System.Threading.Tasks.Task<Murmur.ServerPrx[]> getAllServersAsync(Ice.Current current);

    System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> getDefaultConfAsync(Ice.Current current);

    System.Threading.Tasks.Task<Murmur.Meta_GetVersionResult> getVersionAsync(Ice.Current current);

    System.Threading.Tasks.Task addCallbackAsync(Murmur.MetaCallbackPrx cb, Ice.Current current);

    System.Threading.Tasks.Task removeCallbackAsync(Murmur.MetaCallbackPrx cb, Ice.Current current);

    System.Threading.Tasks.Task<int> getUptimeAsync(Ice.Current current);

    System.Threading.Tasks.Task<string> getSliceAsync(Ice.Current current);

    System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> getSliceChecksumsAsync(Ice.Current current);

    #region Slice operations
    /// <summary>
    /// Reads one int id, awaits getServerAsync and writes the returned proxy into the reply. Unlike
    /// newServer, this helper performs no mode check, so it accepts requests sent in either mode.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getServerAsync(
        Murmur.Meta obj,
        Ice.IncomingRequest request)
    {
        // For getServer(3), the encapsulation holds a single 4-byte int 3. The int is read and the
        // encapsulation closed before the servant is awaited, so a malformed request never reaches
        // getServerAsync.
        int id;
        var istr = request.inputStream;
        istr.startEncapsulation();
        id = istr.readInt();
        istr.endEncapsulation();
        // An exception from the servant task comes out of this await and leaves the helper, so no
        // reply object is built for that request.
        Murmur.ServerPrx ret = await obj.getServerAsync(id, request.current).ConfigureAwait(false);
        // createOutgoingResponse receives the result as its state argument and hands it to the
        // writer delegate. The delegate writes the result into the reply only when it is called,
        // instead of capturing the local.
        return request.current.createOutgoingResponse(ret, (ostr, ret) =>
            {
                // The Server proxy is written with the same helper the callback dispatchers use to
                // read one, so both sides share a single proxy encoding.
                Murmur.ServerPrxHelper.write(ostr, ret);
            });
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_newServerAsync(
        Murmur.Meta obj,
        Ice.IncomingRequest request)
    {
        // newServer is declared non-idempotent, so a request sent in idempotent mode is refused
        // before the servant is called.
        request.current.checkNonIdempotent();

        // The operation has no in-parameters, so the empty parameter encapsulation is consumed
        // before newServerAsync is awaited.
        request.inputStream.skipEmptyEncapsulation();
        Murmur.ServerPrx ret = await obj.newServerAsync(request.current).ConfigureAwait(false);
        return request.current.createOutgoingResponse(ret, (ostr, ret) =>
            {
                Murmur.ServerPrxHelper.write(ostr, ret);
            });
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getBootedServersAsync(
        Murmur.Meta obj,
        Ice.IncomingRequest request)
    {
        // getBootedServers has no in-parameters, so only the empty encapsulation is skipped and no
        // mode check is made.
        request.inputStream.skipEmptyEncapsulation();
        Murmur.ServerPrx[] ret = await obj.getBootedServersAsync(request.current).ConfigureAwait(false);
        return request.current.createOutgoingResponse(ret, (ostr, ret) =>
            {
                // ServerListHelper writes the array as a sequence of Server proxies. The reply's
                // layout therefore depends on that helper, not on the array's runtime type.
                Murmur.ServerListHelper.write(ostr, ret);
            });
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getAllServersAsync(
        Murmur.Meta obj,
        Ice.IncomingRequest request)
    {
        // Same shape as getBootedServers: no arguments, an awaited array of proxies, and a
        // sequence reply.
        request.inputStream.skipEmptyEncapsulation();
        Murmur.ServerPrx[] ret = await obj.getAllServersAsync(request.current).ConfigureAwait(false);
        return request.current.createOutgoingResponse(ret, (ostr, ret) =>
            {
                // Both server-list operations share ServerListHelper, so a change to that helper
                // changes both replies.
                Murmur.ServerListHelper.write(ostr, ret);
            });
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getDefaultConfAsync(
        Murmur.Meta obj,
        Ice.IncomingRequest request)
    {
        // No arguments are read. Only the dictionary the servant returns goes into the reply.
        request.inputStream.skipEmptyEncapsulation();
        System.Collections.Generic.Dictionary<string, string> ret = await obj.getDefaultConfAsync(request.current).ConfigureAwait(false);
        return request.current.createOutgoingResponse(ret, (ostr, ret) =>
            {
                // ConfigMapHelper writes the string-to-string dictionary. getSliceChecksums uses
                // the same helper, because both results have the same key and value types.
                Murmur.ConfigMapHelper.write(ostr, ret);
            });
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getVersionAsync(
        Murmur.Meta obj,
        Ice.IncomingRequest request)
    {
        // getVersion takes no in-parameters, so its empty encapsulation is consumed before the
        // servant is awaited.
        request.inputStream.skipEmptyEncapsulation();
        // The servant returns all four version fields together in one result object.
        Murmur.Meta_GetVersionResult ret = await obj.getVersionAsync(request.current).ConfigureAwait(false);
        return request.current.createOutgoingResponse(ret, (ostr, ret) =>
            {
                // The four fields are written in a fixed order: major, minor and patch as ints,
                // then text as a string. For version 1.2.3, the reply holds the ints 1, 2 and 3
                // followed by the text. The reading side expects this order, so it must not
                // change.
                ostr.writeInt(ret.major);
                ostr.writeInt(ret.minor);
                ostr.writeInt(ret.patch);
                ostr.writeString(ret.text);
            });
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_addCallbackAsync(
        Murmur.Meta obj,
        Ice.IncomingRequest request)
    {
        // addCallback changes servant state and is declared non-idempotent, so requests sent in
        // idempotent mode are refused here.
        request.current.checkNonIdempotent();

        Murmur.MetaCallbackPrx cb;
        var istr = request.inputStream;
        istr.startEncapsulation();
        // The callback proxy is read through MetaCallbackPrxHelper, and the servant receives it as
        // it was decoded.
        cb = Murmur.MetaCallbackPrxHelper.read(istr);
        istr.endEncapsulation();
        // The reply is built only after addCallbackAsync completes, so a caller waiting on the
        // reply knows registration has finished or failed.
        await obj.addCallbackAsync(cb, request.current).ConfigureAwait(false);
        // The operation returns nothing, so the reply is empty once the servant task has
        // completed.
        return request.current.createEmptyOutgoingResponse();
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_removeCallbackAsync(
        Murmur.Meta obj,
        Ice.IncomingRequest request)
    {
        // removeCallback is also declared non-idempotent and goes through the same mode check.
        request.current.checkNonIdempotent();

        Murmur.MetaCallbackPrx cb;
        var istr = request.inputStream;
        istr.startEncapsulation();
        // The proxy is decoded the same way as in addCallback, so the servant receives a proxy in
        // the same form for both operations.
        cb = Murmur.MetaCallbackPrxHelper.read(istr);
        istr.endEncapsulation();
        // A failure in removeCallbackAsync propagates out of this await, so no empty reply is
        // built for that request.
        await obj.removeCallbackAsync(cb, request.current).ConfigureAwait(false);
        return request.current.createEmptyOutgoingResponse();
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getUptimeAsync(
        Murmur.Meta obj,
        Ice.IncomingRequest request)
    {
        // getUptime takes no arguments, so reading the request stops at the empty encapsulation.
        request.inputStream.skipEmptyEncapsulation();
        int ret = await obj.getUptimeAsync(request.current).ConfigureAwait(false);
        return request.current.createOutgoingResponse(ret, (ostr, ret) =>
            {
                // Uptime is written as one int. The value is whatever the servant returns; this
                // helper does no unit conversion or range check.
                ostr.writeInt(ret);
            });
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getSliceAsync(
        Murmur.Meta obj,
        Ice.IncomingRequest request)
    {
        // No in-parameters. Only the string result is written into the reply.
        request.inputStream.skipEmptyEncapsulation();
        string ret = await obj.getSliceAsync(request.current).ConfigureAwait(false);
        return request.current.createOutgoingResponse(ret, (ostr, ret) =>
            {
                // The string is written as it was returned, so its size affects only the size of
                // the reply.
                ostr.writeString(ret);
            });
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static async global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getSliceChecksumsAsync(
        Murmur.Meta obj,
        Ice.IncomingRequest request)
    {
        // No in-parameters are read, and no mode check is made, as with the other read-only Meta
        // operations.
        request.inputStream.skipEmptyEncapsulation();
        System.Collections.Generic.Dictionary<string, string> ret = await obj.getSliceChecksumsAsync(request.current).ConfigureAwait(false);
        return request.current.createOutgoingResponse(ret, (ostr, ret) =>
            {
                // ConfigMapHelper serialises this string-to-string map with the same encoding as
                // getDefaultConf.
                Murmur.ConfigMapHelper.write(ostr, ret);
            });
    }
    #endregion
}

/// <summary>
/// Abstract base for a Meta servant. A subclass implements the eleven async methods, and
/// dispatchAsync routes each request to the matching static helper on Meta.
/// </summary>
public abstract class MetaDisp_ : Meta, Ice.Object
{
    public abstract System.Threading.Tasks.Task<Murmur.ServerPrx> getServerAsync(int id, Ice.Current current);

    public abstract System.Threading.Tasks.Task<Murmur.ServerPrx> newServerAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task<Murmur.ServerPrx[]> getBootedServersAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task<Murmur.ServerPrx[]> getAllServersAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> getDefaultConfAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task<Murmur.Meta_GetVersionResult> getVersionAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task addCallbackAsync(Murmur.MetaCallbackPrx cb, Ice.Current current);

    public abstract System.Threading.Tasks.Task removeCallbackAsync(Murmur.MetaCallbackPrx cb, Ice.Current current);

    public abstract System.Threading.Tasks.Task<int> getUptimeAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task<string> getSliceAsync(Ice.Current current);

    public abstract System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> getSliceChecksumsAsync(Ice.Current current);

    #region Slice type-related members

    /// <summary>
    /// Type id that ice_id returns, in the same form as the Server and MetaCallback ids.
    /// </summary>
    public static string ice_staticId()
    {
        return "::Murmur::Meta";
    }

    public string ice_id(Ice.Current current)
    {
        return ice_staticId();
    }
    #endregion

    #region Slice operations
    /// <summary>
    /// Each of the eleven application operation names leads to one Meta helper, with this passed so
    /// the helper can await the subclass's override. The four built-ins go to Ice.Object, and any
    /// other name throws OperationNotExistException, which reaches the caller as an error.
    /// </summary>
    public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
    {
        switch(request.current.operation)
        {
            case "getServer":
            {
                return Meta.iceD_getServerAsync(this, request);
            }
            case "newServer":
            {
                return Meta.iceD_newServerAsync(this, request);
            }
            case "getBootedServers":
            {
                return Meta.iceD_getBootedServersAsync(this, request);
            }
            case "getAllServers":
            {
                return Meta.iceD_getAllServersAsync(this, request);
            }
            case "getDefaultConf":
            {
                return Meta.iceD_getDefaultConfAsync(this, request);
            }
            case "getVersion":
            {
                return Meta.iceD_getVersionAsync(this, request);
            }
            // The names addCallback and removeCallback also appear on Server. Routing depends only
            // on which servant's dispatchAsync receives the request, so the shared names do not
            // clash.
            case "addCallback":
            {
                return Meta.iceD_addCallbackAsync(this, request);
            }
            case "removeCallback":
            {
                return Meta.iceD_removeCallbackAsync(this, request);
            }
            case "getUptime":
            {
                return Meta.iceD_getUptimeAsync(this, request);
            }
            case "getSlice":
            {
                return Meta.iceD_getSliceAsync(this, request);
            }
            case "getSliceChecksums":
            {
                return Meta.iceD_getSliceChecksumsAsync(this, request);
            }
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
                throw new Ice.OperationNotExistException();
            }
        }
    }
    #endregion
}
}
