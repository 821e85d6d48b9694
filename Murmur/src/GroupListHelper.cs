namespace Murmur
{
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class GroupListHelper
    {
        public static void write(Ice.OutputStream os__, Group[] v__)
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
                        Group tmp__ = new Group();
                        tmp__.ice_writeMembers(os__);
                    }
                    else
                    {
                        v__[ix__].ice_writeMembers(os__);
                    }
                }
            }
        }

        public static Group[] read(Ice.InputStream is__)
        {
            Group[] v__;
            int sz__ = is__.readAndCheckSeqSize(7);
            v__ = new Group[sz__];
            for(int ix__ = 0; ix__ < sz__; ++ix__)
            {
                v__[ix__] = new Group();
                v__[ix__].ice_readMembers(is__);
            }
            return v__;
        }
    }
}
