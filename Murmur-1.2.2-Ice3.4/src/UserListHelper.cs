namespace Murmur
{
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class UserListHelper
    {
        public static void write(IceInternal.BasicStream os__, User[] v__)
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
                        User tmp__ = new User();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        v__[ix__].write__(os__);
                    }
                }
            }
        }

        public static User[] read(IceInternal.BasicStream is__)
        {
            User[] v__;
            int sz__ = is__.readAndCheckSeqSize(42);
            v__ = new User[sz__];
            for(int ix__ = 0; ix__ < sz__; ++ix__)
            {
                v__[ix__] = new User();
                v__[ix__].read__(is__);
            }
            return v__;
        }
    }
}
