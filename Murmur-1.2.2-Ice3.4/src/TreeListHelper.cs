namespace Murmur
{
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class TreeListHelper
    {
        public static void write(IceInternal.BasicStream os__, Tree[] v__)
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
                    os__.writeObject(v__[ix__]);
                }
            }
        }

        public static Tree[] read(IceInternal.BasicStream is__)
        {
            Tree[] v__;
            int sz__ = is__.readAndCheckSeqSize(4);
            v__ = new Tree[sz__];
            for(int ix__ = 0; ix__ < sz__; ++ix__)
            {
                IceInternal.ArrayPatcher<Tree> spx = new IceInternal.ArrayPatcher<Tree>("::Murmur::Tree", v__, ix__);
                is__.readObject(spx);
            }
            return v__;
        }
    }
}
