namespace Murmur
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class NameMapHelper
    {
        public static void write(Ice.OutputStream os__, Dictionary<int, string> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                foreach(KeyValuePair<int, string> e__ in v__)
                {
                    os__.writeInt(e__.Key);
                    os__.writeString(e__.Value);
                }
            }
        }

        public static Dictionary<int, string> read(Ice.InputStream is__)
        {
            int sz__ = is__.readSize();
            Dictionary<int, string> r__ = new Dictionary<int, string>();
            for(int i__ = 0; i__ < sz__; ++i__)
            {
                int k__;
                string v__;
                k__ = is__.readInt();
                v__ = is__.readString();
                r__[k__] = v__;
            }
            return r__;
        }
    }
}
