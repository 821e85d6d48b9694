/*
 * Declares the single operation a server calls for a context action, with a static decoder that
 * reads the action name, the User, the session and the channel id, calls the servant and returns
 * an empty response.
 */
namespace Murmur;

[Ice.SliceTypeId("::Murmur::ServerContextCallback")]
public interface ServerContextCallback : Ice.Object
{
    void contextAction(string action, User usr, int session, int channelid, Ice.Current current);

    #region Slice operations

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_contextActionAsync(
        ServerContextCallback obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        _ = istr.startEncapsulation();
        // Read order must stay action, User, session, channelid, the same order as contextAction's
        // parameters.
        string iceP_action = istr.readString();
        Murmur.User iceP_usr = new Murmur.User(istr);
        int iceP_session = istr.readInt();
        int iceP_channelid = istr.readInt();
        istr.endEncapsulation();
        obj.contextAction(iceP_action, iceP_usr, iceP_session, iceP_channelid, request.current);
        return new(request.current.createEmptyOutgoingResponse());
    }

    #endregion
}
