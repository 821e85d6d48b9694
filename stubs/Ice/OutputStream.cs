// Replacement for the ZeroC Ice runtime (no Ice runtime for .NET is served here): marshals Slice
// data in the Ice encoding 1.0 and 1.1, little-endian, as the Ice protocol documentation describes.
using System.Text;

namespace Ice;

public sealed class OutputStream
{
    private byte[] buffer = new byte[256];
    private int pos;
    private readonly Stack<Encaps> encapsStack = new();
    private readonly EncodingVersion defaultEncoding;

    private sealed class Encaps
    {
        public int start;
        public EncodingVersion encoding;
        public FormatType format;
        public Dictionary<string, int> typeIds = new();
        public Dictionary<Value, int> values = new(IdentityComparer<Value>.Instance);
        public int valueIndex = 1;
        public bool inException;
        public int sliceFlagsPos;
        public int sliceSizePos;
    }

    public OutputStream(EncodingVersion? encoding = null) => defaultEncoding = encoding ?? Util.Encoding_1_1;

    internal int Position => pos;

    internal byte[] ToArray()
    {
        var bytes = new byte[pos];
        Buffer.BlockCopy(buffer, 0, bytes, 0, pos);
        return bytes;
    }

    internal void RewriteInt(int value, int at)
    {
        buffer[at] = (byte)value;
        buffer[at + 1] = (byte)(value >> 8);
        buffer[at + 2] = (byte)(value >> 16);
        buffer[at + 3] = (byte)(value >> 24);
    }

    private EncodingVersion Encoding => encapsStack.Count > 0 ? encapsStack.Peek().encoding : defaultEncoding;

    private bool Is10 => Encoding.Equals(Util.Encoding_1_0);

    private void Expand(int n)
    {
        if (pos + n <= buffer.Length) return;
        Array.Resize(ref buffer, Math.Max(buffer.Length * 2, pos + n));
    }

    internal void WriteBytes(byte[] bytes)
    {
        Expand(bytes.Length);
        Buffer.BlockCopy(bytes, 0, buffer, pos, bytes.Length);
        pos += bytes.Length;
    }

    public void writeByte(byte v)
    {
        Expand(1);
        buffer[pos++] = v;
    }

    public void writeBool(bool v) => writeByte(v ? (byte)1 : (byte)0);

    public void writeShort(short v)
    {
        writeByte((byte)v);
        writeByte((byte)(v >> 8));
    }

    public void writeInt(int v)
    {
        Expand(4);
        RewriteInt(v, pos);
        pos += 4;
    }

    public void writeLong(long v)
    {
        writeInt((int)v);
        writeInt((int)(v >> 32));
    }

    public void writeFloat(float v) => WriteBytes(LittleEndian(BitConverter.GetBytes(v)));

    private static byte[] LittleEndian(byte[] bytes)
    {
        if (!BitConverter.IsLittleEndian) Array.Reverse(bytes);
        return bytes;
    }

    /// <summary>Sizes below 255 take one byte; larger ones take 255 followed by an int.</summary>
    public void writeSize(int v)
    {
        if (v < 255) writeByte((byte)v);
        else
        {
            writeByte(255);
            writeInt(v);
        }
    }

    public void writeString(string? v)
    {
        var bytes = System.Text.Encoding.UTF8.GetBytes(v ?? "");
        writeSize(bytes.Length);
        WriteBytes(bytes);
    }

    public void writeByteSeq(byte[]? v)
    {
        writeSize(v?.Length ?? 0);
        if (v is not null) WriteBytes(v);
    }

    public void writeIntSeq(int[]? v)
    {
        writeSize(v?.Length ?? 0);
        foreach (var i in v ?? []) writeInt(i);
    }

    public void writeStringSeq(string[]? v)
    {
        writeSize(v?.Length ?? 0);
        foreach (var s in v ?? []) writeString(s);
    }

    /// <summary>Encoding 1.1 writes an enumerator as a size; 1.0 as a byte, short or int by range.</summary>
    public void writeEnum(int v, int maxValue)
    {
        if (!Is10) writeSize(v);
        else if (maxValue < 127) writeByte((byte)v);
        else if (maxValue < 32767) writeShort((short)v);
        else writeInt(v);
    }

    internal void writeIdentity(Identity id)
    {
        writeString(id.name);
        writeString(id.category);
    }

