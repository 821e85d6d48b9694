/*
 * Wraps an SSH.NET client that forwards a local loopback port to a remote host. Connect must run
 * before SetPortForwardingL. The forwarded port is kept in a field so that Disconnect can remove
 * it before closing the session. The finalizer disconnects as well.
 */
using System;
using Renci.SshNet;
using System.Windows.Forms;

namespace DorreNia
{
    class SSHTunnel
    {
        private SshClient _client;
        private ForwardedPortLocal _fwdPort;

        public SSHTunnel()
        {

        }

        public void Connect(string host, uint port, string user, string passphrase = "", string privateKeyFile = "")
        {         
            AuthenticationMethod method;

            // When a key file is given it wins, and the passphrase is then not used at all.
            if (!String.IsNullOrEmpty(privateKeyFile))
            {
                method = new PrivateKeyAuthenticationMethod(user, new PrivateKeyFile(privateKeyFile));
            }
            else
            {
                method = new PasswordAuthenticationMethod(user, passphrase);
            }

            _client = new SshClient(new ConnectionInfo(host, (int)port, user, method));
            // The host key is trusted only when the user accepts its fingerprint.
            _client.HostKeyReceived += (sender, e) => e.CanTrust = MessageBox.Show(
                String.Format("Host key of {0}:{1} ({2}):\nSHA256:{3}\n\nDo you trust this host?", host, port, e.HostKeyName, e.FingerPrintSHA256),
                "SSH", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
            // Connect blocks while the fingerprint prompt is open and fails if the user rejects
            // the key.
            _client.Connect();
       }

       public void Disconnect()
       {
           // Only a connected client is torn down, but the field is cleared in either case, so a
           // later Connect starts from a new client.
           if (_client != null && _client.IsConnected)
           {
               if (_fwdPort != null) _client.RemoveForwardedPort(_fwdPort);
               _client.Disconnect();
           }

           _client = null;
       }        
       

        public bool SetPortForwardingL(uint lPort, string host, uint rPort)
        {
            // Listens on the local loopback port and forwards to host:rPort as the SSH server sees it.
            _fwdPort = new ForwardedPortLocal("127.0.0.1", lPort, host, rPort);

            try
            {
                _client.AddForwardedPort(_fwdPort);
                // Start opens the local listener; an occupied port throws here and ends in the
                // catch below.
                _fwdPort.Start();
                
                // The result only tells whether the session is still up once the listener has
                // started.
                if (_client.IsConnected)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                // Errors are logged and shown to the user, and reach the caller only as false.
                Log.Error(e.Message);
                MessageBox.Show(e.Message, "SSH");
                return false;
            }
        }
        
        ~SSHTunnel()
        {
            Disconnect();
        }
    }
}
