namespace Murmur
{
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class ACLListHelper
    {
        public static void write(Ice.OutputStream os__, ACL[] v__)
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
                        ACL tmp__ = new ACL();
                        tmp__.ice_writeMembers(os__);
                    }
                    else
                    {
                        v__[ix__].ice_writeMembers(os__);
                    }
                }
            }
        }

        public static ACL[] read(Ice.InputStream is__)
        {
            ACL[] v__;
            int sz__ = is__.readAndCheckSeqSize(16);
            v__ = new ACL[sz__];
            for(int ix__ = 0; ix__ < sz__; ++ix__)
            {
                v__[ix__] = new ACL();
                v__[ix__].ice_readMembers(is__);
            }
            return v__;
        }
    }
}
