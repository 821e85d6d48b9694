namespace Murmur
{
    using System.Runtime.InteropServices;
    using System.CodeDom.Compiler;

    [ComVisible(false)]
    public class InvalidCallbackException : MurmurException
    {
        [GeneratedCode("slice2cs", "3.4.2")]
        public InvalidCallbackException() : base()
        {
        }

        [GeneratedCode("slice2cs", "3.4.2")]
        public InvalidCallbackException(System.Exception ex__) : base(ex__)
        {
        }

        [GeneratedCode("slice2cs", "3.4.2")]
        public override string ice_name()
        {
            return "Murmur::InvalidCallbackException";
        }

        [GeneratedCode("slice2cs", "3.4.2")]
        public override int GetHashCode()
        {
            int h__ = 0;
            h__ = 5 * h__ + base.GetHashCode();
            return h__;
        }

        [GeneratedCode("slice2cs", "3.4.2")]
        public override bool Equals(object other__)
        {
            if(other__ == null)
            {
                return false;
            }
            if(object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if(!(other__ is InvalidCallbackException))
            {
                return false;
            }
            if(!base.Equals(other__))
            {
                return false;
            }
            return true;
        }

        [GeneratedCode("slice2cs", "3.4.2")]
        public static bool operator==(InvalidCallbackException lhs__, InvalidCallbackException rhs__)
        {
            return object.Equals(lhs__, rhs__);
        }

        [GeneratedCode("slice2cs", "3.4.2")]
        public static bool operator!=(InvalidCallbackException lhs__, InvalidCallbackException rhs__)
        {
            return !object.Equals(lhs__, rhs__);
        }

        [GeneratedCode("slice2cs", "3.4.2")]
        public override void write__(IceInternal.BasicStream os__)
        {
            os__.writeString("::Murmur::InvalidCallbackException");
            os__.startWriteSlice();
            os__.endWriteSlice();
            base.write__(os__);
        }

        [GeneratedCode("slice2cs", "3.4.2")]
        public override void read__(IceInternal.BasicStream is__, bool rid__)
        {
            if(rid__)
            {
                is__.readString();
            }
            is__.startReadSlice();
            is__.endReadSlice();
            base.read__(is__, true);
        }

        [GeneratedCode("slice2cs", "3.4.2")]
        public override void write__(Ice.OutputStream outS__)
        {
            Ice.MarshalException ex = new Ice.MarshalException();
            ex.reason = "exception Murmur::InvalidCallbackException was not generated with stream support";
            throw ex;
        }

        [GeneratedCode("slice2cs", "3.4.2")]
        public override void read__(Ice.InputStream inS__, bool rid__)
        {
            Ice.MarshalException ex = new Ice.MarshalException();
            ex.reason = "exception Murmur::InvalidCallbackException was not generated with stream support";
            throw ex;
        }
    }
}
