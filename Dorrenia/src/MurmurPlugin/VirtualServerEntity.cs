/*
 * Keeps a virtual server's state in plain settable properties, with channels, users, bans and
 * config held in XmlDictionary so that XmlSerializer can write and read them. XmlDictionary writes
 * each pair as an Item element holding a Key and a Value element, and reads that same shape back
 * with Add. It uses one key serializer and one value serializer for each pair of key and value
 * types, created once and shared by every instance. OnlineUser holds nothing that is saved.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MurmurPlugin;

/// <summary>
/// A virtual server's persistent state as Backend reads it and Snapshots writes it as XML, plus the
/// online users the window shows.
/// </summary>
public class VirtualServerEntity
{
    public int Id { get; set; }
    public string Address { get; set; }
    public string MurmurVersion { get; set; }
    public int Port { get; set; }
    /// <summary>
    /// The collections start empty rather than null, so a new entity can be filled or written
    /// without checks.
    /// </summary>
    public XmlDictionary<string, string> Config { get; set; } = new();
    public XmlDictionary<int, Channel> Channels { get; set; } = new();
    public XmlDictionary<int, User> Users { get; set; } = new();
    public XmlDictionary<int, Ban> Bans { get; set; } = new();

    public class Channel
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int Position { get; set; }
        public int[] Links { get; set; }
        public bool Temporary { get; set; }
        public bool InheritAcl { get; set; }
        public XmlDictionary<int, Acl> Acls { get; set; } = new();
        public XmlDictionary<int, Group> Groups { get; set; } = new();

        public class Acl
        {
            public int Allow { get; set; }
            public int Deny { get; set; }
            public bool ApplyHere { get; set; }
            public bool ApplySubs { get; set; }
            public string Group { get; set; }
            public int UserId { get; set; }
            public bool Inherited { get; set; }
        }

        public class Group
        {
            public string Name { get; set; }
            public int[] Add { get; set; }
            public int[] Remove { get; set; }
            public int[] Members { get; set; }
            public bool Inherit { get; set; }
            public bool Inheritable { get; set; }
            public bool Inherited { get; set; }
        }
    }

    public class User
    {
        public int Id { get; set; }
        public byte[] Texture { get; set; }
        /// <summary>
        /// XmlSerializer writes an enum key by member name, so an entry is saved as a Key element
        /// with UserName or UserEmail as its text rather than a number.
        /// </summary>
        public XmlDictionary<UserInfo, string> Info { get; set; } = new();

        /// <summary>The values equal Murmur's UserInfo, since Backend casts between the two.</summary>
        public enum UserInfo
        {
            /// <summary>
            /// The values count up from 0 in declaration order, so UserName is 0 and
            /// UserKDFIterations is 6. A member added or moved anywhere but the end renumbers the
            /// ones after it and breaks the casts.
            /// </summary>
            UserName,
            UserEmail,
            UserComment,
            UserHash,
            UserPassword,
            UserLastActive,
            UserKDFIterations,
        }
    }

    public class Ban
    {
        public byte[] Address { get; set; }
        public int Bits { get; set; }
        public int Duration { get; set; }
        public int Start { get; set; }
        public string Name { get; set; }
        public string Reason { get; set; }
        public string Hash { get; set; }
    }

    /// <summary>A connected user; shown in the channel tree, never saved.</summary>
    public class OnlineUser
    {
        public int Id { get; set; }
        public int Session { get; set; }
        public string Name { get; set; }
        public int ChannelId { get; set; }
        public int OnlineSecs { get; set; }
        public int Idlesecs { get; set; }
        public int Version { get; set; }
        public long Version2 { get; set; }
        public string Os { get; set; }
        public string OsVersion { get; set; }
        public byte[] Address { get; set; }
    }
}

/// <summary>
/// A dictionary that XmlSerializer can write: each pair becomes an Item element with Key and Value.
/// A plain Dictionary makes the XmlSerializer constructor throw.
/// </summary>
public class XmlDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
{
    /// <summary>
    /// The root attribute names each key's element, so an int key of 5 is written as a Key element
    /// with the text 5.
    /// </summary>
    private static readonly XmlSerializer KeySerializer = new(typeof(TKey), new XmlRootAttribute("Key"));
    private static readonly XmlSerializer ValueSerializer = new(typeof(TValue), new XmlRootAttribute("Value"));
    /// <summary>
    /// An empty namespace list keeps the serializer from adding xsi and xsd declarations to every
    /// Key and Value element.
    /// </summary>
    private static readonly XmlSerializerNamespaces NoNamespaces = new([XmlQualifiedName.Empty]);

    public XmlSchema GetSchema() => null;

    public void ReadXml(XmlReader reader)
    {
        // This must be read before ReadStartElement moves past the element. An empty wrapper has
        // no end tag, so the ReadEndElement below would fail on it.
        var empty = reader.IsEmptyElement;
        reader.ReadStartElement();
        if (empty) return;
        // MoveToContent skips whitespace. The loop stops at the wrapper's end tag, which is not an
        // element.
        while (reader.MoveToContent() == XmlNodeType.Element)
        {
            reader.ReadStartElement("Item");
            var key = (TKey)KeySerializer.Deserialize(reader);
            var value = (TValue)ValueSerializer.Deserialize(reader);
            reader.ReadEndElement();
            // Add throws on a key already present, so a file with two Items under the same key
            // fails the whole read.
            Add(key, value);
        }
        reader.ReadEndElement();
    }

    public void WriteXml(XmlWriter writer)
    {
        // The serializer has already written the wrapper element for this property, so only the
        // Items go here, in the dictionary's enumeration order.
        foreach (var (key, value) in this)
        {
            writer.WriteStartElement("Item");
            KeySerializer.Serialize(writer, key, NoNamespaces);
            ValueSerializer.Serialize(writer, value, NoNamespaces);
            writer.WriteEndElement();
        }
    }
}
