using System.Text.Json;
using System.Text.Json.Nodes;
using Dorrenia;

// Connects to a Murmur server's Ice endpoint, prints a virtual server's channel tree and an Rpc
// call, then streams its events and authenticates its logins for a while.
//   mono DorreniaExample.exe host port secret [server id] [seconds]
if (args.Length < 3)
{
    Console.Error.WriteLine("usage: DorreniaExample host port secret [server id] [seconds]");
    return 2;
}
var id = args.Length > 3 ? int.Parse(args[3]) : 1;
using var stop = new CancellationTokenSource(TimeSpan.FromSeconds(args.Length > 4 ? int.Parse(args[4]) : 60));
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Cancel(); };

using var session = await Session.ConnectAsync(args[0], uint.Parse(args[1]), args[2], null);
Console.WriteLine($"Connected to Murmur {session.ServerVersion}");
var backend = session.Backend;
Console.WriteLine(JsonSerializer.Serialize(await backend.Viewer(id, stop.Token), new JsonSerializerOptions { WriteIndented = true }));

var rpc = new Rpc(session.Communicator, session.Calls);
var server = await backend.Server(id, stop.Token);
Console.WriteLine("getUptime → " + JsonSerializer.Serialize(await rpc.Call(server, "getUptime", new JsonObject(), stop.Token), rpc.Json));
Console.WriteLine("getAllServers → " + JsonSerializer.Serialize(await rpc.Call(backend.Meta, "getAllServers", new JsonObject(), stop.Token), rpc.Json));

var logins = backend.RunGameLogin(id, new Accounts(), stop.Token);
// The host's events (servers started and stopped) and the server's (channels changed).
var hostEvents = backend.Subscribe(null, Print, stop.Token);
var serverEvents = backend.Subscribe(id, Print, stop.Token);
Console.WriteLine($"Streaming events and authenticating server {id}'s logins; Ctrl+C ends.");
try { await Task.WhenAll(logins, hostEvents, serverEvents); }
catch (OperationCanceledException) { }
return 0;

async Task Print(System.Threading.Channels.ChannelReader<ServerEvent> events)
{
    try
    {
        while (await events.WaitToReadAsync(stop.Token))
            while (events.TryRead(out var e))
                Console.WriteLine($"{e.Name}: {JsonSerializer.Serialize(e.Data, rpc.Json)}");
    }
    catch (OperationCanceledException) { }
}

/// <summary>
/// The game's accounts: "player" with password "secret" logs in as user 1000 and a wrong password
/// is refused; other names fall through to the server's own registrations.
/// </summary>
sealed class Accounts : IGameLogin
{
    public int Authenticate(string name, string password, string certificate, out string canonical)
    {
        canonical = name;
        var result = name != "player" ? -2 : password == "secret" ? 1000 : -1;
        Console.WriteLine($"login {name}: {result switch { -2 => "not a game account", -1 => "refused", _ => "accepted" }}");
        return result;
    }
}
