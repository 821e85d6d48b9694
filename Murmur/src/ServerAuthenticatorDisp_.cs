/*
 * Base class for authenticator servants. A subclass supplies the five operations, and
 * dispatchAsync routes each incoming request by operation name to the matching static decoder in
 * ServerAuthenticator, or, for the four ice_ names, to the decoders in Ice.Object.
 */
using System.Collections.Generic;

namespace Murmur;

public abstract class ServerAuthenticatorDisp_ : ServerAuthenticator
{
    public abstract int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, Ice.Current current);
    public abstract bool getInfo(int id, out Dictionary<UserInfo, string> info, Ice.Current current);
    public abstract int nameToId(string name, Ice.Current current);
    public abstract string idToName(int id, Ice.Current current);
    public abstract byte[] idToTexture(int id, Ice.Current current);

    /// <summary>
    /// ice_id ignores the Current it receives and always reports this same id.
    /// </summary>
    public static string ice_staticId() => "::Murmur::ServerAuthenticator";

    public string ice_id(Ice.Current current) => ice_staticId();

    public System.Threading.Tasks.ValueTask<Ice.OutgoingResponse> dispatchAsync(Ice.IncomingRequest request)
    {
        // The protected static decoders are reachable because this class implements
        // ServerAuthenticator. Names are matched exactly, so an unlisted name, or one that differs
        // only in case, throws OperationNotExistException instead of returning a response.
        return request.current.operation switch
        {
            "authenticate" => ServerAuthenticator.iceD_authenticateAsync(this, request),
            "getInfo" => ServerAuthenticator.iceD_getInfoAsync(this, request),
            "nameToId" => ServerAuthenticator.iceD_nameToIdAsync(this, request),
            "idToName" => ServerAuthenticator.iceD_idToNameAsync(this, request),
            "idToTexture" => ServerAuthenticator.iceD_idToTextureAsync(this, request),
            "ice_id" => Ice.Object.iceD_ice_idAsync(this, request),
            "ice_ids" => Ice.Object.iceD_ice_idsAsync(this, request),
            "ice_isA" => Ice.Object.iceD_ice_isAAsync(this, request),
            "ice_ping" => Ice.Object.iceD_ice_pingAsync(this, request),
            _ => throw new Ice.OperationNotExistException()
        };
    }
}
