/*
 * Administers virtual servers through one Ice Meta proxy. It lists, creates and opens servers,
 * streams meta or per-server events into a bounded channel, takes a snapshot of a server (Backup)
 * and writes a snapshot back (Restore through Apply), and installs a login authenticator. Every
 * remote call goes through the shared IceCalls runner. A lazily created callback adapter is shared
 * by Subscribe, RunGameLogin and CallbackEndpoints; each caller registers its servant under a
 * fresh UUID and removes it in a finally block. Restoring into an existing server first backs that
 * server up, so a failed Apply can be undone by applying the backup.
 */
using System.Runtime.ExceptionServices;
using System.Threading.Channels;

namespace Dorrenia.Binding;

/// <summary>
/// Serves both IAdministration and IBackend from the same Meta proxy, IceCalls runner and settings,
/// all fixed at construction.
/// </summary>
public sealed class Backend : IAdministration, IBackend
{
    private readonly IceCalls calls;
    private readonly Murmur.MetaPrx meta;
    /// <summary>
    /// Created on the first read of CallbackEndpoints, Subscribe or RunGameLogin, so no callback
    /// endpoint is opened until one of them runs.
    /// </summary>
    private readonly Lazy<Ice.ObjectAdapter> callbackAdapter;
    private readonly Settings settings;
    private readonly string version;

    /// <summary>
    /// Keeps only the identity of the returned server proxy and puts it on the meta proxy, so the
    /// result uses the meta proxy's endpoints and settings rather than those carried in the reply.
    /// </summary>
    private IAdminServer Admin(Murmur.ServerPrx proxy)
        => new AdminServer(Murmur.ServerPrxHelper.uncheckedCast(meta.ice_identity(proxy.ice_getIdentity())), calls);

    public async Task<IAdminServer[]> List(CancellationToken ct)
    {
        var servers = await calls.Run(ct, () => meta.getAllServersAsync());
        // Sorting uses Id, which parses each identity name as an integer.
        return servers.Select(Admin).OrderBy(s => s.Id).ToArray();
    }

    /// <summary>
    /// Goes through Get, so unlike List and Create it rejects ids that are not positive and throws
    /// KeyNotFoundException for an unknown server.
    /// </summary>
    public async Task<IAdminServer> OpenServer(int id, CancellationToken ct)
        => new AdminServer(await Get(id, ct), calls);

    public async Task<IAdminServer> Create(CancellationToken ct)
    {
        var server = await calls.Run(ct, () => meta.newServerAsync());
        return Admin(server);
    }

    /// <summary>
    /// Returns the meta-level default configuration; Viewer and Backup also read it when a
    /// per-server value is missing.
    /// </summary>
    public Task<Dictionary<string, string>> Defaults(CancellationToken ct)
        => calls.Run(ct, () => meta.getDefaultConfAsync());

    public Ice.ObjectPrx Meta => meta;

    /// <summary>
    /// Reading this property forces the lazy adapter to be created and activated.
    /// </summary>
    public Ice.Endpoint[] CallbackEndpoints => callbackAdapter.Value.getPublishedEndpoints();

    public Backend(Ice.ObjectPrx proxy, Settings settings, string version, IceCalls calls)
    {
        meta = Murmur.MetaPrxHelper.uncheckedCast(proxy);
        this.calls = calls;
        this.settings = settings;
        this.version = version;
        callbackAdapter = new Lazy<Ice.ObjectAdapter>(() =>
        {
            // The adapter listens on settings.CallbackEndpoint; the null argument passes no
            // router.
            var adapter = proxy.ice_getCommunicator()
                .createObjectAdapterWithEndpoints("DorreniaCallbacks", settings.CallbackEndpoint, null);
            var bound = adapter.getEndpoints();
            var published = adapter.getPublishedEndpoints();
            // Published entries are replaced index by index only when the bound and published
            // arrays have the same length; otherwise Ice's published endpoints are kept unchanged.
            if (bound.Length == published.Length)
            {
                for (var i = 0; i < bound.Length; i++)
                {
                    var info = bound[i].getInfo();
                    while (info is not null and not Ice.IPEndpointInfo) info = info.underlying;
                    if (info is Ice.IPEndpointInfo ip && ip.host is not ("" or "*" or "0.0.0.0" or "::"))
                        published[i] = bound[i];
                }
                adapter.setPublishedEndpoints(published);
            }
            // Activated before it is returned, so servants added later by Subscribe or
            // RunGameLogin can be dispatched at once.
            adapter.activate();
            return adapter;
        });
    }

