/*
 * Encodes and decodes a sequence of server proxies as a size prefix followed by each proxy in
 * order; a null array is written as an empty sequence.
 */
namespace Murmur
{
    public sealed class ServerListHelper
    {
        public static void write(Ice.OutputStream ostr, ServerPrx[] v)
        {
            if (v == null)
            {
                ostr.writeSize(0);
            }
            else
            {
                ostr.writeSize(v.Length);
                for (int i0 = 0; i0 < v.Length; i0++)
                {
                    ServerPrxHelper.write(ostr, v[i0]);
                }
            }
        }
        public static ServerPrx[] read(Ice.InputStream istr)
        {
            ServerPrx[] v;
            // Checks the size against the stream before allocating, assuming at least two bytes
            // per element.
            int sz0 = istr.readAndCheckSeqSize(2);
            v = new ServerPrx[sz0];
            for (int i0 = 0; i0 < sz0; i0++)
            {
                v[i0] = ServerPrxHelper.read(istr);
            }
            return v;
        }
    }
}
