using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Unicode;
using System.Xml;
using System.Xml.Serialization;
using MurmurPlugin;

namespace Dorrenia;

public static class Snapshots
{
    private static readonly XmlSerializer Serializer = new(typeof(VirtualServerEntity));
    private static readonly JsonSerializerOptions DiagnosticJson = new() { Encoder = JavaScriptEncoder.Create(UnicodeRanges.All) };

    public static byte[] Encode(VirtualServerEntity snapshot)
    {
        using var stream = new MemoryStream();
        // Disposing the writer before ToArray flushes its buffer. UTF8Encoding(false) writes no
        // byte-order mark. Entitized carriage returns survive reading, which would turn them into line feeds.
        using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false), Indent = true, NewLineHandling = NewLineHandling.Entitize }))
            Serializer.Serialize(writer, snapshot);
        return stream.ToArray();
    }

    public static VirtualServerEntity Decode(string xml)
    {
        // Any DTD is rejected. Whitespace is kept, so a value of only spaces or line breaks reads
        // back as written; the indentation Encode writes between elements is skipped all the same.
        var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit };
        try
        {
            // First pass rejects repeated or missing top-level elements before deserializing.
            using var shape = XmlReader.Create(new StringReader(xml), settings);
            shape.MoveToContent(); shape.ReadStartElement(nameof(VirtualServerEntity));
            var seen = new HashSet<string>();
            while (shape.MoveToContent() == XmlNodeType.Element)
            {
                if (!seen.Add(shape.LocalName)) throw new InvalidDataException($"Repeated backup element {shape.LocalName}.");
                shape.Skip();
            }
            shape.ReadEndElement();
            // All four sections must appear exactly once, and nothing may follow the root element.
            // Other element names are tolerated once each.
            if (shape.MoveToContent() != XmlNodeType.None || !new[] { "Config", "Channels", "Users", "Bans" }.All(seen.Contains)) throw new InvalidDataException("Incomplete Dorrenia backup.");

            using var reader = XmlReader.Create(new StringReader(xml), settings);
            var snapshot = (VirtualServerEntity)Serializer.Deserialize(reader)!;
            // Called only to validate; the ordered list is discarded.
            OrderedChannels(snapshot);
            return snapshot;
        }
        catch (Exception ex) when (ex is InvalidOperationException or XmlException)
        {
            // Only serializer and parser errors are wrapped. InvalidDataException from the shape
            // pass propagates unchanged.
            throw new InvalidDataException("Invalid Dorrenia backup XML.", ex);
        }
    }

    /// <summary>Quote user-controlled snapshot text (backups are untrusted) before it is returned to clients or logs.</summary>
    public static string Quote(string? value) => JsonSerializer.Serialize(value is { Length: > 160 } s ? s[..160] + "…" : value, DiagnosticJson);

    /// <summary>Validate references and order channels root-first, each parent before its children.</summary>
    public static List<VirtualServerEntity.Channel> OrderedChannels(VirtualServerEntity s)
    {
        // Key 0 must hold the root, with parent -1.
        if (!s.Channels.TryGetValue(0, out var root) || root.Id != 0 || root.ParentId != -1) throw new InvalidDataException("Backup must contain one root channel.");
        // The root is left out, so the walk below adds it only once.
        var children = s.Channels.Values.Where(c => c.Id != 0).ToLookup(c => c.ParentId);
        // User ID 0 is accepted without a registration.
        bool KnownUser(int id) => id == 0 || s.Users.ContainsKey(id);
        var ordered = new List<VirtualServerEntity.Channel> { root };
        var names = new Dictionary<string, int>(StringComparer.Ordinal);
        // Names are compared ordinally, so names differing only in case count as distinct.
        foreach (var (key, user) in s.Users) { if (key != user.Id || key < 0) throw new InvalidDataException($"Registration key {key} has invalid record ID {user.Id}."); if (!user.Info.TryGetValue(VirtualServerEntity.User.UserInfo.UserName, out var userName)) throw new InvalidDataException($"Registration {key} is missing UserName."); if (string.IsNullOrWhiteSpace(userName)) throw new InvalidDataException($"Registration {key} has blank UserName (length {userName?.Length ?? 0})."); if (!names.TryAdd(userName, key)) throw new InvalidDataException($"Registrations {names[userName]} and {key} have the same UserName {Quote(userName)}."); }
        // Temporary channels should already have been purged by Murmur. Refuse them on import rather than
        // silently deleting (and thereby rewriting the ordinal indexes) of a possibly damaged input file.
        foreach (var (key, channel) in s.Channels) { if (channel.Id != key || key < 0 || string.IsNullOrEmpty(channel.Name) || channel.Temporary) throw new InvalidDataException($"Invalid channel {key}: record ID {channel.Id}, name {Quote(channel.Name)}, temporary {channel.Temporary}."); if (key != 0 && !s.Channels.ContainsKey(channel.ParentId)) throw new InvalidDataException($"Channel {key} refers to missing parent {channel.ParentId}."); foreach (var link in channel.Links ?? Array.Empty<int>()) if (!s.Channels.ContainsKey(link)) throw new InvalidDataException($"Channel {key} links to missing channel {link}."); foreach (var (order, acl) in channel.Acls) if (acl.UserId >= 0 && !KnownUser(acl.UserId)) throw new InvalidDataException($"Channel {key}, ACL {order} refers to missing registration {acl.UserId}."); foreach (var group in channel.Groups.Values) foreach (var user in (group.Add ?? Array.Empty<int>()).Concat(group.Remove ?? Array.Empty<int>())) if (!KnownUser(user)) throw new InvalidDataException($"Channel {key}, group {Quote(group.Name)} refers to missing registration {user}."); }
        // AddRange grows its destination, so enumerating newly appended children cannot invalidate indexing.
        for (var i = 0; i < ordered.Count; i++) ordered.AddRange(children[ordered[i].Id]);
        // Channels in a parent cycle are never reached from the root.
        if (ordered.Count != s.Channels.Count) { var first = s.Channels.Keys.Except(ordered.Select(c => c.Id)).First(); throw new InvalidDataException($"Channel {first} is unreachable from root (parent {s.Channels[first].ParentId})."); }
        // A null address fails the length check. Every ban needs a 16-byte address and a prefix
        // from 0 to 128 bits.
        foreach (var (key, ban) in s.Bans) if (ban.Address?.Length != 16 || ban.Bits is < 0 or > 128) throw new InvalidDataException($"Ban {key} has address length {ban.Address?.Length ?? 0} and prefix length {ban.Bits}.");
        return ordered;
    }
}