    /// <summary>
    /// Rejects zero and negative ids before any remote call. A null reply from getServer becomes
    /// KeyNotFoundException, and a found proxy is moved onto the meta proxy in the same way as
    /// Admin.
    /// </summary>
    private async Task<Murmur.ServerPrx> Get(int id, CancellationToken ct)
    {
        if (id <= 0) throw new ArgumentException("Server ID must be positive.");
        var server = await calls.Run(ct, () => meta.getServerAsync(id))
                     ?? throw new KeyNotFoundException($"No server {id}.");
        return Murmur.ServerPrxHelper.uncheckedCast(meta.ice_identity(server.ice_getIdentity()));
    }

    public async Task<Ice.ObjectPrx> Server(int id, CancellationToken ct) => await Get(id, ct);

    /// <summary>
    /// Every numeric server id in this class comes from parsing the proxy's identity name; a name
    /// that is not an integer throws FormatException.
    /// </summary>
    private static int Id(Murmur.ServerPrx server) => int.Parse(server.ice_getIdentity().name);

    public async Task<int[]> Running(CancellationToken ct)
    {
        var servers = await calls.Run(ct, () => meta.getBootedServersAsync());
        // Booted server ids are returned in ascending order.
        return Array.ConvertAll(servers, static server => Id(server)).Order().ToArray();
    }

    /// <summary>
    /// Builds an anonymous view object from the server's channel tree and a display name; the two
    /// are fetched concurrently after Get has validated the id.
    /// </summary>
    public async Task<object> Viewer(int id, CancellationToken ct)
    {
        var server = await Get(id, ct);
        var treeTask = calls.Run(ct, () => server.getTreeAsync());
        var nameTask = Name();
        await Task.WhenAll(treeTask, nameTask);
        var tree = await treeTask;
        var name = await nameTask;
        // The display name falls back in three steps: the server's registername, then the default
        // registername, then the root channel name. For example, an empty server value with no
        // default key gives null from GetValueOrDefault, so tree.c.name is used.
        return new { id, name = string.IsNullOrEmpty(name) ? tree.c.name : name, tree = Tree(tree) };

        async Task<string> Name()
        {
            var custom = await calls.Run(ct, () => server.getConfAsync("registername"));
            return custom.Length > 0
                ? custom
                : (await calls.Run(ct, () => meta.getDefaultConfAsync()))
                    .GetValueOrDefault("registername");
        }
    }

    /// <summary>
    /// A null id subscribes to meta start and stop events; otherwise it subscribes to that server's
    /// events. The stream lives until consume returns, the monitor ends it, or Deliver completes it
    /// with an error. Afterwards the callback is unregistered remotely and removed from the
    /// adapter.
    /// </summary>
    public async Task Subscribe(int? id, Func<ChannelReader<ServerEvent>, Task> consume, CancellationToken ct)
    {
        // Holds at most 256 pending events. Deliver uses TryWrite, so a full queue ends the stream
        // with an IOException instead of blocking the Ice dispatch thread.
        var queue = System.Threading.Channels.Channel.CreateBounded<ServerEvent>(256);
        Murmur.ServerPrx? server = id is null ? null : await Get(id.Value, ct);
        var adapter = callbackAdapter.Value;
        Ice.Object callback = server is null
            ? new MetaEvents((name, data) => Deliver(name, data))
            : new ServerEvents((name, data) => Deliver(name, data));
        // The servant gets a new UUID identity, and its proxy is sent with encoding 1.0. The same
        // proxy is cast to both callback types, but only the one matching the subscription is
        // used.
        var handle = adapter.addWithUUID(callback).ice_encodingVersion(Ice.Util.Encoding_1_0);
        var (metaCb, serverCb) = (Murmur.MetaCallbackPrxHelper.uncheckedCast(handle), Murmur.ServerCallbackPrxHelper.uncheckedCast(handle));
        try
        {
            // Registration happens inside the try block, so the outer finally removes the servant
            // even when addCallback fails.
            if (server is null) await calls.Run(ct, () => meta.addCallbackAsync(metaCb));
            else await calls.Run(ct, () => server.addCallbackAsync(serverCb));
            // Linked to ct, so the monitor stops either when the caller cancels or when consume
            // returns and watch is cancelled.
            using var watch = CancellationTokenSource.CreateLinkedTokenSource(ct);
            // Records the connection in use at subscription time; the monitor ends the stream once
            // the proxy's cached connection is a different object.
            var connection = await calls.Run(ct, () => meta.ice_getConnectionAsync());
            // Started before consume so that liveness checks run for the whole time events are
            // read.
            var monitor = Monitor();
            try { await consume(queue.Reader); }
            finally
            {
                // Cancels the monitor and waits for it, so its finally has completed the writer
                // before the outer finally unregisters the callback.
                watch.Cancel();
                await monitor;
            }

            async Task Monitor()
            {
                try
                {
                    // Each 15-second tick pings the meta proxy, then checks the connection and,
                    // for server subscriptions, whether the server still runs.
                    using var timer = new PeriodicTimer(TimeSpan.FromSeconds(15));
                    while (await timer.WaitForNextTickAsync(watch.Token))
                    {
                        await calls.Run(watch.Token, () => meta.ice_pingAsync());
                        // && binds tighter than ||, so the loop breaks when the connection has
                        // changed, or when a server subscription finds isRunning false. For meta
                        // subscriptions only the connection check applies.
                        if (!ReferenceEquals(meta.ice_getCachedConnection(), connection) || server is not null
                            && await calls.Run(watch.Token, () => server.isRunningAsync()) is false) break;
                        // For server subscriptions the callback is added again on every tick.
                        if (server is not null) await calls.Run(watch.Token, () => server.addCallbackAsync(serverCb));
                    }
                }
                catch (OperationCanceledException) when (watch.IsCancellationRequested) { }
                catch (Ice.Exception) { }
                finally { queue.Writer.TryComplete(); }
            }
        }
        finally
        {
            // TryComplete only succeeds once, so an earlier completion, such as the IOException
            // from Deliver, is the one the reader sees.
            queue.Writer.TryComplete();
            try
            {
                // Uses CancellationToken.None so that remote removal is still tried after the
                // caller's token is cancelled.
                if (server is null) await calls.Run(CancellationToken.None, () => meta.removeCallbackAsync(metaCb));
                else await calls.Run(CancellationToken.None, () => server.removeCallbackAsync(serverCb));
            }
            finally
            {
                // The servant leaves the adapter even if remote removal throws.
                adapter.remove(handle.ice_getIdentity());
            }
        }

        // Runs on Ice dispatch threads. When TryWrite fails because the queue is full or already
        // complete, the writer is completed with an IOException; if it was already complete, that
        // call has no effect.
        void Deliver(string name, object data)
        {
            if (!queue.Writer.TryWrite(new ServerEvent(name, data)))
                queue.Writer.TryComplete(new IOException("Event consumer fell behind. Reconnect to resume."));
        }
    }

