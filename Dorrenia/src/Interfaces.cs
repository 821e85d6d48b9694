/*
 * Declares the contracts for administering virtual servers. IAdministration lists, opens and
 * creates servers as IAdminServer handles, and each handle offers per-server settings, lifecycle,
 * messaging, channel, user and log access. IBackend reaches servers as Ice proxies, backs them up
 * and restores them as VirtualServerEntity snapshots, and hosts login callbacks and event
 * subscriptions.
 */
using Ice;
using MurmurPlugin;

namespace Dorrenia;

public interface IAdministration
{
    Task<IAdminServer[]> List(CancellationToken ct = default);
    Task<IAdminServer> OpenServer(int id, CancellationToken ct = default);
    Task<IAdminServer> Create(CancellationToken ct = default);
    /// <summary>
    /// Defaults gives its token no default value, unlike the other methods here, so every caller
    /// must pass one.
    /// </summary>
    Task<Dictionary<string, string>> Defaults(CancellationToken ct);
}

public interface IGameLogin
{
    int Authenticate(string name, string password, string certificate, out string canonical);
}

public interface IBackend
{
    ObjectPrx Meta { get; }
    Endpoint[] CallbackEndpoints { get; }
    /// <summary>
    /// Server and Running likewise require an explicit token.
    /// </summary>
    Task<ObjectPrx> Server(int id, CancellationToken ct);
    Task<int[]> Running(CancellationToken ct);
    Task<VirtualServerEntity> Backup(int id, CancellationToken ct = default);
    Task<int> Restore(VirtualServerEntity snapshot, int? target, CancellationToken ct = default, Func<int, Task<IDisposable>>? protectCreated = null);
    Task RunGameLogin(int id, IGameLogin login, CancellationToken ct);
    Task<object> Viewer(int id, CancellationToken ct);
    Task Subscribe(int? id, Func<System.Threading.Channels.ChannelReader<ServerEvent>, Task> consume, CancellationToken ct);
}

public interface IAdminServer
{
    int Id { get; }
    Task<bool> IsRunning(CancellationToken ct = default);
    Task<Dictionary<string, string>> Configuration(CancellationToken ct = default);
    Task Set(string key, string value);
    Task Start();
    Task Stop();
    Task Delete();
    Task SetSuperuserPassword(string password);
    Task Broadcast(string message);
    Task<Dictionary<int, VirtualServerEntity.Channel>> Channels();
    Task<Dictionary<int, VirtualServerEntity.OnlineUser>> Users();
    Task<string> Log(int lines);
}
