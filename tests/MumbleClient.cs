/*
 * A minimal Mumble client for tests. Login opens TCP, then TLS 1.2 to the fixture host while
 * accepting any certificate, sends Version and Authenticate, and reads messages until ServerSync
 * or Reject. Send and Receive frame the messages; Varint, Text and Base128 hand-encode the few
 * protobuf fields needed, and Reason decodes one field back. Only Login sets tls, so the other
 * members need a client made by it.
 */
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Text;

namespace Dorrenia.Tests;

/// <summary>
/// Just enough of a Mumble client to log in (TLS, then Version and Authenticate) and make a
/// channel. Messages are a 2-byte type and a 4-byte length, big-endian, then a protobuf body.
/// </summary>
public sealed class MumbleClient : IDisposable
{
    private const int Version = 0, Authenticate = 2, Reject = 4, ServerSync = 5, ChannelState = 7;
    private readonly TcpClient tcp = new();
    private SslStream tls = null!;

    /// <summary>Logs in and returns null once the server syncs, or the reason it rejected the login.</summary>
    public static async Task<(MumbleClient Client, string? Rejected)> Login(int port, string name, string password)
    {
        var client = new MumbleClient();
        await client.tcp.ConnectAsync(MurmurFixture.Host, port);
        // Returning true from the validation callback accepts whatever certificate the server
        // presents.
        client.tls = new SslStream(client.tcp.GetStream(), false, (_, _, _, _) => true);
        await client.tls.AuthenticateAsClientAsync(MurmurFixture.Host, null, SslProtocols.Tls12, false);
        await client.Send(Version, Varint(1, 0x010304), Text(2, "1.3.4"));
        await client.Send(Authenticate, Text(1, name), Text(2, password), Varint(5, 1));
        while (true)
        {
            // Messages of any other type are read and dropped.
            var (type, body) = await client.Receive();
            if (type == ServerSync) return (client, null);
            if (type == Reject) return (client, Reason(body));
        }
    }

    /// <summary>Asks the server for a new channel under the root.</summary>
    public Task MakeChannel(string name) => Send(ChannelState, Varint(2, 0), Text(3, name));

    private async Task Send(int type, params byte[][] fields)
    {
        var body = fields.SelectMany(f => f).ToArray();
        // The type is two big-endian bytes with the high byte fixed at 0, so only types below 256
        // fit; the length is four big-endian bytes. A 5-byte ChannelState body gets the header
        // 0,7,0,0,0,5.
        var header = new byte[] { 0, (byte)type, (byte)(body.Length >> 24), (byte)(body.Length >> 16), (byte)(body.Length >> 8), (byte)body.Length };
        await tls.WriteAsync(header.Concat(body).ToArray(), 0, header.Length + body.Length);
    }

    private async Task<(int, byte[])> Receive()
    {
        var header = await Read(6);
        // Rebuilds the type and the length from the 6-byte header, then reads exactly that many
        // body bytes.
        return (header[0] << 8 | header[1], await Read(header[2] << 24 | header[3] << 16 | header[4] << 8 | header[5]));
    }

    private async Task<byte[]> Read(int n)
    {
        var buffer = new byte[n];
        // ReadAsync may return fewer bytes than asked for, so the read loops; a zero read means
        // the stream has ended.
        for (var read = 0; read < n;)
        {
            var got = await tls.ReadAsync(buffer, read, n - read);
            if (got == 0) throw new IOException("The server closed the connection.");
            read += got;
        }
        return buffer;
    }

    /// <summary>The reason text (field 2) of a Reject.</summary>
    private static string Reason(byte[] body)
    {
        var reason = "";
        // Walks the protobuf fields, reading each tag as a single byte and each varint 7 bits at a
        // time. For wire type 2 the varint is a length: field 2 is decoded as UTF-8 and the bytes
        // are skipped. For other wire types the varint just read is the value itself.
        for (var i = 0; i < body.Length;)
        {
            var tag = body[i++];
            var value = 0;
            for (var shift = 0; ; shift += 7)
            {
                value |= (body[i] & 0x7f) << shift;
                if (body[i++] < 0x80) break;
            }
            if ((tag & 7) != 2) continue;
            if (tag >> 3 == 2) reason = Encoding.UTF8.GetString(body, i, value);
            i += value;
        }
        return reason;
    }

    /// <summary>
    /// Tag with wire type 0, so Varint(2, 0) encodes as 0x10 0x00.
    /// </summary>
    private static byte[] Varint(int field, uint value) => [(byte)(field << 3), .. Base128(value)];

    private static byte[] Text(int field, string value)
    {
        var bytes = Encoding.UTF8.GetBytes(value);
        // Wire type 2 is the tag, then the byte length, then the UTF-8 bytes; Text(3, "ab") gives
        // 0x1A 0x02 0x61 0x62.
        return [(byte)(field << 3 | 2), .. Base128((uint)bytes.Length), .. bytes];
    }

    private static IEnumerable<byte> Base128(uint value)
    {
        // Low 7 bits first, with the high bit set while more bytes follow; 300 encodes as 0xAC
        // 0x02.
        for (; value >= 0x80; value >>= 7) yield return (byte)(value | 0x80);
        yield return (byte)value;
    }

    public void Dispose()
    {
        // tls is still null if Login failed before creating the SslStream.
        tls?.Dispose();
        tcp.Dispose();
    }
}