    /// <summary>
    /// operation records the current step, so any failure other than cancellation or a per-record
    /// BackupReadException is wrapped with the step's name.
    /// </summary>
    public async Task<MurmurPlugin.VirtualServerEntity> Backup(int id, CancellationToken ct)
    {
        var operation = "getServer";
        try
        {
            var server = await Get(id, ct);
            operation = "isRunning";
            // Only a running server can be backed up; a stopped one is reported under the
            // isRunning step.
            if (!await calls.Run(ct, () => server.isRunningAsync()))
                throw new InvalidOperationException($"Server {id} is stopped.");
            var snapshot = new MurmurPlugin.VirtualServerEntity { Id = id, Address = settings.Host, MurmurVersion = version };
            operation = "getAllConf";
            foreach (var (key, value) in await calls.Run(ct, () => server.getAllConfAsync()))
                snapshot.Config.Add(key, value);
            operation = "resolve port";
            // Uses the server's own port if it parses. Otherwise it uses the default port plus id
            // minus 1: a default of "5000" with id 3 gives 5002. A missing default "port" key
            // throws and is reported as "resolve port".
            snapshot.Port = snapshot.Config.TryGetValue("port", out var port) && int.TryParse(port, out var configured)
                ? configured
                : int.Parse((await calls.Run(ct, () => meta.getDefaultConfAsync()))["port"]) + id - 1;
            operation = "getRegisteredUsers";
            // The empty filter is passed to getRegisteredUsers; only the returned user ids (the
            // keys) are kept.
            var registered = (await calls.Run(ct, () => server.getRegisteredUsersAsync(""))).Keys.ToArray();
            // Each id is read by UserSnapshot through OrderedReads.Map with settings.Concurrency,
            // and results are stored under their user id.
            foreach (var user in await OrderedReads.Map(registered, settings.Concurrency, UserSnapshot, ct))
                snapshot.Users.Add(user.Id, user);
            operation = "getChannels";
            var channels = await calls.Run(ct, () => server.getChannelsAsync());
            // Temporary channels are not saved, and ChannelSnapshot also drops links that point to
            // them.
            foreach (var channel in await OrderedReads.Map(channels.Values.Where(c => !c.temporary).ToArray(), settings.Concurrency, ChannelSnapshot, ct))
                snapshot.Channels.Add(channel.Id, channel);
            operation = "getBans";
            // Bans are stored under their position, so keys run 0, 1, 2 in reply order.
            foreach (var ban in await calls.Run(ct, () => server.getBansAsync()))
                snapshot.Bans.Add(snapshot.Bans.Count, new MurmurPlugin.VirtualServerEntity.Ban
                {
                    Address = ban.address,
                    Bits = ban.bits,
                    Duration = ban.duration,
                    Start = ban.start,
                    Name = ban.name,
                    Reason = ban.reason,
                    Hash = ban.hash,
                });
            operation = "validate snapshot";
            // The return value is not used here; any exception is reported under "validate
            // snapshot".
            Snapshots.OrderedChannels(snapshot);
            return snapshot;

            async Task<MurmurPlugin.VirtualServerEntity.User> UserSnapshot(int uid, CancellationToken token)
            {
                // Per-record reads go through ReadRecord so errors name the user id; the outer
                // filter excludes BackupReadException, so these are not wrapped again.
                var texture = await ReadRecord(id, $"getTexture(userId={uid})", token, () => server.getTextureAsync(uid));
                var registration = await ReadRecord(id, $"getRegistration(userId={uid})", token, () => server.getRegistrationAsync(uid));
                var user = new MurmurPlugin.VirtualServerEntity.User { Id = uid, Texture = texture };
                foreach (var (key, value) in registration)
                    user.Info.Add((MurmurPlugin.VirtualServerEntity.User.UserInfo)key, value);
                return user;
            }

            async Task<MurmurPlugin.VirtualServerEntity.Channel> ChannelSnapshot(Murmur.Channel c, CancellationToken token)
            {
                var acl = await ReadRecord(id, $"getACL(channelId={c.id})", token, () => server.getACLAsync(c.id));
                var channel = new MurmurPlugin.VirtualServerEntity.Channel
                {
                    Id = c.id,
                    ParentId = c.parent,
                    Description = c.description,
                    Name = c.name,
                    Position = c.position,
                    Links = c.links.Where(i => !channels[i].temporary).ToArray(),
                    InheritAcl = acl.inherit,
                };
                // Only ACL entries defined on this channel are saved.
                foreach (var entry in acl.acls.Where(a => !a.inherited))
                    channel.Acls.Add(channel.Acls.Count, new MurmurPlugin.VirtualServerEntity.Channel.Acl
                    {
                        Allow = entry.allow,
                        Deny = entry.deny,
                        ApplyHere = entry.applyHere,
                        ApplySubs = entry.applySubs,
                        Group = entry.group,
                        UserId = entry.userid,
                    });
                // A group is kept if it is defined here, or if it is inherited but has local add
                // or remove lists.
                foreach (var group in acl.groups.Where(g => !g.inherited || g.add.Length + g.remove.Length > 0))
                    channel.Groups.Add(channel.Groups.Count, new MurmurPlugin.VirtualServerEntity.Channel.Group
                    {
                        Name = group.name,
                        Add = group.add,
                        Remove = group.remove,
                        Members = group.members,
                        Inherit = group.inherit,
                        Inheritable = group.inheritable,
                        Inherited = group.inherited,
                    });
                return channel;
            }
        }
        catch (Exception ex) when (ex is not OperationCanceledException and not BackupReadException)
        {
            throw new BackupReadException(id, operation, ex);
        }
    }

