using System.Collections.Generic;

namespace DorreNia
{
    /// <summary>
    /// A saved server profile. Config stores it as XML with the secrets as typed. Profiles are
    /// compared by reference, so a profile stays identifiable while its fields change.
    /// </summary>
    public class Connection
    {
        public string Name { get; set; }
        public string Address { get; set; }
        /// <summary>The Ice port.</summary>
        public uint Port { get; set; }
        /// <summary>The Ice secret.</summary>
        public string Password { get; set; }
        /// <summary>The Slice version to use. Null means auto detect.</summary>
        public string IceLibraryVersion { get; set; }
        /// <summary>The SSH tunnel to connect through. Null means a direct connection.</summary>
        public SSHConnection SSH { get; set; }
        /// <summary>The server list rows last seen, shown before live values arrive.</summary>
        public List<VirtualServer> VirtualServers { get; set; }

        /// <summary>For the serializer.</summary>
        public Connection()
        {
        }

        public Connection(string name, string address, uint port, string password)
        {
            Name = name;
            Address = address;
            Port = port;
            Password = password;
        }

        public class SSHConnection
        {
            public string Host { get; set; }
            public uint Port { get; set; }
            /// <summary>The local end of the tunnel, forwarded to the Ice port.</summary>
            public uint LocalPort { get; set; }
            public string Username { get; set; }
            /// <summary>The key's passphrase, or the password when UsePublicKey is false.</summary>
            public string PassPhrase { get; set; }
            public bool UsePublicKey { get; set; }
            public string PrivateKeyFile { get; set; }
        }

        /// <summary>A cached server list row. A port or slot count of 0 means not known yet.</summary>
        public class VirtualServer
        {
            public int Id { get; set; }
            public int Port { get; set; }
            public int Slots { get; set; }
            public bool IsRunning { get; set; }
        }
    }
}
