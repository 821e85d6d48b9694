/*
 * Abstract servant base for the callback interface. Subclasses implement the seven notification
 * methods, and dispatchAsync maps each operation name to its decoder in ServerCallback, or maps
 * ice_id, ice_ids, ice_isA and ice_ping to the decoders in Ice.Object.
 */
namespace Murmur;

public abstract class ServerCallbackDisp_ : ServerCallback
{
    public abstract void userConnected(User state, Ice.Current current);
    public abstract void userDisconnected(User state, Ice.Current current);
    public abstract void userStateChanged(User state, Ice.Current current);
    public abstract void userTextMessage(User state, TextMessage message, Ice.Current current);
    public abstract void channelCreated(Channel state, Ice.Current current);
    public abstract void channelRemoved(Channel state, Ice.Current current);
    public abstract void channelStateChanged(Channel state, Ice.Current current);

    /// <summary>
    /// Returns the same string as the SliceTypeId attribute on ServerCallback, and ice_id below
    /// reports it whatever Current is passed.
    /// </summary>
    public static string ice_staticId() => "::Murmur::ServerCallback";

    public string ice_id(Ice.Current current) => ice_staticId();

    public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
    {
        // The protected decoders are reachable because this class implements ServerCallback. An
        // unmatched name, including one that differs only in case, throws
        // OperationNotExistException.
        return request.current.operation switch
        {
            "userConnected" => ServerCallback.iceD_userConnectedAsync(this, request),
            "userDisconnected" => ServerCallback.iceD_userDisconnectedAsync(this, request),
            "userStateChanged" => ServerCallback.iceD_userStateChangedAsync(this, request),
            "userTextMessage" => ServerCallback.iceD_userTextMessageAsync(this, request),
            "channelCreated" => ServerCallback.iceD_channelCreatedAsync(this, request),
            "channelRemoved" => ServerCallback.iceD_channelRemovedAsync(this, request),
            "channelStateChanged" => ServerCallback.iceD_channelStateChangedAsync(this, request),
            "ice_id" => Ice.Object.iceD_ice_idAsync(this, request),
            "ice_ids" => Ice.Object.iceD_ice_idsAsync(this, request),
            "ice_isA" => Ice.Object.iceD_ice_isAAsync(this, request),
            "ice_ping" => Ice.Object.iceD_ice_pingAsync(this, request),
            _ => throw new Ice.OperationNotExistException()
        };
    }
}
