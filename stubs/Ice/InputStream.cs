// Replacement for the ZeroC Ice runtime (no Ice runtime for .NET is served here): unmarshals Slice
// data in the Ice encoding 1.0 and 1.1, the reverse of OutputStream.
namespace Ice;

public sealed class InputStream
{
    private readonly Communicator? communicator;
    private readonly byte[] buffer;
    private int pos;
    private readonly int end;
    private readonly Stack<Encaps> encapsStack = new();
    private readonly EncodingVersion defaultEncoding;

    private sealed class Encaps
    {
        public int end;
        public EncodingVersion encoding;
        public List<string> typeIds = new();
        public Dictionary<int, Value> values = new();
        public int valueIndex = 1;
        public byte sliceFlags;
        public int sliceEnd;
    }

    internal InputStream(Communicator? communicator, byte[] buffer, int start, int end, EncodingVersion? encoding = null)
    {
        this.communicator = communicator;
        this.buffer = buffer;
        pos = start;
        this.end = end;
        defaultEncoding = encoding ?? Util.Encoding_1_1;
    }

    internal int Position
    {
        get => pos;
        set => pos = value;
    }

    private EncodingVersion Encoding => encapsStack.Count > 0 ? encapsStack.Peek().encoding : defaultEncoding;

    private bool Is10 => Encoding.Equals(Util.Encoding_1_0);

    private int Limit => encapsStack.Count > 0 ? encapsStack.Peek().end : end;

    private void Need(int n)
    {
        if (n < 0 || pos + n > Limit) throw new MarshalException("Unmarshaling reached the end of the data.");
    }

    internal byte[] ReadBytes(int n)
    {
        Need(n);
        var bytes = new byte[n];
        Buffer.BlockCopy(buffer, pos, bytes, 0, n);
        pos += n;
        return bytes;
    }

    internal void Skip(int n)
    {
        Need(n);
        pos += n;
    }

    public byte readByte()
    {
        Need(1);
        return buffer[pos++];
    }

    public bool readBool() => readByte() != 0;

    public short readShort()
    {
        Need(2);
        var v = (short)(buffer[pos] | buffer[pos + 1] << 8);
        pos += 2;
        return v;
    }

    public int readInt()
    {
        Need(4);
        var v = buffer[pos] | buffer[pos + 1] << 8 | buffer[pos + 2] << 16 | buffer[pos + 3] << 24;
        pos += 4;
        return v;
    }

    public long readLong()
    {
        var low = (uint)readInt();
        var high = (long)readInt();
        return high << 32 | low;
    }

    public float readFloat()
    {
        var bytes = ReadBytes(4);
        if (!BitConverter.IsLittleEndian) Array.Reverse(bytes);
        return BitConverter.ToSingle(bytes, 0);
    }

    public int readSize()
    {
        int v = readByte();
        if (v < 255) return v;
        v = readInt();
        if (v < 0) throw new MarshalException("Negative size.");
        return v;
    }

    /// <summary>Reads a sequence size and checks that the data can hold that many elements.</summary>
    public int readAndCheckSeqSize(int minSize)
    {
        var size = readSize();
        if ((long)size * minSize > Limit - pos) throw new MarshalException("Sequence size exceeds the data left.");
        return size;
    }

    public string readString()
    {
        var size = readSize();
        Need(size);
        var s = System.Text.Encoding.UTF8.GetString(buffer, pos, size);
        pos += size;
        return s;
    }

    public byte[] readByteSeq() => ReadBytes(readAndCheckSeqSize(1));

    public int[] readIntSeq()
    {
        var v = new int[readAndCheckSeqSize(4)];
        for (var i = 0; i < v.Length; i++) v[i] = readInt();
        return v;
    }

    public string[] readStringSeq()
    {
        var v = new string[readAndCheckSeqSize(1)];
        for (var i = 0; i < v.Length; i++) v[i] = readString();
        return v;
    }

    public int readEnum(int maxValue)
    {
        int v = !Is10 ? readSize() : maxValue < 127 ? readByte() : maxValue < 32767 ? readShort() : readInt();
        if (v > maxValue) throw new MarshalException($"Enumerator {v} is out of range.");
        return v;
    }

    internal Identity readIdentity() => new(readString(), readString());

    public ObjectPrx? readProxy()
    {
        var identity = readIdentity();
        if (identity.name.Length == 0) return null;
        var facets = readStringSeq();
        // The invocation mode and the secure flag are read and then dropped, so every proxy this
        // stub builds is twoway and not secure; Ice keeps both in the proxy it returns.
        readByte(); // invocation mode
        readBool(); // secure
        var encoding = Util.Encoding_1_0;
        if (!Is10)
        {
            Skip(2); // protocol version
            encoding = new EncodingVersion(readByte(), readByte());
        }
        var endpoints = new List<TcpEndpoint>();
        var count = readSize();
        if (count == 0) readString(); // adapter id: indirect proxies are not resolved here
        for (var i = 0; i < count; i++)
        {
            var type = readShort();
            startEncapsulation();
            if (type == TcpEndpoint.Type)
                endpoints.Add(new TcpEndpoint(readString(), readInt(), readInt()));
            pos = encapsStack.Peek().end; // other transports, and the compress flag, are skipped
            endEncapsulation();
        }
        var communicator = this.communicator ?? throw new MarshalException("A proxy can only be read by a communicator's stream.");
        return new ObjectPrxHelper(new Internal.Reference(communicator, identity, facets.FirstOrDefault() ?? "", encoding,
            null, endpoints.ToArray()));
    }

