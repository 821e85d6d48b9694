/*
 * Base servant for the context callback. A subclass implements contextAction, and dispatchAsync
 * sends that name to the decoder in ServerContextCallback and the ice_ names to Ice.Object,
 * throwing OperationNotExistException for anything else.
 */
namespace Murmur;

public abstract class ServerContextCallbackDisp_ : ServerContextCallback
{
    public abstract void contextAction(string action, User usr, int session, int channelid, Ice.Current current);

    /// <summary>
    /// Same id string as the SliceTypeId on ServerContextCallback.
    /// </summary>
    public static string ice_staticId() => "::Murmur::ServerContextCallback";

    public string ice_id(Ice.Current current) => ice_staticId();

    public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
    {
        return request.current.operation switch
        {
            "contextAction" => ServerContextCallback.iceD_contextActionAsync(this, request),
            "ice_id" => Ice.Object.iceD_ice_idAsync(this, request),
            "ice_ids" => Ice.Object.iceD_ice_idsAsync(this, request),
            "ice_isA" => Ice.Object.iceD_ice_isAAsync(this, request),
            "ice_ping" => Ice.Object.iceD_ice_pingAsync(this, request),
            _ => throw new Ice.OperationNotExistException()
        };
    }
}
