namespace Murmur
{
    /// <summary>
    /// Marshals the Slice sequence IdList. The stream writes the element count and then the
    /// elements; a null array goes out as an empty sequence.
    /// </summary>
    public sealed class IdListHelper
    {
        public static void write(Ice.OutputStream ostr, int[] v)
        {
            ostr.writeIntSeq(v);
        }
        public static int[] read(Ice.InputStream istr)
        {
            return istr.readIntSeq();
        }
    }
}