    /// <summary>
    /// Wraps any failure except cancellation in a BackupReadException that carries the server id
    /// and the given operation label.
    /// </summary>
    private async Task<T> ReadRecord<T>(int id, string operation, CancellationToken ct, Func<Task<T>> read)
    {
        try { return await calls.Run(ct, read); }
        catch (Exception ex) when (ex is not OperationCanceledException) { throw new BackupReadException(id, operation, ex); }
    }

    /// <summary>
    /// With a target, the snapshot is applied in place and rolled back on failure; without one, a
    /// new server is created, started and filled. protectCreated, if given, receives the new server
    /// id, and its handle is disposed at the end.
    /// </summary>
    public async Task<int> Restore(MurmurPlugin.VirtualServerEntity s, int? target, CancellationToken ct,
        Func<int, Task<IDisposable>>? protectCreated = null)
    {
        // The snapshot is checked before any remote change is made.
        Snapshots.OrderedChannels(s);
        if (target is not null)
        {
            // Backs the target up first; this also fails for a stopped target, before anything is
            // written.
            var snapshot = await Backup(target.Value, ct);
            var live = await Get(target.Value, ct);
            try { await Apply(live, s, ct); }
            catch (Exception failure)
            {
                // The rollback ignores ct so it runs even after cancellation. If the rollback also
                // fails, both exceptions come out together; otherwise the original failure is
                // rethrown with its stack trace.
                try { await Apply(live, snapshot, CancellationToken.None); }
                catch (Exception rollbackFailure) { throw new AggregateException("Restore and rollback both failed.", failure, rollbackFailure); }
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            return target.Value;
        }

        // Checked before newServer so a request that is already cancelled does not create a
        // server.
        ct.ThrowIfCancellationRequested();
        var fresh = await calls.Run(ct, () => meta.newServerAsync());
        var server = Murmur.ServerPrxHelper.uncheckedCast(meta.ice_identity(fresh.ice_getIdentity()));
        IDisposable? protection = null;
        try
        {
            // The protection is obtained before the server starts, and the finally disposes of it
            // on success and on failure.
            if (protectCreated is not null) protection = await protectCreated(Id(server));
            await calls.Run(ct, () => server.startAsync());
            await Apply(server, s, ct);
            return Id(server);
        }
        catch (Exception ex)
        {
            // Cleanup ignores ct: it stops the server if it is running, then deletes it. The
            // original exception is then rethrown, unless a cleanup call throws first.
            if (await calls.Run(CancellationToken.None, () => server.isRunningAsync())) await calls.Run(CancellationToken.None, () => server.stopAsync());
            await calls.Run(CancellationToken.None, () => server.deleteAsync());
            ExceptionDispatchInfo.Capture(ex).Throw();
            throw;
        }
        finally { protection?.Dispose(); }
    }

    /// <summary>
    /// Writes in this order: users, channels, channel state and ACLs, bans, configuration, then
    /// unregistering leftover destination users. users maps source user ids to destination ids; 0
    /// maps to 0 and is never registered.
    /// </summary>
    private async Task Apply(Murmur.ServerPrx server, MurmurPlugin.VirtualServerEntity s, CancellationToken ct)
    {
        var users = new Dictionary<int, int> { [0] = 0 };
        var assigned = new HashSet<int> { 0 };
        var destination = await calls.Run(ct, () => server.getRegisteredUsersAsync(""));
        // Maps each destination name to its id using ordinal comparison; ToDictionary throws if
        // two registrations have ordinally equal names.
        var existing = destination.ToDictionary(p => p.Value, p => p.Key, StringComparer.Ordinal);
        // A case-insensitive view of the destination names, used when no exact name match exists.
        var destinationNames = existing.ToLookup(p => p.Key, p => p.Value, StringComparer.OrdinalIgnoreCase);
        var sourceNames = s.Users.Values.ToLookup(
            u => u.Info[MurmurPlugin.VirtualServerEntity.User.UserInfo.UserName],
            StringComparer.OrdinalIgnoreCase);
        // An exact name match reuses that registration. Otherwise a case-insensitive match is
        // reused only if the name is unique on both sides. For example, source "Alice" with only
        // "alice" in the destination reuses it, while source "Bob" and "bob" both register new
        // users.
        foreach (var u in s.Users.Values.Where(u => u.Id != 0))
        {
            // Only keys defined in Murmur.UserInfo are sent; the UserName lookup below throws if
            // the snapshot lacks a name.
            var info = u.Info
                .Where(p => Enum.IsDefined((Murmur.UserInfo)p.Key))
                .ToDictionary(p => (Murmur.UserInfo)p.Key, p => p.Value);
            var name = info[Murmur.UserInfo.UserName];
            var reuse = existing.TryGetValue(name, out var matched);
            if (!reuse && sourceNames[name].Count() == 1 && destinationNames[name].Count() == 1)
            {
                matched = destinationNames[name].Single();
                reuse = true;
            }
            int uid;
            if (reuse)
            {
                uid = matched;
                // assigned stops two source users from mapping onto the same destination
                // registration.
                if (!assigned.Add(uid))
                    throw new InvalidOperationException($"Virtual server {Id(server)}, destination registration {uid} already mapped while restoring {u.Id}, UserName {Snapshots.Quote(name)}.");
                var registration = await calls.Run(ct, () => server.getRegistrationAsync(uid));
                foreach (var key in new[] { Murmur.UserInfo.UserHash, Murmur.UserInfo.UserComment, Murmur.UserInfo.UserEmail })
                {
                    // Ice preserves a known key with an empty value. After omitting an incompatible
                    // secret reference, an explicit empty is more truthful than merely dropping it,
                    // which Murmur may interpret as leaving the destination value in place.
                    if (registration.ContainsKey(key)) info.TryAdd(key, "");
                }
                await calls.Run(ct, () => server.updateRegistrationAsync(uid, info));
            }
            else
            {
                try { uid = await calls.Run(ct, () => server.registerUserAsync(info)); }
                catch (Ice.UserException ex) { throw new InvalidOperationException($"Virtual server {Id(server)}, registerUser for source registration {u.Id}, UserName {Snapshots.Quote(name)}: {ex.ice_id()}.", ex); }
                // A returned id below 1, or one already used for another source user, aborts the
                // restore.
                if (uid < 1 || !assigned.Add(uid)) throw new InvalidOperationException($"Virtual server {Id(server)}, registerUser returned {uid} for source registration {u.Id}, UserName {Snapshots.Quote(name)}.");
            }
            users.Add(u.Id, uid);
            // Sets the source texture if there is one. For a reused registration that already has
            // a texture, an empty array is sent when the source has none.
            if ((u.Texture is { Length: > 0 } || (reuse && (await calls.Run(ct, () => server.getTextureAsync(uid))).Length > 0)))
                await calls.Run(ct, () => server.setTextureAsync(uid, u.Texture ?? Array.Empty<byte>()));
        }

        // Every child of the root is removed before the source channels are added again under new
        // ids.
        foreach (var channel in (await calls.Run(ct, () => server.getChannelsAsync())).Values.Where(c => c.parent == 0))
            await calls.Run(ct, () => server.removeChannelAsync(channel.id));

        // Maps source channel ids to destination ids; the root stays 0.
        var ids = new Dictionary<int, int> { [0] = 0 };
        var ordered = Snapshots.OrderedChannels(s);
        // Skip(1) treats the first ordered entry as the root. ids[c.ParentId] requires each parent
        // to come before its children.
        foreach (var c in ordered.Skip(1))
            ids[c.Id] = await calls.Run(ct, () => server.addChannelAsync(c.Name, ids[c.ParentId]));
        foreach (var c in ordered)
        {
            // The root is written with parent -1. Links are translated through ids, and every
            // restored channel is marked not temporary.
            var state = new Murmur.Channel(ids[c.Id], c.Name, c.Id == 0 ? -1 : ids[c.ParentId],
                (c.Links ?? []).Select(i => ids[i]).ToArray(), c.Description ?? "", false, c.Position);
            await calls.Run(ct, () => server.setChannelStateAsync(state));
            // ACLs are written in key order. Negative user ids are passed through, and other user
            // ids are translated through users.
            var acls = c.Acls.OrderBy(p => p.Key).Select(p => p.Value)
                .Where(a => !a.Inherited)
                .Select(a => new Murmur.ACL(a.ApplyHere, a.ApplySubs, false, a.UserId < 0 ? a.UserId : users[a.UserId], a.Group ?? "", a.Allow, a.Deny))
                .ToArray();
            // Add and remove lists are translated to destination user ids; the members list is
            // sent empty.
            var groups = c.Groups.Values
                .Select(g => new Murmur.Group(g.Name, false, g.Inherit, g.Inheritable,
                    (g.Add ?? []).Select(i => users[i]).ToArray(),
                    (g.Remove ?? []).Select(i => users[i]).ToArray(), []))
                .ToArray();
            await calls.Run(ct, () => server.setACLAsync(ids[c.Id], acls, groups, c.InheritAcl));
        }

        var bans = s.Bans.Values.Select(
            b => new Murmur.Ban(b.Address, b.Bits, b.Name ?? "", b.Hash ?? "", b.Reason ?? "", b.Start, b.Duration)
        ).ToArray();
        // setBans is given the whole list from the snapshot.
        await calls.Run(ct, () => server.setBansAsync(bans));

        var existingConfig = await calls.Run(ct, () => server.getAllConfAsync());
        // Restorable keys that the destination has but the snapshot lacks are set to "" before the
        // snapshot's values are written.
        foreach (var key in existingConfig.Keys.Where(k => Restorable(k) && !s.Config.ContainsKey(k)))
            await calls.Run(ct, () => server.setConfAsync(key, ""));
        foreach (var (key, value) in s.Config.Where(p => Restorable(p.Key)))
            await calls.Run(ct, () => server.setConfAsync(key,
                key == "defaultchannel" && int.TryParse(value, out var defaultChannel) && ids.ContainsKey(defaultChannel)
                    ? ids[defaultChannel].ToString()
                    : value));

        // Destination registrations that existed before the restore and were not matched to a
        // source user are unregistered.
        var retained = users.Values.ToHashSet();
        foreach (var uid in existing.Values.Where(uid => !retained.Contains(uid)))
            await calls.Run(ct, () => server.unregisterUserAsync(uid));
    }

    /// <summary>
    /// Sets the authenticator again every 45 seconds until ct is cancelled; the cancelled
    /// Task.Delay throws, which leads into the finally block.
    /// </summary>
    public async Task RunGameLogin(int id, IGameLogin login, CancellationToken ct)
    {
        var server = await Get(id, ct);
        var adapter = callbackAdapter.Value;
        // The servant checks callers against settings.Secret before calling the supplied login.
        var handle = adapter.addWithUUID(new GameLogin(login, settings.Secret))
            .ice_encodingVersion(Ice.Util.Encoding_1_0);
        var authenticator = Murmur.ServerAuthenticatorPrxHelper.uncheckedCast(handle);
        try
        {
            while (!ct.IsCancellationRequested)
            {
                await calls.Run(ct, () => server.setAuthenticatorAsync(authenticator));
                await Task.Delay(TimeSpan.FromSeconds(45), ct);
            }
        }
        finally
        {
            // Shutdown runs while the host token is already canceled, but the clearing RPC still
            // needs its own bounded Ice timeout rather than inheriting that canceled token.
            try { await calls.Run(CancellationToken.None, () => server.setAuthenticatorAsync(null)); }
            catch (Ice.Exception) { }
            finally { adapter.remove(handle.ice_getIdentity()); }
        }
    }

    /// <summary>
    /// Converts a channel tree recursively into anonymous objects, with child channels ordered by
    /// position and then by name.
    /// </summary>
    internal static object Tree(Murmur.Tree t)
        => new
        {
            id = t.c.id,
            parent = t.c.parent,
            name = t.c.name,
            description = t.c.description,
            position = t.c.position,
            links = t.c.links,
            temporary = t.c.temporary,
            users = Array.ConvertAll(t.users, static u => new
            {
                session = u.session,
                userId = u.userid,
                name = u.name,
                channel = u.channel,
                deaf = u.deaf,
                mute = u.mute,
                selfDeaf = u.selfDeaf,
                selfMute = u.selfMute,
                suppress = u.suppress,
            }),
            channels = Array.ConvertAll(t.children.OrderBy(static c => c.c.position).ThenBy(static c => c.c.name).ToArray(), Tree),
        };

    internal static bool Restorable(string key)
    {
        // port and users are unsupported by restore; TLS material is deployment-local and
        // may be meaningful in one service without existing in the destination filesystem.
        var normalized = key.ToLowerInvariant();
        return normalized is not "port" and not "users" and not "certificate" and not "key" and not "passphrase";
    }

    /// <summary>
    /// Per-server admin handle. Apart from IsRunning and Configuration, its calls use
    /// CancellationToken.None.
    /// </summary>
    private sealed class AdminServer : IAdminServer
    {
        private readonly Murmur.ServerPrx proxy;
        private readonly IceCalls calls;

        public AdminServer(Murmur.ServerPrx proxy, IceCalls calls)
        {
            this.proxy = proxy;
            this.calls = calls;
        }

        /// <summary>
        /// The id is parsed from the proxy identity each time it is read.
        /// </summary>
        public int Id => Backend.Id(proxy);

        public Task<bool> IsRunning(CancellationToken ct)
            => calls.Run(ct, () => proxy.isRunningAsync());

        public Task<Dictionary<string, string>> Configuration(CancellationToken ct)
            => calls.Run(ct, () => proxy.getAllConfAsync());

        public Task Set(string key, string value)
            => calls.Run(CancellationToken.None, () => proxy.setConfAsync(key, value));

        public Task Start() => calls.Run(CancellationToken.None, () => proxy.startAsync());

        public Task Stop() => calls.Run(CancellationToken.None, () => proxy.stopAsync());

        public Task Delete() => calls.Run(CancellationToken.None, () => proxy.deleteAsync());

        public Task SetSuperuserPassword(string password)
            => calls.Run(CancellationToken.None, () => proxy.setSuperuserPasswordAsync(password));

        /// <summary>
        /// Sends to channel 0 with the second argument, the tree flag, set to true.
        /// </summary>
        public Task Broadcast(string message)
            => calls.Run(CancellationToken.None, () => proxy.sendMessageChannelAsync(0, true, message));

        public async Task<Dictionary<int, MurmurPlugin.VirtualServerEntity.Channel>> Channels()
        {
            var channels = await calls.Run(CancellationToken.None, () => proxy.getChannelsAsync());
            return channels.ToDictionary(p => p.Key, p => new MurmurPlugin.VirtualServerEntity.Channel
            {
                Id = p.Value.id,
                ParentId = p.Value.parent,
                Name = p.Value.name,
                Links = p.Value.links,
                Temporary = p.Value.temporary,
                Position = p.Value.position,
                Description = p.Value.description,
            });
        }

        public async Task<Dictionary<int, MurmurPlugin.VirtualServerEntity.OnlineUser>> Users()
        {
            var online = await calls.Run(CancellationToken.None, () => proxy.getUsersAsync());
            return online.ToDictionary(p => p.Key, p => new MurmurPlugin.VirtualServerEntity.OnlineUser
            {
                Id = p.Value.userid,
                Session = p.Value.session,
                Name = p.Value.name,
                ChannelId = p.Value.channel,
                OnlineSecs = p.Value.onlinesecs,
                Idlesecs = p.Value.idlesecs,
                Version = p.Value.version,
                Version2 = p.Value.version2,
                Os = p.Value.os,
                OsVersion = p.Value.osversion,
                Address = p.Value.address,
            });
        }

        public async Task<string> Log(int lines)
        {
            // Reads entries starting at 0 with the given count, reverses the list, and formats
            // each line with its Unix-seconds timestamp in local time.
            var entries = await calls.Run(CancellationToken.None, () => proxy.getLogAsync(0, lines));
            return string.Join(Environment.NewLine, Enumerable.Reverse(entries)
                .Select(e => $"[{DateTimeOffset.FromUnixTimeSeconds(e.timestamp).LocalDateTime}] {e.txt}"));
        }
    }

    /// <summary>
    /// Forwards server start and stop notifications as an event name and the parsed server id.
    /// </summary>
    private sealed class MetaEvents : Murmur.MetaCallbackDisp_
    {
        private readonly Action<string, object> send;

        public MetaEvents(Action<string, object> send) => this.send = send;

        public override void started(Murmur.ServerPrx srv, Ice.Current current)
            => send("started", new { id = Backend.Id(srv) });

        public override void stopped(Murmur.ServerPrx srv, Ice.Current current)
            => send("stopped", new { id = Backend.Id(srv) });
    }

    /// <summary>
    /// Forwards each server notification under its method name, passing the Ice state unchanged.
    /// </summary>
    private sealed class ServerEvents : Murmur.ServerCallbackDisp_
    {
        private readonly Action<string, object> send;

        public ServerEvents(Action<string, object> send) => this.send = send;

        public override void channelCreated(Murmur.Channel state, Ice.Current current) => send("channelCreated", state);
        public override void channelRemoved(Murmur.Channel state, Ice.Current current) => send("channelRemoved", state);
        public override void channelStateChanged(Murmur.Channel state, Ice.Current current) => send("channelStateChanged", state);
        public override void userConnected(Murmur.User state, Ice.Current current) => send("userConnected", state);
        public override void userDisconnected(Murmur.User state, Ice.Current current) => send("userDisconnected", state);
        public override void userStateChanged(Murmur.User state, Ice.Current current) => send("userStateChanged", state);
        public override void userTextMessage(Murmur.User state, Murmur.TextMessage message, Ice.Current current)
            => send("userTextMessage", new { user = state, message });
    }

    /// <summary>
    /// Authenticator servant that checks the caller before passing the login to IGameLogin.
    /// </summary>
    private sealed class GameLogin : Murmur.ServerAuthenticatorDisp_
    {
        private IGameLogin login;
        private string secret;
        public GameLogin(IGameLogin login, string secret)
        {
            this.login = login;
            this.secret = secret;
        }
        public override int authenticate(string name, string pw, byte[][] certificates, string certhash,
            bool certstrong, out string newname, out string[] groups, Ice.Current current)
        {
            // The out values are set first so every return path has them assigned.
            newname = "";
            groups = [];
            if (string.IsNullOrEmpty(secret))
            {
                var info = current.con?.getInfo();
                while (info is not null and not Ice.IPConnectionInfo) info = info.underlying;
                if (info is not Ice.IPConnectionInfo origin
                    || !System.Net.IPAddress.TryParse(origin.remoteAddress, out var address)
                    || !System.Net.IPAddress.IsLoopback(address.IsIPv4MappedToIPv6 ? address.MapToIPv4() : address))
                    return -1;
            }
            else if (!current.ctx.TryGetValue("secret", out var supplied) || secret != supplied) return -1;
            // I/O and access errors from login return -3, kept separate from the -1 rejection.
            try { return login.Authenticate(name, pw, certhash, out newname); }
            catch (IOException) { return -3; }
            catch (UnauthorizedAccessException) { return -3; }
        }
        /// <summary>
        /// This servant supplies no user data: getInfo returns false, nameToId returns -2, and
        /// idToName and idToTexture return empty values.
        /// </summary>
        public override bool getInfo(int id, out Dictionary<Murmur.UserInfo, string> info, Ice.Current current)
        {
            info = [];
            return false;
        }
        public override int nameToId(string name, Ice.Current current) => -2;
        public override string idToName(int id, Ice.Current current) => "";
        public override byte[] idToTexture(int id, Ice.Current current) => [];
    }

}
