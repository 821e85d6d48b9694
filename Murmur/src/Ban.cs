#nullable enable

namespace Murmur
{
    /// <summary>
    /// A single ip mask for a ban. The fields are in Slice order, which is also the wire order.
    /// </summary>
    public sealed partial record class Ban
    {
        /// <summary>Address to ban, in IPv6 format (NetAddress).</summary>
        public byte[] address;

        /// <summary>Number of bits in ban to apply.</summary>
        public int bits;

        /// <summary>Username associated with ban.</summary>
        public string name;

        /// <summary>Hash of banned user.</summary>
        public string hash;

        /// <summary>Reason for ban.</summary>
        public string reason;

        /// <summary>Date ban was applied in unix time format.</summary>
        public int start;

        /// <summary>Duration of ban.</summary>
        public int duration;

        public Ban(byte[] address, int bits, string name, string hash, string reason, int start, int duration)
        {
            this.address = address;
            this.bits = bits;
            this.name = name;
            this.hash = hash;
            this.reason = reason;
            this.start = start;
            this.duration = duration;
        }

        /// <summary>
        /// An empty entry, which BanListHelper writes in place of a null element and fills when it
        /// reads.
        /// </summary>
        public Ban()
        {
            address = [];
            name = "";
            hash = "";
            reason = "";
        }

        public Ban(Ice.InputStream istr)
            : this()
        {
            ice_readMembers(istr);
        }

        public void ice_writeMembers(Ice.OutputStream ostr)
        {
            // NetAddress is a byte sequence: a size, then the address bytes.
            ostr.writeByteSeq(address);
            ostr.writeInt(bits);
            ostr.writeString(name);
            ostr.writeString(hash);
            ostr.writeString(reason);
            ostr.writeInt(start);
            ostr.writeInt(duration);
        }

        public void ice_readMembers(Ice.InputStream istr)
        {
            address = istr.readByteSeq();
            bits = istr.readInt();
            name = istr.readString();
            hash = istr.readString();
            reason = istr.readString();
            start = istr.readInt();
            duration = istr.readInt();
        }

        public static void ice_write(Ice.OutputStream ostr, Ban v)
        {
            v.ice_writeMembers(ostr);
        }

        public static Ban ice_read(Ice.InputStream istr)
        {
            return new Ban(istr);
        }
    }
}
