namespace Murmur
{
    using System.CodeDom.Compiler;

    [GeneratedCode("slice2cs", "3.4.2")]
    public abstract class ContextServer
    {
        public const int value = (int)1;
    }

    [GeneratedCode("slice2cs", "3.4.2")]
    public abstract class ContextChannel
    {
        public const int value = (int)2;
    }

    [GeneratedCode("slice2cs", "3.4.2")]
    public abstract class ContextUser
    {
        public const int value = (int)4;
    }
}
