/*
 * Defines two data-free Murmur exceptions, one for calls on an invalid user and one for callbacks
 * given an invalid texture, that travel between Ice peers. Both classes keep identical rules.
 * Equality needs the same runtime type plus equal MurmurException state, and the hash comes from
 * the base. Marshaling works only through IceInternal.BasicStream: the type id string, then an
 * empty slice for the class, then the base slice, read back in the same order. The
 * Ice.OutputStream and Ice.InputStream overloads throw Ice.MarshalException instead of marshaling.
 */
namespace Murmur
{
using System;

/// <summary>
/// This exception is thrown whenever a call is made on an invalid user.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class InvalidUserException : MurmurException
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidUserException()
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidUserException(System.Exception ex__) :
        base(ex__)
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_name()
    {
        // The name has no leading "::", unlike the type id string that write__ puts on the stream.
        return "Murmur::InvalidUserException";
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
        // With no fields of its own, the hash is wholly the base hash, which stays consistent with
        // Equals because only base state can differ between two equal-typed instances.
        int h__ = base.GetHashCode();
        return h__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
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
        // The as-cast turns away any object that is neither InvalidUserException nor a subclass,
        // so a different MurmurException never compares equal, whatever its base state.
        InvalidUserException o__ = other__ as InvalidUserException;
        if(o__ == null)
        {
            return false;
        }
        // Base state decides the rest, since this class adds nothing to compare.
        if(!base.Equals(other__))
        {
            return false;
        }
        return true;
    }
    
    #endregion
    
    #region Comparison members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator==(InvalidUserException lhs__, InvalidUserException rhs__)
    {
        // The static object.Equals returns true for two nulls and false for one null before it
        // calls the virtual Equals, so a null operand is never dereferenced.
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(InvalidUserException lhs__, InvalidUserException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(IceInternal.BasicStream os__)
    {
        // Write order runs most-derived first: type id, then this class's empty slice, then
        // base.write__ appends the MurmurException part; read__ consumes them in the same order.
        os__.writeString("::Murmur::InvalidUserException");
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(IceInternal.BasicStream is__, bool rid__)
    {
        // When rid__ is true, the type id string is still on the stream and is read and discarded
        // here; false means the caller has already consumed it.
        if(rid__)
        {
            is__.readString();
        }
        // Start and end are still called for the empty slice so that the stream position lands
        // where the base slice begins.
        is__.startReadSlice();
        is__.endReadSlice();
        // Passing true tells the base to read a type id string ahead of its own slice as well.
        base.read__(is__, true);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(Ice.OutputStream outS__)
    {
        // This overload always throws, so this exception can be sent only through the BasicStream
        // overloads above.
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::InvalidUserException was not generated with stream support";
        throw ex__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::InvalidUserException was not generated with stream support";
        throw ex__;
    }
    #endregion

}

/// <summary>
/// This exception is thrown whenever a callback method is called with an
/// invalid texture.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class InvalidTextureException : MurmurException
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidTextureException()
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidTextureException(System.Exception ex__) :
        base(ex__)
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_name()
    {
        // Same naming rule as InvalidUserException: no leading "::", unlike the type id on the
        // stream.
        return "Murmur::InvalidTextureException";
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
        // No own fields, so the hash stays the base hash and agrees with Equals.
        int h__ = base.GetHashCode();
        return h__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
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
        // The type check keeps an InvalidUserException with equal base state from ever matching
        // this type.
        InvalidTextureException o__ = other__ as InvalidTextureException;
        if(o__ == null)
        {
            return false;
        }
        if(!base.Equals(other__))
        {
            return false;
        }
        return true;
    }
    
    #endregion
    
    #region Comparison members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator==(InvalidTextureException lhs__, InvalidTextureException rhs__)
    {
        // Null operands are handled by object.Equals before the virtual Equals runs.
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(InvalidTextureException lhs__, InvalidTextureException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(IceInternal.BasicStream os__)
    {
        // Same layout as InvalidUserException: type id, empty slice, then the base slice.
        os__.writeString("::Murmur::InvalidTextureException");
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(IceInternal.BasicStream is__, bool rid__)
    {
        // True means the type id is still unread and is skipped here.
        if(rid__)
        {
            is__.readString();
        }
        is__.startReadSlice();
        is__.endReadSlice();
        base.read__(is__, true);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(Ice.OutputStream outS__)
    {
        // Both Ice.OutputStream and Ice.InputStream overloads throw, leaving BasicStream as the
        // only marshaling path.
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::InvalidTextureException was not generated with stream support";
        throw ex__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::InvalidTextureException was not generated with stream support";
        throw ex__;
    }
    #endregion

}

}
