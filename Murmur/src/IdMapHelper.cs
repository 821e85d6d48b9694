namespace Murmur
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class IdMapHelper
    {
        public static void write(Ice.OutputStream os__, Dictionary<string, int> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                foreach(KeyValuePair<string, int> e__ in v__)
                {
                    os__.writeString(e__.Key);
                    os__.writeInt(e__.Value);
                }
            }
        }

        public static Dictionary<string, int> read(Ice.InputStream is__)
        {
            int sz__ = is__.readSize();
            Dictionary<string, int> r__ = new Dictionary<string, int>();
            for(int i__ = 0; i__ < sz__; ++i__)
            {
                string k__;
                int v__;
                k__ = is__.readString();
                v__ = is__.readInt();
                r__[k__] = v__;
            }
            return r__;
        }
    }
}
