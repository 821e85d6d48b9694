namespace Murmur
{
    /// <summary>
    /// Marshals the Slice sequence GroupNameList. The stream writes the element count and then the
    /// elements; a null array goes out as an empty sequence.
    /// </summary>
    public sealed class GroupNameListHelper
    {
        public static void write(Ice.OutputStream ostr, string[] v)
        {
            ostr.writeStringSeq(v);
        }
        public static string[] read(Ice.InputStream istr)
        {
            return istr.readStringSeq();
        }
    }
}
