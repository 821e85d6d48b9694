namespace Murmur
{
    /// <summary>
    /// Marshals the Slice sequence Texture. The stream writes the element count and then the
    /// elements; a null array goes out as an empty sequence.
    /// </summary>
    public sealed class TextureHelper
    {
        public static void write(Ice.OutputStream ostr, byte[] v)
        {
            ostr.writeByteSeq(v);
        }
        public static byte[] read(Ice.InputStream istr)
        {
            return istr.readByteSeq();
        }
    }
}
