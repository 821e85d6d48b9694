namespace Murmur
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class ChannelMapHelper
    {
        public static void write(Ice.OutputStream os__, Dictionary<int, Channel> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                foreach(KeyValuePair<int, Channel> e__ in v__)
                {
                    os__.writeInt(e__.Key);
                    if(e__.Value == null)
                    {
                        Channel tmp__ = new Channel();
                        tmp__.ice_writeMembers(os__);
                    }
                    else
                    {
                        e__.Value.ice_writeMembers(os__);
                    }
                }
            }
        }

        public static Dictionary<int, Channel> read(Ice.InputStream is__)
        {
            int sz__ = is__.readSize();
            Dictionary<int, Channel> r__ = new Dictionary<int, Channel>();
            for(int i__ = 0; i__ < sz__; ++i__)
            {
                int k__;
                k__ = is__.readInt();
                Channel v__ = null;
                if(v__ == null)
                {
                    v__ = new Channel();
                }
                v__.ice_readMembers(is__);
                r__[k__] = v__;
            }
            return r__;
        }
    }
}
