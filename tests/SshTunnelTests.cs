using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DorreNia;
using Xunit;

namespace Dorrenia.Tests;

/// <summary>
/// Debian's sshd on a free loopback port with its own config and host key, and a test user who logs
/// in with a password or a key file; stopped and removed afterwards.
/// </summary>
public sealed class SshFixture : IDisposable
{
    public const string User = "dorrenia-tunnel";
    public readonly string Password = "pw-" + Guid.NewGuid().ToString("N").Substring(0, 8);
    public readonly int Port = MurmurFixture.FreePort();
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "sshd-" + Guid.NewGuid().ToString("N"));
    public string KeyFile => Path.Combine(Folder, "id_ed25519");
    /// <summary>The host key's fingerprint as OpenSSH prints it: SHA256 of the key blob in unpadded base64.</summary>
    public string HostKeyFingerprint => "SHA256:" + Convert.ToBase64String(System.Security.Cryptography.SHA256.Create()
        .ComputeHash(Convert.FromBase64String(File.ReadAllText(Path.Combine(Folder, "host_key.pub")).Split(' ')[1]))).TrimEnd('=');
    private readonly Process process;

    public SshFixture()
    {
        Directory.CreateDirectory(Folder);
        // sshd's privilege separation directory.
        Directory.CreateDirectory("/run/sshd");
        if (!File.ReadAllText("/etc/passwd").Contains($"\n{User}:")) Run("useradd", $"-M -s /usr/sbin/nologin {User}");
        Run("chpasswd", "", $"{User}:{Password}\n");
        Run("ssh-keygen", $"-q -t ed25519 -N \"\" -f {Folder}/host_key");
        Run("ssh-keygen", $"-q -t ed25519 -N \"\" -f {KeyFile}");
        var config = Path.Combine(Folder, "sshd_config");
        File.WriteAllText(config, $"ListenAddress {MurmurFixture.Host}:{Port}\nHostKey {Folder}/host_key\nPidFile {Folder}/sshd.pid\n"
            + $"AuthorizedKeysFile {KeyFile}.pub\nStrictModes no\nUsePAM no\nPasswordAuthentication yes\nAllowUsers {User}\n");
        process = Process.Start(new ProcessStartInfo("/usr/sbin/sshd", $"-D -e -f {config}") { UseShellExecute = false, RedirectStandardError = true })!;
        var log = new System.Text.StringBuilder();
        process.ErrorDataReceived += (_, e) => { lock (log) log.AppendLine(e.Data); };
        process.BeginErrorReadLine();
        var until = DateTime.UtcNow.AddSeconds(30);
        while (!MurmurPlugin.Helper.IsPortOpened(MurmurFixture.Host, (uint)Port, 1))
        {
            if (process.HasExited || DateTime.UtcNow > until) throw new InvalidOperationException("sshd did not start: " + log);
            Thread.Sleep(100);
        }
    }

    private static void Run(string file, string arguments, string? input = null)
    {
        using var run = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardInput = input != null })!;
        if (input != null) { run.StandardInput.Write(input); run.StandardInput.Close(); }
        run.WaitForExit();
    }

    public void Dispose()
    {
        try
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit(10000);
        }
        catch (InvalidOperationException) { }
        try { Directory.Delete(Folder, true); } catch (IOException) { }
        Run("userdel", User);
    }
}

/// <summary>Connect through an SSH tunnel from the program's start, to the murmurd fixture's Ice port.</summary>
[Collection("murmur")]
public sealed class SshTunnelTests : IClassFixture<SshFixture>
{
    private readonly MurmurFixture murmur;
    private readonly SshFixture sshd;

    public SshTunnelTests(MurmurFixture murmur, SshFixture sshd) => (this.murmur, this.sshd) = (murmur, sshd);

