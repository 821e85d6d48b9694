using System;
using Renci.SshNet;
using System.Windows.Forms;

namespace DorreNia
{
    /// <summary>
    /// Wraps one SshClient with one forwarded port. The finalizer disconnects it if nobody else
    /// does.
    /// </summary>
    class SSHTunnel
    {
        private SshClient _client;
        private ForwardedPortRemote _fwdPort;

        public SSHTunnel()
        {

        }

        public void Connect(string host, uint port, string user, string passphrase = "", string privateKeyFile = "")
        {         
            ConnectionInfo con = new ConnectionInfo(host, user,
                    new AuthenticationMethod[]{                        
			        });

            // A key file, when given, takes precedence, and the passphrase is then ignored.
            if (!String.IsNullOrEmpty(privateKeyFile))
            {
                con.AuthenticationMethods.Add(new PrivateKeyAuthenticationMethod(user, new PrivateKeyFile(privateKeyFile)));
            }
            else
            {
                con.AuthenticationMethods.Add(new PasswordAuthenticationMethod(user, passphrase));
            }
        


            _client = new SshClient(con);
            _client.Connect();
       }

       public void Disconnect()
       {
           // The forwarded port is removed before the client disconnects. Calling this again is
           // harmless because _client is cleared.
           if (_client != null && _client.IsConnected)
           {
               _client.RemoveForwardedPort(_fwdPort);
               _client.Disconnect();
           }

           _client = null;
       }        
       

        /// <summary>
        /// Returns false instead of throwing. Errors are logged and shown in a message box.
        /// </summary>
        public bool SetPortForwardingL(uint lPort, string host, uint rPort)
        {
            _fwdPort = new ForwardedPortRemote(lPort, host, rPort);

            try
            {
                // Called on a client that Connect has already connected.
                _client.Connect();            

                _client.AddForwardedPort(_fwdPort);           
                
                // The result reflects whether the client is still connected once the port has been
                // added.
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
