/*
 * Holds one Ice administration session to a Murmur host, reached either directly or through an SSH
 * tunnel, and reads server configuration through it. Connect resolves the address, builds the
 * tunnel when the connection has SSH settings, then opens the session on the tunnel's local port
 * or on the direct port. Admin, ServerVersion, Configuration and NextPort all need a connected
 * Session. Host defaults are cached in _defaults after their first read and shared by
 * Configuration and NextPort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Renci.SshNet.Common;
using System.Windows.Forms;

namespace DorreNia
{
    class ServerConnection : IDisposable
    {
        public Dorrenia.Session Session;
        public Connection Connection;
        private SSHTunnel _ssh;
        /// <summary>
        /// Cached host defaults; null until Defaults first completes.
        /// </summary>
        private Dictionary<string, string> _defaults;

        public ServerConnection(Connection c)
        {
            this.Connection = c;
        }        

        /// <summary>
        /// An explicit cast, so it throws an invalid cast exception if the backend doesn't
        /// implement IAdministration.
        /// </summary>
        public Dorrenia.IAdministration Admin => (Dorrenia.IAdministration)Session.Backend;

        public string ServerVersion => Session.ServerVersion;

        public async Task Connect()
        {
            try
            {
                if (!IPAddress.TryParse(this.Connection.Address, out _))
                {
                    Log.Info(String.Format("Resolving hostname {0}", this.Connection.Address));
                    // Only the first resolved address is used, and it replaces the host name
                    // stored on the Connection itself.
                    this.Connection.Address = Dns.GetHostAddresses(this.Connection.Address)[0].ToString();
                }

                if (this.Connection.SSH != null)
                {
                    // Refuses to build a tunnel when the local port it would bind already answers
                    // within a timeout of 3, and shows the error to the user before throwing.
                    if (MurmurPlugin.Helper.IsPortOpened(this.Connection.Address, this.Connection.SSH.LocalPort, 3))
                    {
                        string message = String.Format("Port {0} on {1} is busy", this.Connection.SSH.LocalPort, this.Connection.Address);
                        MessageBox.Show(message, "Can not create SSH tunnel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw new Exception(message);
                    }

                    _ssh = new SSHTunnel();

                    Log.Info(String.Format("Connecting to SSH {0}:{1} ({2}) ...", this.Connection.SSH.Host, this.Connection.SSH.Port, this.Connection.SSH.UsePublicKey ? "using key file" : "using passphrase"));

                    // The blocking SSH connect runs on the thread pool, so the caller's thread
                    // isn't held while it connects.
                    await Task.Run(() => _ssh.Connect(this.Connection.SSH.Host, this.Connection.SSH.Port, this.Connection.SSH.Username, this.Connection.SSH.PassPhrase, this.Connection.SSH.UsePublicKey ? this.Connection.SSH.PrivateKeyFile : ""));
                    // The tunnel forwards the local port to the Ice port at the resolved address,
                    // as seen from the SSH server.
                    if (!_ssh.SetPortForwardingL(this.Connection.SSH.LocalPort, this.Connection.Address, this.Connection.Port))
                    {
                        throw new SshException(String.Format("Could not set port forwarding on {0} ({1} -> {2})", this.Connection.Address, this.Connection.SSH.LocalPort, this.Connection.Port));
                    }

                    Log.Info(String.Format("Connecting to Ice on local host {0}:{1} ...", this.Connection.Address, this.Connection.SSH.LocalPort));
                    Session = await Dorrenia.Session.ConnectAsync(this.Connection.Address, this.Connection.SSH.LocalPort, this.Connection.Password, this.Connection.IceLibraryVersion);
                }
                else
                {
                    Log.Info(String.Format("Connecting to Ice {0}:{1} ...", this.Connection.Address, this.Connection.Port));
                    Session = await Dorrenia.Session.ConnectAsync(this.Connection.Address, this.Connection.Port, this.Connection.Password, this.Connection.IceLibraryVersion);
                }                
            }            
            catch (Exception)
            {
                // Dispose releases whatever was opened so far, a session or a tunnel, before the
                // error reaches the caller.
                this.Dispose();
                // The exception keeps its type, since Form1 picks the status it shows from it.
                throw;
            }

            Log.Info("Connected");
        }      
 	

        /// <summary>
        /// The server's own configuration over the host's defaults. An unset or non-numeric port is
        /// the default port + id - 1, as Murmur assigns it.
        /// </summary>
        public async Task<Dictionary<string, string>> Configuration(Dorrenia.IAdminServer server, CancellationToken ct = default)
        {
            // Both reads start before either is awaited, so they run concurrently; the later
            // awaits on completed tasks return at once.
            var defaults = Defaults(ct);
            var own = server.Configuration(ct);
            await Task.WhenAll(defaults, own);
            var config = new Dictionary<string, string>(await defaults);
            // Keys the server sets itself override the host defaults.
            foreach (var pair in await own) config[pair.Key] = pair.Value;
            // For server id 3 with a default port of 64738 and no own port, the port becomes 64738
            // + 3 - 1 = 64740.
            if (!(await own).TryGetValue("port", out var port) || !int.TryParse(port, out _))
                config["port"] = (int.Parse((await defaults)["port"]) + server.Id - 1).ToString();
            return config;
        }

        /// <summary>The port Murmur gives a new server: the default port + the next id - 1.</summary>
        public async Task<int> NextPort()
        {
            var servers = await Admin.List();
            var defaults = await Defaults(CancellationToken.None);
            // With servers 1, 2 and 3 and a default port of 64738 the result is 64741; with no
            // servers it is the default port itself.
            return int.Parse(defaults["port"]) + servers.Select(s => s.Id).DefaultIfEmpty(0).Max();
        }

        /// <summary>The host's defaults, which don't change while connected, are read once.</summary>
        private async Task<Dictionary<string, string>> Defaults(CancellationToken ct)
        {
            // The first completed read is stored and returned on every later call.
            return _defaults ??= await Admin.Defaults(ct);
        }

        #region IDisposable Members

        /// <summary>
        /// Session and tunnel are released independently, so a half-built connection is still torn
        /// down.
        /// </summary>
        public void Dispose()
        {
            if (Session != null)
            {
                Session.Dispose();
            }
            if (_ssh != null)
            {
                _ssh.Disconnect();
            }
        }
        #endregion
    }
}
