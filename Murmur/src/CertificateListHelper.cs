namespace Murmur
{
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class CertificateListHelper
    {
        public static void write(Ice.OutputStream os__, byte[][] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                for(int ix__ = 0; ix__ < v__.Length; ++ix__)
                {
                    CertificateDerHelper.write(os__, v__[ix__]);
                }
            }
        }

        public static byte[][] read(Ice.InputStream is__)
        {
            byte[][] v__;
            int sz__ = is__.readAndCheckSeqSize(1);
            v__ = new byte[sz__][];
            for(int ix__ = 0; ix__ < sz__; ++ix__)
            {
                v__[ix__] = CertificateDerHelper.read(is__);
            }
            return v__;
        }
    }
}
