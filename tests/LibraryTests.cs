/*
 * Exercises the library against the shared murmurd. Each test opens a Session from the fixture and
 * makes a fresh virtual server with NewServer. It then drives the Backend's Subscribe,
 * RunGameLogin, Viewer, Server, Backup and Restore, and Rpc, and checks the outcome through raw
 * Murmur proxies and the virtual server's log. Next and Until do the waiting, each bounded to
 * about ten seconds. MumbleClient stands in for a real user wherever Murmur must see a login.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Channels;
using MurmurPlugin;
using Xunit;

namespace Dorrenia.Tests;

/// <summary>The library's calls as a caller uses them: Session, then its Backend, against the murmurd fixture.</summary>
[Collection("murmur")]
public sealed class LibraryTests
{
    private readonly MurmurFixture murmur;

    public LibraryTests(MurmurFixture murmur) => this.murmur = murmur;

    /// <summary>
    /// Parses the proxy's Ice identity name as the virtual server's numeric id; a name that is not
    /// an integer throws FormatException.
    /// </summary>
    private static int Id(Murmur.ServerPrx server) => int.Parse(server.ice_getIdentity().name);

    /// <summary>
    /// Event data is compared as JSON text, so an anonymous object such as new { id = 3 } matches
    /// whatever runtime type the Backend puts in Data, as long as it serializes to the same shape.
    /// </summary>
    private static string Json(object? value) => JsonSerializer.Serialize(value);

    /// <summary>Reads the stream until an event of that name arrives.</summary>
    private static async Task<ServerEvent> Next(ChannelReader<ServerEvent> events, string name)
    {
        // One ten-second limit covers the whole search, not each read, so a stream that keeps
        // delivering other events still fails with OperationCanceledException. Events with other
        // names are discarded.
        using var limit = new CancellationTokenSource(TimeSpan.FromSeconds(10));
        while (true)
            if (await events.ReadAsync(limit.Token) is { } e && e.Name == name) return e;
    }

    /// <summary>The newest line of the virtual server's log that contains text.</summary>
    private static string? Logged(Murmur.ServerPrx server, string text) => server.getLog(0, 50).Select(e => e.txt).FirstOrDefault(t => t.Contains(text));

    /// <summary>
    /// A null id subscribes to server-wide events. The server is started and stopped only inside
    /// the consumer, so the subscription is already open, and started then stopped must arrive,
    /// each carrying just the server's id.
    /// </summary>
    [Fact]
    public async Task SubscribeWithoutIdCarriesStartedAndStopped()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session);
        var id = Json(new { id = Id(server) });
        await session.Backend.Subscribe(null, async events =>
        {
            server.start();
            Assert.Equal(id, Json((await Next(events, "started")).Data));
            server.stop();
            Assert.Equal(id, Json((await Next(events, "stopped")).Data));
        }, default);
    }

    /// <summary>
    /// With an id the subscription follows one virtual server's channels. A real client creates the
    /// channel, so channelCreated comes from Murmur reacting to a user; the rename and the removal
    /// go through the admin proxy.
    /// </summary>
    [Fact]
    public async Task SubscribeWithIdCarriesChannelChanges()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session);
        server.start();
        server.setSuperuserPassword("su");
        await session.Backend.Subscribe(Id(server), async events =>
        {
            // Logs in as SuperUser with the password set just before; a null rejection means the
            // server sent ServerSync.
            var (client, rejected) = await MumbleClient.Login(int.Parse(server.getConf("port")), "SuperUser", "su");
            using (client)
            {
                Assert.Null(rejected);
                await client.MakeChannel("Made");
                var made = (Murmur.Channel)(await Next(events, "channelCreated")).Data;
                Assert.Equal("Made", made.name);
                made.name = "Renamed";
                server.setChannelState(made);
                Assert.Equal("Renamed", ((Murmur.Channel)(await Next(events, "channelStateChanged")).Data).name);
                server.removeChannel(made.id);
                Assert.Equal(made.id, ((Murmur.Channel)(await Next(events, "channelRemoved")).Data).id);
            }
        }, default);
        // Logged returns the newest matching line, so this checks that the last ServerCallback
        // entry is its removal once the consumer has finished.
        Assert.StartsWith("Removed Ice ServerCallback", Logged(server, "Ice ServerCallback"));
    }

    /// <summary>
    /// Three hundred state changes are more than the 256 events the test expects to be buffered.
    /// After those 256 are read, the stream must end with an IOException telling the consumer to
    /// reconnect.
    /// </summary>
    [Fact]
    public async Task SubscribeEndsTheStreamWhenTheConsumerFallsBehind()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session);
        server.start();
        var state = server.getChannelState(server.addChannel("Busy", 0));
        await session.Backend.Subscribe(Id(server), async events =>
        {
            for (var i = 0; i < 300; i++)
            {
                // A different description each time, so every setChannelState differs from the one
                // before.
                state.description = i.ToString();
                server.setChannelState(state);
            }
            // Murmur calls back oneway: let the events past the 256th arrive before reading.
            await Until(() => events.Count == 256);
            // The extra half second lets any later callbacks arrive and push past the limit before
            // reading begins.
            await Task.Delay(500);
            var read = 0;
            // Counts successful TryRead calls. Once the buffer is drained, WaitToReadAsync
            // rethrows the error the channel was completed with, which is where the IOException
            // appears.
            var ended = await Assert.ThrowsAsync<IOException>(async () => { while (await events.WaitToReadAsync()) read += events.TryRead(out _) ? 1 : 0; });
            Assert.Equal((256, "Event consumer fell behind. Reconnect to resume."), (read, ended.Message));
        }, default);
    }

    private sealed class Accounts : IGameLogin
    {
        public int Asked;

        public int Authenticate(string name, string password, string certificate, out string canonical)
        {
            Interlocked.Increment(ref Asked);
            canonical = name;
            // Any name with the password "right" gets registration 42; any other password returns
            // -1, and the login is then rejected.
            return password == "right" ? 42 : -1;
        }
    }

    /// <summary>
    /// RunGameLogin keeps the authenticator registered until its token is cancelled. Two logins,
    /// one right and one wrong, must both reach Accounts, and none may reach it after cancellation.
    /// </summary>
    [Fact]
    public async Task RunGameLoginDecidesLoginsUntilCancelled()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session);
        server.start();
        var port = int.Parse(server.getConf("port"));
        var accounts = new Accounts();
        using var stop = new CancellationTokenSource();
        var run = session.Backend.RunGameLogin(Id(server), accounts, stop.Token);
        // Murmur logs this once an authenticator is set; a login made earlier could be decided
        // without Accounts.
        await Until(() => Logged(server, "Set Ice Authenticator") is not null);
        async Task<string?> Login(string name, string password)
        {
            var (client, rejected) = await MumbleClient.Login(port, name, password);
            client.Dispose();
            return rejected;
        }
        Assert.Null(await Login("alice", "right"));
        Assert.NotNull(await Login("alice", "wrong"));
        Assert.Equal(2, accounts.Asked);

        // Cancelling must end run with OperationCanceledException, and Asked staying at 2
        // afterwards shows Accounts is no longer asked.
        stop.Cancel();
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => run);
        // Murmur now knows alice as user 42, so the next login takes a name it does not know.
        Assert.Null(await Login("bob", "wrong"));
        Assert.Equal(2, accounts.Asked);
        // Cleared, rather than dropped by Murmur after a failed call to it.
        Assert.StartsWith("Set Ice Authenticator", Logged(server, "Ice Authenticator"));
    }

    /// <summary>
    /// Polls up to 100 times with a 100 ms sleep between checks, so about ten seconds, then throws
    /// TimeoutException. A condition that is already true returns with no delay.
    /// </summary>
    private static async Task Until(Func<bool> done)
    {
        for (var i = 0; !done(); i++)
        {
            if (i == 100) throw new TimeoutException();
            await Task.Delay(100);
        }
    }

    /// <summary>
    /// Two setups must each refuse a login before Accounts is asked: a callback endpoint on a
    /// non-loopback address of this machine, and a game-login Secret in Settings. In both cases the
    /// login is rejected and Asked stays 0.
    /// </summary>
    [Fact]
    public async Task GameLoginRefusesCallersOffLoopbackAndCallsWithoutTheSecret()
    {
        // An address of this machine's own that is not loopback.
        var address = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
            .SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(u => u.Address)
            .First(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !System.Net.IPAddress.IsLoopback(a));
        foreach (var settings in new[] { new Settings { CallbackEndpoint = $"tcp -h {address}" }, new Settings { Secret = "game" } })
        {
            using var session = await Session.ConnectAsync(MurmurFixture.Host, (uint)murmur.IcePort, murmur.Secret, null, settings);
            var server = MurmurFixture.NewServer(session);
            server.start();
            var accounts = new Accounts();
            using var stop = new CancellationTokenSource();
            var run = session.Backend.RunGameLogin(Id(server), accounts, stop.Token);
            await Until(() => Logged(server, "Set Ice Authenticator") is not null);
            var (client, rejected) = await MumbleClient.Login(int.Parse(server.getConf("port")), "alice", "right");
            client.Dispose();
            Assert.NotNull(rejected);
            Assert.Equal(0, accounts.Asked);
            stop.Cancel();
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => run);
        }
    }

    /// <summary>
    /// Channels are added B before A, yet the expected JSON lists A before B under Root, so the
    /// tree is not in creation order.
    /// </summary>
    [Fact]
    public async Task ViewerShowsTheNameAndChannelTree()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session, ("registername", "Viewer Test"));
        server.start();
        var b = server.addChannel("B", 0);
        var a = server.addChannel("A", 0);
        // The expected text assumes A1 gets the id after A's, a + 1.
        server.addChannel("A1", a);
        // Builds one channel's JSON as Viewer serializes it: an empty description, links and
        // users, and its children nested inside channels.
        string Channel(int id, int parent, string name, string channels = "")
            => $$"""{"id":{{id}},"parent":{{parent}},"name":"{{name}}","description":"","position":0,"links":[],"temporary":false,"users":[],"channels":[{{channels}}]}""";
        Assert.Equal($$"""{"id":{{Id(server)}},"name":"Viewer Test","tree":{{Channel(0, -1, "Root", Channel(a, 0, "A", Channel(a + 1, a, "A1")) + "," + Channel(b, 0, "B"))}}}""",
            Json(await session.Backend.Viewer(Id(server), default)));
    }

    /// <summary>
    /// Describe maps each operation to its parameters with .NET type names, and Call takes the
    /// arguments as a JsonObject keyed by parameter name. getServer on Meta returns a server proxy,
    /// which rpc.Json writes as that server's id.
    /// </summary>
    [Fact]
    public async Task RpcDescribesAndCallsOperations()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session, ("registername", "Rpc Test"));
        var rpc = new Rpc(session.Communicator, session.Calls);
        var proxy = await session.Backend.Server(Id(server), default);
        Assert.Equal("""{"key":"System.String"}""", Json(((System.Collections.IDictionary)Rpc.Describe(proxy))["getConf"]));
        Assert.Equal("Rpc Test", await rpc.Call(proxy, "getConf", new JsonObject { ["key"] = "registername" }, default));
        Assert.Equal(Id(server).ToString(), JsonSerializer.Serialize(await rpc.Call(session.Backend.Meta, "getServer", new JsonObject { ["id"] = Id(server) }, default), rpc.Json));
    }

    /// <summary>
    /// Call matches argument names exactly. Passing none or an extra one both report the expected
    /// names, and an explicit JSON null is refused by naming the parameter.
    /// </summary>
    [Fact]
    public async Task RpcRefusesMissingExtraAndNullArguments()
    {
        using var session = murmur.Session();
        var server = MurmurFixture.NewServer(session);
        var rpc = new Rpc(session.Communicator, session.Calls);
        var proxy = await session.Backend.Server(Id(server), default);
        foreach (var args in new[] { new JsonObject(), new JsonObject { ["key"] = "port", ["value"] = "1" } })
            Assert.Equal("Expected arguments: key", (await Assert.ThrowsAsync<ArgumentException>(() => rpc.Call(proxy, "getConf", args, default))).Message);
        Assert.Equal("Missing value for key.", (await Assert.ThrowsAsync<ArgumentException>(() => rpc.Call(proxy, "getConf", new JsonObject { ["key"] = null }, default))).Message);
        // A Slice struct must name every field.
        await Assert.ThrowsAsync<JsonException>(() => rpc.Call(proxy, "setChannelState", new JsonObject { ["state"] = new JsonObject { ["id"] = 0, ["name"] = "Root" } }, default));
    }

    /// <summary>
    /// Stands in for what Restore's guard callback returns and records whether Restore disposed it.
    /// </summary>
    private sealed class Guard : IDisposable
    {
        public bool Released;

        public void Dispose() => Released = true;
    }

    /// <summary>
    /// Restore with a null id builds a new server from the snapshot. The callback receives the new
    /// id, and its IDisposable must be disposed by the time Restore returns. The new server must be
    /// running with the source's name and channels.
    /// </summary>
    [Fact]
    public async Task RestoreIntoANewServer()
    {
        using var session = murmur.Session();
        var source = MurmurFixture.NewServer(session, ("registername", "Restore Source"));
        source.start();
        source.addChannel("Kept", 0);
        var snapshot = await session.Backend.Backup(Id(source));
        var guard = new Guard();
        int? guarded = null;
        var id = await session.Backend.Restore(snapshot, null, default, async n => { guarded = n; return guard; });
        var restored = MurmurFixture.Server(session, id);
        Assert.True(restored.isRunning());
        Assert.Equal("Restore Source", restored.getConf("registername"));
        Assert.Contains("Kept", restored.getChannels().Values.Select(c => c.name));
        Assert.Equal((id, true), (guarded, guard.Released));
    }

    /// <summary>
    /// A snapshot that cannot be restored must leave no new server behind, so the list of ids is
    /// the same before and after.
    /// </summary>
    [Fact]
    public async Task RestoreRemovesTheNewServerWhenItFails()
    {
        using var session = murmur.Session();
        var source = MurmurFixture.NewServer(session);
        source.start();
        var snapshot = await session.Backend.Backup(Id(source));
        // Registration 0 belongs to SuperUser alone, so another user of that name cannot be restored.
        snapshot.Users.Remove(0);
        snapshot.Users.Add(1, new VirtualServerEntity.User { Id = 1, Info = { [VirtualServerEntity.User.UserInfo.UserName] = "SuperUser" } });
        var before = (await session.Admin().List()).Select(s => s.Id).ToList();
        await Assert.ThrowsAsync<InvalidOperationException>(() => session.Backend.Restore(snapshot, null));
        Assert.Equal(before, (await session.Admin().List()).Select(s => s.Id).ToList());
    }
}
