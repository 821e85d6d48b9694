namespace Murmur
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class UserInfoMapHelper
    {
        public static void write(Ice.OutputStream os__, Dictionary<UserInfo, string> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                foreach(KeyValuePair<UserInfo, string> e__ in v__)
                {
                    os__.writeEnum((int)e__.Key, 6);
                    os__.writeString(e__.Value);
                }
            }
        }

        public static Dictionary<UserInfo, string> read(Ice.InputStream is__)
        {
            int sz__ = is__.readSize();
            Dictionary<UserInfo, string> r__ = new Dictionary<UserInfo, string>();
            for(int i__ = 0; i__ < sz__; ++i__)
            {
                UserInfo k__;
                string v__;
                k__ = (UserInfo)is__.readEnum(6);
                v__ = is__.readString();
                r__[k__] = v__;
            }
            return r__;
        }
    }
}
