using System;
using System.Net;
using Renci.SshNet.Common;
using System.Windows.Forms;

namespace DorreNia
{
    /// <summary>
    /// Holds one server connection, with an optional SSH tunnel that Dispose tears down.
    /// </summary>
    class ServerConnection : IDisposable
    {
        public MurmurPlugin.IInstance Instance;
        public Connection Connection;
        private SSHTunnel _ssh;

        public ServerConnection(Connection c)
        {
            this.Connection = c;
            this.Instance = (new MurmurAdapter.Adapter(this.Connection.Version)).Instance;
        }        

        /// <summary>
        /// Any failure disposes the tunnel and rethrows, so the caller never gets a half-open
        /// tunnel.
        /// </summary>
        public void Connect()
        {
            try
            {
                IPAddress ip;
                // A host name is replaced in Connection.Address by its first resolved address.
                // Later steps and log lines see the IP, and the stored connection keeps it.
                if (!IPAddress.TryParse(this.Connection.Address, out ip))
                {
                    Log.Info(String.Format("Resolving hostname {0}", this.Connection.Address));
                    this.Connection.Address = Dns.GetHostAddresses(this.Connection.Address)[0].ToString();
                }

                if (this.Connection.SSH != null)
                {
                    // Refuses to build a tunnel when the target port already answers within a
                    // timeout of 3, and shows the error to the user before throwing.
                    if (MurmurPlugin.Helper.IsPortOpened(this.Connection.Address, this.Connection.Port, 3))
                    {
                        string e = String.Format("Port {0} on {1} is busy", this.Connection.Port, this.Connection.Address);
                        MessageBox.Show(e, "Can not create SSH tunnel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw new Exception(e);
                    }

                    _ssh = new SSHTunnel();

                    Log.Info(String.Format("Connecting to SSH {0}:{1} ({2}) ...", this.Connection.SSH.Host, this.Connection.SSH.Port, this.Connection.SSH.UsePublicKey ? "using key file" : "using passphrase"));

                    // An empty key file path makes SSHTunnel use password authentication.
                    _ssh.Connect(this.Connection.SSH.Host, this.Connection.SSH.Port, this.Connection.SSH.Username, this.Connection.SSH.PassPhrase, this.Connection.SSH.UsePublicKey ? this.Connection.SSH.PrivateKeyFile : "");
                    if (!_ssh.SetPortForwardingL(this.Connection.SSH.LocalPort, this.Connection.Address, this.Connection.Port))
                    {
                        throw new SshException(String.Format("Could not set port forwarding on {0} ({1} -> {2})", this.Connection.Address, this.Connection.SSH.LocalPort, this.Connection.Port));
                    }

                    Log.Info(String.Format("Connecting to Ice on local host {0}:{1} ...", this.Connection.Address, this.Connection.SSH.LocalPort));
                    // Through the tunnel, Ice is reached at SSH.LocalPort rather than the server's
                    // own port.
                    Instance.Connect(this.Connection.Address, this.Connection.SSH.LocalPort, this.Connection.Password, "127.0.0.1", 0, 1000);
                }
                else
                {
                    Log.Info(String.Format("Connecting to Ice {0}:{1} ...", this.Connection.Address, this.Connection.Port));
                    Instance.Connect(this.Connection.Address, this.Connection.Port, this.Connection.Password, "127.0.0.1", 0, 1000);
                }                
            }            
            catch (MurmurPlugin.InvalidSecretException e)
            {
                this.Dispose();
                throw new MurmurPlugin.InvalidSecretException();
            }
            catch (Exception e)
            {
                this.Dispose();
                // Only the message is kept. The original type and stack trace are lost.
                throw new Exception(e.Message);
            }

            Log.Info("Connected");
        }      
 	

        #region IDisposable Members

        public void Dispose()
        {
            if (_ssh != null)
            {
                _ssh.Disconnect();
            }
        }
        #endregion
    }
}
