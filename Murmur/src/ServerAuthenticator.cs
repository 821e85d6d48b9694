/*
 * Declares the remote contract through which a server asks this object to authenticate users and
 * to look up registered users by id or name, and holds one static decoder for each operation. Each
 * decoder reads the call's arguments from the request's encapsulation in the order the caller
 * wrote them and closes it. It then calls the matching interface method on the servant passed in
 * and writes any out parameters, followed by the return value, into a new Ok reply. The decoders
 * keep no shared state, and ServerAuthenticatorDisp_ chooses among them by operation name.
 */
using System.Collections.Generic;

namespace Murmur;

/// <summary>
/// This type id string is the same one ServerAuthenticatorDisp_.ice_staticId returns.
/// </summary>
[Ice.SliceTypeId("::Murmur::ServerAuthenticator")]
public interface ServerAuthenticator : Ice.Object
{
    /// <summary>
    /// Besides the int result, newname and groups travel back to the caller as out parameters, and
    /// all three go into the reply.
    /// </summary>
    int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, Ice.Current current);

    bool getInfo(int id, out Dictionary<UserInfo, string> info, Ice.Current current);

    int nameToId(string name, Ice.Current current);

    string idToName(int id, Ice.Current current);

    byte[] idToTexture(int id, Ice.Current current);

    #region Slice operations

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_authenticateAsync(
        ServerAuthenticator obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        // The encoding version returned by startEncapsulation is discarded, and the reply is
        // encoded with request.current.encoding instead.
        _ = istr.startEncapsulation();
        string iceP_name = istr.readString();
        string iceP_pw = istr.readString();
        // Arguments must be read in exactly this order: name, pw, certificate list, certhash,
        // certstrong. Reordering them would misread every later field.
        byte[][] iceP_certificates = Murmur.CertificateListHelper.read(istr);
        string iceP_certhash = istr.readString();
        bool iceP_certstrong = istr.readBool();
        istr.endEncapsulation();
        // The servant runs only after the input encapsulation is closed. If it throws, the
        // exception leaves this method before any reply stream is started.
        int ret = obj.authenticate(iceP_name, iceP_pw, iceP_certificates, iceP_certhash, iceP_certstrong, out string iceP_newname, out string[] iceP_groups, request.current);
        Ice.OutputStream ostr = request.current.startReplyStream(Ice.ReplyStatus.Ok);
        ostr.startEncapsulation(request.current.encoding, null);
        ostr.writeString(iceP_newname);
        Murmur.GroupNameListHelper.write(ostr, iceP_groups);
        // The return value is written after the out parameters, so the reply holds newname, then
        // groups, then the int.
        ostr.writeInt(ret);
        ostr.endEncapsulation();
        // The reply is complete by this point, so it is wrapped in an already-finished ValueTask.
        return new(new Ice.OutgoingResponse(ostr));
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_getInfoAsync(
        ServerAuthenticator obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        _ = istr.startEncapsulation();
        int iceP_id = istr.readInt();
        istr.endEncapsulation();
        bool ret = obj.getInfo(iceP_id, out Dictionary<UserInfo, string> iceP_info, request.current);
        Ice.OutputStream ostr = request.current.startReplyStream(Ice.ReplyStatus.Ok);
        ostr.startEncapsulation(request.current.encoding, null);
        // For getInfo the info map is written before the bool result, which is the reverse of the
        // method's signature.
        Murmur.UserInfoMapHelper.write(ostr, iceP_info);
        ostr.writeBool(ret);
        ostr.endEncapsulation();
        return new(new Ice.OutgoingResponse(ostr));
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_nameToIdAsync(
        ServerAuthenticator obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        _ = istr.startEncapsulation();
        string iceP_name = istr.readString();
        istr.endEncapsulation();
        int ret = obj.nameToId(iceP_name, request.current);
        Ice.OutputStream ostr = request.current.startReplyStream(Ice.ReplyStatus.Ok);
        ostr.startEncapsulation(request.current.encoding, null);
        ostr.writeInt(ret);
        ostr.endEncapsulation();
        return new(new Ice.OutgoingResponse(ostr));
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_idToNameAsync(
        ServerAuthenticator obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        _ = istr.startEncapsulation();
        int iceP_id = istr.readInt();
        istr.endEncapsulation();
        string ret = obj.idToName(iceP_id, request.current);
        Ice.OutputStream ostr = request.current.startReplyStream(Ice.ReplyStatus.Ok);
        ostr.startEncapsulation(request.current.encoding, null);
        ostr.writeString(ret);
        ostr.endEncapsulation();
        return new(new Ice.OutgoingResponse(ostr));
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_idToTextureAsync(
        ServerAuthenticator obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        _ = istr.startEncapsulation();
        int iceP_id = istr.readInt();
        istr.endEncapsulation();
        byte[] ret = obj.idToTexture(iceP_id, request.current);
        Ice.OutputStream ostr = request.current.startReplyStream(Ice.ReplyStatus.Ok);
        ostr.startEncapsulation(request.current.encoding, null);
        // idToTexture has no out parameters, so the reply holds only the returned bytes, written
        // through TextureHelper.
        Murmur.TextureHelper.write(ostr, ret);
        ostr.endEncapsulation();
        return new(new Ice.OutgoingResponse(ostr));
    }

    #endregion
}