    /// <summary>A null proxy is an empty identity; otherwise the reference with its tcp endpoints.</summary>
    public void writeProxy(ObjectPrx? v)
    {
        if (v is null)
        {
            writeIdentity(new Identity());
            return;
        }
        var reference = ((ObjectPrxHelperBase)v).iceReference;
        writeIdentity(reference.identity);
        writeStringSeq(reference.facet.Length == 0 ? [] : [reference.facet]);
        writeByte(0); // twoway
        writeBool(false); // not secure
        if (!Is10)
        {
            writeByte(1); // protocol 1.0
            writeByte(0);
            writeByte(reference.encoding.major);
            writeByte(reference.encoding.minor);
        }
        writeSize(reference.endpoints.Length);
        foreach (var endpoint in reference.endpoints)
        {
            writeShort(TcpEndpoint.Type);
            startEncapsulation(Encoding);
            writeString(endpoint.host);
            writeInt(endpoint.port);
            writeInt(endpoint.timeout);
            writeBool(false); // not compressed
            endEncapsulation();
        }
    }

    public void startEncapsulation() => startEncapsulation(Encoding);

    public void startEncapsulation(EncodingVersion encoding, FormatType? format = null)
    {
        encapsStack.Push(new Encaps { start = pos, encoding = encoding, format = format ?? FormatType.CompactFormat });
        writeInt(0);
        writeByte(encoding.major);
        writeByte(encoding.minor);
    }

    public void endEncapsulation()
    {
        var encaps = encapsStack.Pop();
        RewriteInt(pos - encaps.start, encaps.start);
    }

    private Encaps Current => encapsStack.Count > 0 ? encapsStack.Peek()
        : throw new MarshalException("Exceptions and class instances are written inside an encapsulation.");

    internal void startException()
    {
        Current.inException = true;
        if (Is10) writeBool(false); // uses no classes
    }

    internal void endException() => Current.inException = false;

    /// <summary>
    /// Opens a slice of an exception or class instance. Encoding 1.1 writes a flags byte and the type
    /// id (for class instances an index once the id was written), and the slice size in the sliced
    /// format; 1.0 writes the type id and the slice size.
    /// </summary>
    public void startSlice(string typeId, int compactId, bool last)
    {
        var encaps = Current;
        if (Is10)
        {
            writeString(typeId);
            encaps.sliceSizePos = pos;
            writeInt(0);
            return;
        }
        encaps.sliceFlagsPos = pos;
        byte flags = 0;
        writeByte(0);
        if (encaps.inException)
        {
            writeString(typeId); // an exception slice always carries its type id as a string, flagged by no bits
        }
        else if (compactId < 0 && !encaps.typeIds.ContainsKey(typeId))
        {
            flags |= 1;
            writeString(typeId);
            encaps.typeIds[typeId] = encaps.typeIds.Count + 1;
        }
        else if (compactId >= 0)
        {
            flags |= 3;
            writeSize(compactId);
        }
        else
        {
            flags |= 2;
            writeSize(encaps.typeIds[typeId]);
        }
        if (encaps.format == FormatType.SlicedFormat)
        {
            flags |= 0x10;
            encaps.sliceSizePos = pos;
            writeInt(0);
        }
        if (last) flags |= 0x20;
        buffer[encaps.sliceFlagsPos] = flags;
    }

    public void endSlice()
    {
        var encaps = Current;
        if (Is10 || encaps.format == FormatType.SlicedFormat) RewriteInt(pos - encaps.sliceSizePos, encaps.sliceSizePos);
    }

    /// <summary>
    /// Encoding 1.1 writes a class instance in place: 0 for null, 1 followed by a new instance, or
    /// the index of an instance already written in this encapsulation.
    /// </summary>
    public void writeValue(Value? v)
    {
        if (Is10) throw new MarshalException("Class instances are supported in encoding 1.1 only.");
        var encaps = Current;
        if (v is null) writeSize(0);
        else if (encaps.values.TryGetValue(v, out var index)) writeSize(index);
        else
        {
            encaps.values[v] = ++encaps.valueIndex;
            writeSize(1);
            v.iceWrite(this);
        }
    }

    /// <summary>Encoding 1.1 writes every instance in place, so nothing is pending.</summary>
    public void writePendingValues()
    {
    }
}

/// <summary>Compares by reference, so equal-looking instances stay distinct.</summary>
internal sealed class IdentityComparer<T> : IEqualityComparer<T> where T : class
{
    public static readonly IdentityComparer<T> Instance = new();
    public bool Equals(T? x, T? y) => ReferenceEquals(x, y);
    public int GetHashCode(T obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
}