    /// <summary>A saved connection as the dialog writes it with "SSH tunneling" set.</summary>
    private Connection Tunnel(string name, int localPort, string? password = null, bool key = false) =>
        new(name, MurmurFixture.Host, (uint)murmur.IcePort, murmur.Secret)
        {
            SSH = new Connection.SSHConnection
            {
                Host = MurmurFixture.Host, Port = (uint)sshd.Port, LocalPort = (uint)localPort, Username = SshFixture.User,
                PassPhrase = key ? "" : password ?? sshd.Password, UsePublicKey = key, PrivateKeyFile = key ? sshd.KeyFile : "",
            },
        };

    /// <summary>Opens the window with these saved connections.</summary>
    private static Ui Open(params Connection[] connections)
    {
        var folder = Ui.Workspace();
        foreach (var connection in connections) Config.NewConnection(connection);
        return new Ui(folder);
    }

    /// <summary>Connects through the menu, answers the host key prompt after checking its fingerprint, and waits until
    /// connected (the first row selected) or failed.</summary>
    private void Connect(Ui ui, string name, DialogResult hostKey = DialogResult.Yes)
    {
        ui.Menu("Murmur Servers", name, "Connect");
        Assert.Contains(sshd.HostKeyFingerprint, ui.Answer(hostKey));
        ui.WaitFor(() => !Ui.Field<bool>(ui.Form, "busy") && (Ui.Field<ServerConnection?>(ui.Form, "_meta") is null || Ui.Field<IAdminServer?>(ui.Form, "server") is not null), "the connection");
    }

    [Fact]
    public void ConnectsOverSshWithAPasswordAndWithAKeyFile()
    {
        // Both use the same local port, so the second connect also needs the first tunnel gone.
        var local = MurmurFixture.FreePort();
        using var ui = Open(Tunnel("password", local), Tunnel("key", local, key: true));
        foreach (var name in new[] { "password", "key" })
        {
            Connect(ui, name);
            Assert.Equal("Connected to 127.0.0.1 (over SSH)", ui.Status);
            Assert.Equal(name + " — Mumble 1.3.4", ui.Invoke(() => ui.Form.Text));
        }
    }

    [Fact]
    public void AWrongPasswordFailsTheSshConnection()
    {
        using var ui = Open(Tunnel("tunnel", MurmurFixture.FreePort(), password: "wrong"));
        Connect(ui, "tunnel");
        Assert.Equal("SSH connection failed", ui.Status);
    }

    [Fact]
    public void ARefusedHostKeyFailsTheSshConnection()
    {
        using var ui = Open(Tunnel("tunnel", MurmurFixture.FreePort()));
        Connect(ui, "tunnel", DialogResult.No);
        Assert.Equal("SSH connection failed", ui.Status);
    }

    [Fact]
    public void ABusyLocalPortRefusesTheTunnel()
    {
        var busy = new TcpListener(IPAddress.Loopback, 0);
        busy.Start();
        try
        {
            var port = ((IPEndPoint)busy.LocalEndpoint).Port;
            using var ui = Open(Tunnel("tunnel", port));
            ui.Menu("Murmur Servers", "tunnel", "Connect");
            Assert.Contains("Can not create SSH tunnel", ui.Answer(DialogResult.OK));
            ui.Idle();
            Assert.Equal("Connection lost", ui.Status);
        }
        finally
        {
            busy.Stop();
        }
    }

    [Fact]
    public void AForwardThatCannotBindFailsTheSshConnection()
    {
        // Bound but not listening: the busy check finds nothing there, the forward cannot bind.
        using var taken = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        taken.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
        taken.Bind(new IPEndPoint(IPAddress.Loopback, 0));
        using var ui = Open(Tunnel("tunnel", ((IPEndPoint)taken.LocalEndPoint).Port));
        ui.Menu("Murmur Servers", "tunnel", "Connect");
        ui.Answer(DialogResult.Yes);
        Assert.Contains(" SSH Address already in use", ui.Answer(DialogResult.OK));
        ui.Idle();
        Assert.Equal("SSH connection failed", ui.Status);
    }
}