    public EncodingVersion startEncapsulation()
    {
        var start = pos;
        var size = readInt();
        var encoding = new EncodingVersion(readByte(), readByte());
        if (size < 6 || start + size > Limit) throw new MarshalException("Invalid encapsulation size.");
        if (encoding.major != 1 || encoding.minor > 1) throw new MarshalException($"Unsupported encoding {encoding}.");
        encapsStack.Push(new Encaps { end = start + size, encoding = encoding });
        return encoding;
    }

    /// <summary>Fails when the data was not read to the end of the encapsulation exactly.</summary>
    public void endEncapsulation()
    {
        var encaps = encapsStack.Pop();
        // This stub fails as soon as bytes remain. Ice first skips any tagged (optional) members
        // left at the end of an encapsulation in encoding 1.1, and fails with
        // EncapsulationException only if bytes still remain after that.
        if (pos != encaps.end) throw new MarshalException("The encapsulation was not read to its end.");
    }

    public EncodingVersion skipEmptyEncapsulation()
    {
        var encoding = startEncapsulation();
        // This stub skips whatever the encapsulation holds, in either encoding. Ice skips the
        // contents only in encoding 1.1; in 1.0 it fails unless the encapsulation is exactly six
        // bytes.
        pos = encapsStack.Pop().end;
        return encoding;
    }

    private Encaps Current => encapsStack.Count > 0 ? encapsStack.Peek()
        : throw new MarshalException("Exceptions and class instances are read inside an encapsulation.");

    /// <summary>Reads a slice header and returns its type id (null for a compact id).</summary>
    public string? startSlice()
    {
        var encaps = Current;
        if (Is10)
        {
            var id10 = readString();
            encaps.sliceEnd = pos + readInt();
            return id10;
        }
        var flags = encaps.sliceFlags = readByte();
        string? typeId = null;
        // An exception slice always carries its type id as a string, whatever the flags say.
        if (readingException) typeId = readString();
        else switch (flags & 3)
        {
            case 1:
                typeId = readString();
                encaps.typeIds.Add(typeId);
                break;
            case 2:
                var index = readSize();
                if (index < 1 || index > encaps.typeIds.Count) throw new MarshalException("Invalid type id index.");
                typeId = encaps.typeIds[index - 1];
                break;
            case 3:
                readSize();
                break;
        }
        if ((flags & 0x10) != 0) encaps.sliceEnd = pos + readInt() - 4;
        if ((flags & 0x0C) != 0) throw new MarshalException("Optional members and indirection tables are not supported.");
        return typeId;
    }

    public void endSlice()
    {
        var encaps = Current;
        if ((Is10 || (encaps.sliceFlags & 0x10) != 0) && pos != encaps.sliceEnd)
            throw new MarshalException("A slice was not read to its end.");
    }

    private bool readingException;

    /// <summary>
    /// Reads a user exception. Slices of unknown types are skipped where the data carries their
    /// size; an exception with no known slice becomes UnknownUserException.
    /// </summary>
    internal UserException readUserException()
    {
        var encaps = Current;
        if (Is10) readBool(); // uses classes
        readingException = true;
        try
        {
            string? mostDerived = null;
            while (true)
            {
                var sliceStart = pos;
                var typeId = startSlice() ?? throw new MarshalException("An exception slice has no type id.");
                mostDerived ??= typeId;
                var type = SliceTypeIdAttribute.Find(typeId);
                if (type is not null && typeof(UserException).IsAssignableFrom(type))
                {
                    // The exception reads its slices itself, from the first one it knows.
                    pos = sliceStart;
                    var ex = (UserException)Activator.CreateInstance(type)!;
                    ex.iceRead(this);
                    return ex;
                }
                var sized = Is10 || (encaps.sliceFlags & 0x10) != 0;
                var last = Is10 ? encaps.sliceEnd >= encaps.end : (encaps.sliceFlags & 0x20) != 0;
                if (!sized || last) throw new UnknownUserException(mostDerived);
                pos = encaps.sliceEnd;
            }
        }
        finally { readingException = false; }
    }

    /// <summary>Reads a class instance (encoding 1.1, compact format) and hands it to the callback.</summary>
    public void readValue<T>(Action<T?> cb) where T : Value
    {
        if (Is10) throw new MarshalException("Class instances are supported in encoding 1.1 only.");
        var encaps = Current;
        var index = readSize();
        Value? v;
        if (index == 0) v = null;
        else if (index > 1)
            v = encaps.values.TryGetValue(index, out var known) ? known : throw new MarshalException($"Unknown instance index {index}.");
        else
        {
            var start = pos;
            var typeIdCount = encaps.typeIds.Count;
            var typeId = startSlice() ?? throw new MarshalException("Compact type ids are not supported.");
            var type = SliceTypeIdAttribute.Find(typeId);
            if (type is null || !typeof(Value).IsAssignableFrom(type)) throw new MarshalException($"No class for type id {typeId}.");
            // The instance reads its slice header again: forget a type id string this peek added
            // (an index refers to an id already known and adds none).
            if (encaps.typeIds.Count > typeIdCount) encaps.typeIds.RemoveAt(typeIdCount);
            pos = start;
            v = (Value)Activator.CreateInstance(type)!;
            encaps.values[++encaps.valueIndex] = v;
            v.iceRead(this);
        }
        if (v is not null and not T) throw new MarshalException($"Expected {typeof(T).Name} but read {v.ice_id()}.");
        cb((T?)v);
    }

    /// <summary>Encoding 1.1 reads every instance in place, so nothing is pending.</summary>
    public void readPendingValues()
    {
    }
}
