using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Dorrenia.Tests;

/// <summary>
/// A private murmurd (Debian's mumble-server) on free loopback ports, with its own folder and Ice
/// secret; stopped and removed afterwards.
/// </summary>
public sealed class MurmurFixture : IDisposable
{
    public const string Host = "127.0.0.1";
    public readonly string Secret = "secret-" + Guid.NewGuid().ToString("N").Substring(0, 8);
    public readonly int IcePort = FreePort();
    public readonly int VoicePort = FreePort();
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "murmur-" + Guid.NewGuid().ToString("N"));
    private readonly Process process;

    public MurmurFixture()
    {
        Directory.CreateDirectory(Folder);
        // murmurd starts as root and switches to the mumble-server user, which must write here.
        Process.Start("chmod", $"777 {Folder}")!.WaitForExit();
        var ini = Path.Combine(Folder, "murmur.ini");
        File.WriteAllText(ini, $"database={Folder}/murmur.sqlite\nice=\"tcp -h {Host} -p {IcePort}\"\nicesecretread={Secret}\nicesecretwrite={Secret}\n"
            + $"port={VoicePort}\nhost={Host}\nlogfile={Folder}/murmur.log\npidfile={Folder}/murmur.pid\n");
        process = Process.Start(new ProcessStartInfo("/usr/sbin/murmurd", $"-ini {ini} -fg")
        {
            UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
        })!;
        process.OutputDataReceived += (_, _) => { };
        process.ErrorDataReceived += (_, _) => { };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        var until = DateTime.UtcNow.AddSeconds(30);
        while (!Listening(IcePort))
        {
            if (process.HasExited || DateTime.UtcNow > until)
                throw new InvalidOperationException("murmurd did not start: " + (File.Exists($"{Folder}/murmur.log") ? File.ReadAllText($"{Folder}/murmur.log") : "no log"));
            Thread.Sleep(100);
        }
    }

    /// <summary>A session of the program's core on this server, for setting up and checking what tests do.</summary>
    public Session Session() => Dorrenia.Session.ConnectAsync(Host, (uint)IcePort, Secret, null).Result;

    /// <summary>The binding's proxy for a virtual server.</summary>
    public static Murmur.ServerPrx Server(Session session, int id) => Murmur.ServerPrxHelper.uncheckedCast(session.Backend.Server(id, default).Result);

    /// <summary>A new stopped virtual server on a free port with the given configuration.</summary>
    public static Murmur.ServerPrx NewServer(Session session, params (string Key, string Value)[] config)
    {
        var server = Server(session, session.Admin().Create().Result.Id);
        server.setConf("port", FreePort().ToString());
        foreach (var (key, value) in config) server.setConf(key, value);
        return server;
    }

    /// <summary>A port nothing listens on now.</summary>
    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    private static bool Listening(int port)
    {
        using var client = new TcpClient();
        try
        {
            client.Connect(Host, port);
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    public void Dispose()
    {
        try
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit(10000);
        }
        catch (InvalidOperationException) { }
        try { Directory.Delete(Folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
    }
}

public static class SessionExtensions
{
    public static IAdministration Admin(this Session session) => (IAdministration)session.Backend;
}

[CollectionDefinition("murmur")]
public sealed class MurmurCollection : ICollectionFixture<MurmurFixture>
{
}
