namespace Murmur
{
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class ChannelListHelper
    {
        public static void write(IceInternal.BasicStream os__, Channel[] v__)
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
                        Channel tmp__ = new Channel();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        v__[ix__].write__(os__);
                    }
                }
            }
        }

        public static Channel[] read(IceInternal.BasicStream is__)
        {
            Channel[] v__;
            int sz__ = is__.readAndCheckSeqSize(16);
            v__ = new Channel[sz__];
            for(int ix__ = 0; ix__ < sz__; ++ix__)
            {
                v__[ix__] = new Channel();
                v__[ix__].read__(is__);
            }
            return v__;
        }
    }
}
