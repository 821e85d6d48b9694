namespace Murmur
{
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class BanListHelper
    {
        public static void write(Ice.OutputStream os__, Ban[] v__)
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
                    if(v__[ix__] == null)
                    {
                        Ban tmp__ = new Ban();
                        tmp__.ice_writeMembers(os__);
                    }
                    else
                    {
                        v__[ix__].ice_writeMembers(os__);
                    }
                }
            }
        }

        public static Ban[] read(Ice.InputStream is__)
        {
            Ban[] v__;
            int sz__ = is__.readAndCheckSeqSize(16);
            v__ = new Ban[sz__];
            for(int ix__ = 0; ix__ < sz__; ++ix__)
            {
                v__[ix__] = new Ban();
                v__[ix__].ice_readMembers(is__);
            }
            return v__;
        }
    }
}
