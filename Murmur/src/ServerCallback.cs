/*
 * Declares seven notifications a server sends when users connect, disconnect, change state or send
 * a text message, and when channels are created, removed or changed, plus one static decoder for
 * each. Each decoder opens the request's encapsulation and builds the User, Channel or TextMessage
 * argument by constructing it directly from the input stream. It then closes the encapsulation and
 * calls the servant's method. Because every operation returns void, the answer is an empty
 * response with no reply stream. The decoders share nothing, and ServerCallbackDisp_ picks among
 * them by operation name.
 */
namespace Murmur;

[Ice.SliceTypeId("::Murmur::ServerCallback")]
public interface ServerCallback : Ice.Object
{
    /// <summary>
    /// Each call receives a User built by the decoder for that request alone.
    /// </summary>
    void userConnected(User state, Ice.Current current);

    void userDisconnected(User state, Ice.Current current);

    void userStateChanged(User state, Ice.Current current);

    void userTextMessage(User state, TextMessage message, Ice.Current current);

    void channelCreated(Channel state, Ice.Current current);

    void channelRemoved(Channel state, Ice.Current current);

    void channelStateChanged(Channel state, Ice.Current current);

    #region Slice operations

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_userConnectedAsync(
        ServerCallback obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        // The encoding version from startEncapsulation is ignored, and no reply encapsulation is
        // opened, because nothing is written back.
        _ = istr.startEncapsulation();
        Murmur.User iceP_state = new Murmur.User(istr);
        istr.endEncapsulation();
        obj.userConnected(iceP_state, request.current);
        // Reached only when the servant returns without throwing; an exception from userConnected
        // leaves before any response is built.
        return new(request.current.createEmptyOutgoingResponse());
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_userDisconnectedAsync(
        ServerCallback obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        _ = istr.startEncapsulation();
        Murmur.User iceP_state = new Murmur.User(istr);
        istr.endEncapsulation();
        obj.userDisconnected(iceP_state, request.current);
        return new(request.current.createEmptyOutgoingResponse());
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_userStateChangedAsync(
        ServerCallback obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        _ = istr.startEncapsulation();
        Murmur.User iceP_state = new Murmur.User(istr);
        istr.endEncapsulation();
        obj.userStateChanged(iceP_state, request.current);
        return new(request.current.createEmptyOutgoingResponse());
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_userTextMessageAsync(
        ServerCallback obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        _ = istr.startEncapsulation();
        Murmur.User iceP_state = new Murmur.User(istr);
        // User is read before TextMessage from the same stream. Swapping these two constructors
        // would decode each value from the other's bytes.
        Murmur.TextMessage iceP_message = new Murmur.TextMessage(istr);
        istr.endEncapsulation();
        // This is the only callback that takes two decoded arguments; the rest take a single User
        // or Channel.
        obj.userTextMessage(iceP_state, iceP_message, request.current);
        return new(request.current.createEmptyOutgoingResponse());
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_channelCreatedAsync(
        ServerCallback obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        _ = istr.startEncapsulation();
        // Channel notifications decode a single Channel in the same way the user notifications
        // decode a User.
        Murmur.Channel iceP_state = new Murmur.Channel(istr);
        istr.endEncapsulation();
        obj.channelCreated(iceP_state, request.current);
        return new(request.current.createEmptyOutgoingResponse());
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_channelRemovedAsync(
        ServerCallback obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        _ = istr.startEncapsulation();
        Murmur.Channel iceP_state = new Murmur.Channel(istr);
        istr.endEncapsulation();
        obj.channelRemoved(iceP_state, request.current);
        // Removal is answered with the same empty response as every other notification here.
        return new(request.current.createEmptyOutgoingResponse());
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected static global::System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> iceD_channelStateChangedAsync(
        ServerCallback obj,
        Ice.IncomingRequest request)
    {
        Ice.InputStream istr = request.inputStream;
        _ = istr.startEncapsulation();
        Murmur.Channel iceP_state = new Murmur.Channel(istr);
        istr.endEncapsulation();
        // If channelStateChanged throws, no empty response is created, and the exception
        // propagates out of this decoder.
        obj.channelStateChanged(iceP_state, request.current);
        return new(request.current.createEmptyOutgoingResponse());
    }

    #endregion
}
