/*
 * Defines the remote exceptions for the Murmur interface on top of Ice: one root exception and
 * five subclasses, none of which carries data fields. Each type reports its Slice type id through
 * ice_id and marshals itself as a chain of empty slices, with the most-derived slice first and the
 * root slice, marked as the last one, at the end. Reading walks the same chain in the same order,
 * so the write and read pairs of each class must stay mirrored. Equality rests only on runtime
 * type, and every hash code comes out as zero.
 */
namespace Murmur
{
/// <summary>
/// The id in this attribute, the ice_id result and the id written in iceWriteImpl are the same
/// string. The receiving side picks the class by that id, so all three must change together.
/// </summary>
[global::Ice.SliceTypeId("::Murmur::MurmurException")]
[global::System.Runtime.InteropServices.ComVisible(false)]
public class MurmurException : Ice.UserException
{
    /// <summary>
    /// There are no fields to set, so any two instances of the same type hold identical state.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public MurmurException()
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_id()
    {
        // Subclasses override this with their own id, so a subclass instance never returns this
        // string.
        return "::Murmur::MurmurException";
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
        // The hash is a constant zero. Equals compares no fields, so objects it treats as equal
        // still always share a hash. Every subclass returns base.GetHashCode(), so all six types
        // hash to 0.
        int h__ = 0;
        return h__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override bool Equals(object other__)
    {
        // A null argument is never equal, which matches the contract for object.Equals.
        if(other__ == null)
        {
            return false;
        }
        // Returns early for the same reference, skipping the type test.
        if(object.ReferenceEquals(this, other__))
        {
            return true;
        }
        // `as` yields null for anything not MurmurException or derived from it. Any subclass
        // instance passes this test.
        MurmurException o__ = other__ as MurmurException;
        if(o__ == null)
        {
            return false;
        }
        // With no fields to compare, type compatibility alone decides. For example, new
        // MurmurException().Equals(new InvalidServerException()) reaches this line and returns
        // true.
        return true;
    }
    
    #endregion
    
    #region Comparison members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator==(MurmurException lhs__, MurmurException rhs__)
    {
        // The static object.Equals returns true when both operands are null and false when only
        // one is null. Otherwise it calls lhs.Equals(rhs), so the left operand's override decides
        // the result.
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(MurmurException lhs__, MurmurException rhs__)
    {
        // This is the exact negation of operator==, so the two operators never agree.
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    /// <summary>
    /// The type id opens the empty slice. It is the root type, so no base slice follows and the
    /// slice is marked as the last one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceWriteImpl(Ice.OutputStream os__)
    {
        // A compact id of -1 means no compact id is used, so the full string id is written into
        // the slice header.
        os__.startSlice("::Murmur::MurmurException", -1, true);
        os__.endSlice();
    }

    /// <summary>
    /// startSlice reads the slice header with its type id, which the caller has not consumed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceReadImpl(Ice.InputStream is__)
    {
        is__.startSlice();
        // endSlice is needed even with nothing read, because it moves the stream past this slice
        // so the next read starts at the right place.
        is__.endSlice();
    }

    #endregion

}

/// <summary>
/// This exception is thrown whenever a user tries to make a call on a
/// session that does not exists.
/// </summary>
[global::Ice.SliceTypeId("::Murmur::InvalidSessionException")]
[global::System.Runtime.InteropServices.ComVisible(false)]
public class InvalidSessionException : MurmurException
{
    /// <summary>
    /// As with the root, there are no fields, so all instances are interchangeable for equality.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidSessionException()
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_id()
    {
        // This id must match the SliceTypeId attribute and the id passed to startSlice in
        // iceWriteImpl.
        return "::Murmur::InvalidSessionException";
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
        // Delegates to the root, so the result is always 0.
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
        // Rejects a plain MurmurException and sibling types such as InvalidChannelException,
        // because `as` returns null for them.
        InvalidSessionException o__ = other__ as InvalidSessionException;
        if(o__ == null)
        {
            return false;
        }
        // The root's Equals only tests for MurmurException, which this object already is, so with
        // no fields in the root this check passes for every object that reaches it.
        if(!base.Equals(other__))
        {
            return false;
        }
        return true;
    }
    
    #endregion
    
    #region Comparison members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator==(InvalidSessionException lhs__, InvalidSessionException rhs__)
    {
        // Same null handling as the root operator, with dispatch to this type's Equals when lhs is
        // not null.
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(InvalidSessionException lhs__, InvalidSessionException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceWriteImpl(Ice.OutputStream os__)
    {
        // last is false because the root slice still follows. Passing true here would end the
        // chain before base.iceWriteImpl writes its slice.
        os__.startSlice("::Murmur::InvalidSessionException", -1, false);
        os__.endSlice();
        // The root writes its own slice and marks it as last, which closes the chain for this
        // exception.
        base.iceWriteImpl(os__);
    }

    /// <summary>
    /// The base slice follows, and it carries its own type id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceReadImpl(Ice.InputStream is__)
    {
        // Reads this type's empty slice. The reader has already consumed the outer exception
        // header, which is why this starts with the slice rather than the id.
        is__.startSlice();
        is__.endSlice();
        base.iceReadImpl(is__);
    }

    #endregion

}

/// <summary>
/// This exception is thrown when ever a call is made on
/// an invalid channel.
/// </summary>
[global::Ice.SliceTypeId("::Murmur::InvalidChannelException")]
[global::System.Runtime.InteropServices.ComVisible(false)]
public class InvalidChannelException : MurmurException
{
    /// <summary>
    /// No fields are set, so all instances hold the same state.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidChannelException()
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_id()
    {
        // This id is what the receiving side uses to rebuild this type. It must stay in step with
        // the attribute and iceWriteImpl.
        return "::Murmur::InvalidChannelException";
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
        // Returns the root's constant 0.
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
        // A null from `as` means the object is the root type or another subclass, and neither
        // counts as equal.
        InvalidChannelException o__ = other__ as InvalidChannelException;
        if(o__ == null)
        {
            return false;
        }
        // This always passes once the type test above succeeds, since the root compares no fields.
        if(!base.Equals(other__))
        {
            return false;
        }
        return true;
    }
    
    #endregion
    
    #region Comparison members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator==(InvalidChannelException lhs__, InvalidChannelException rhs__)
    {
        // Two null references compare equal, and a null and a non-null one do not.
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(InvalidChannelException lhs__, InvalidChannelException rhs__)
    {
        // Inverts operator== exactly.
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    /// <summary>
    /// Its own id and empty slice come first, then the base slice. iceReadImpl mirrors this order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceWriteImpl(Ice.OutputStream os__)
    {
        // last is false here, and only the root's slice sets it to true.
        os__.startSlice("::Murmur::InvalidChannelException", -1, false);
        os__.endSlice();
        base.iceWriteImpl(os__);
    }

    /// <summary>
    /// Reads the slices in the order iceWriteImpl put them: this type's slice first, then the base slice
    /// with its id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceReadImpl(Ice.InputStream is__)
    {
        // Consumes this type's slice, which must come before the root slice that base.iceReadImpl
        // expects next.
        is__.startSlice();
        is__.endSlice();
        base.iceReadImpl(is__);
    }

    #endregion

}

/// <summary>
/// This exception is thrown when a user tries to call a server method on
/// an invalid Server.
/// </summary>
[global::Ice.SliceTypeId("::Murmur::InvalidServerException")]
[global::System.Runtime.InteropServices.ComVisible(false)]
public class InvalidServerException : MurmurException
{
    /// <summary>
    /// No fields are set, so equality depends on the type alone.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidServerException()
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_id()
    {
        // This id must agree with the attribute and with the string written in iceWriteImpl.
        return "::Murmur::InvalidServerException";
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
        // Always 0, inherited from the root.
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
        // Only InvalidServerException instances get past this point.
        InvalidServerException o__ = other__ as InvalidServerException;
        if(o__ == null)
        {
            return false;
        }
        // The root check always succeeds for an object that passed the type test.
        if(!base.Equals(other__))
        {
            return false;
        }
        return true;
    }
    
    #endregion
    
    #region Comparison members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator==(InvalidServerException lhs__, InvalidServerException rhs__)
    {
        // Null-safe through object.Equals, which then dispatches to this class's Equals.
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(InvalidServerException lhs__, InvalidServerException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    /// <summary>
    /// The order must match iceReadImpl: own id and empty slice, then the base slice.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceWriteImpl(Ice.OutputStream os__)
    {
        // -1 again means no compact id, and false means the root slice follows.
        os__.startSlice("::Murmur::InvalidServerException", -1, false);
        os__.endSlice();
        base.iceWriteImpl(os__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceReadImpl(Ice.InputStream is__)
    {
        // Reads this type's slice first, then hands the stream to the root for the final slice.
        is__.startSlice();
        is__.endSlice();
        base.iceReadImpl(is__);
    }

    #endregion

}

/// <summary>
/// This exception is thrown whenever a call is made that requires the
/// virtual server to be stopped, and it was running.
/// </summary>
[global::Ice.SliceTypeId("::Murmur::ServerBootedException")]
[global::System.Runtime.InteropServices.ComVisible(false)]
public class ServerBootedException : MurmurException
{
    /// <summary>
    /// No state is set, so all instances compare equal to each other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public ServerBootedException()
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_id()
    {
        // The receiver matches on this string to raise this type. Keep it identical to the
        // attribute.
        return "::Murmur::ServerBootedException";
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
        // Yields 0 through the root.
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
        // Excludes the root and every other subclass.
        ServerBootedException o__ = other__ as ServerBootedException;
        if(o__ == null)
        {
            return false;
        }
        // This always passes here, because the root has no fields to compare.
        if(!base.Equals(other__))
        {
            return false;
        }
        return true;
    }
    
    #endregion
    
    #region Comparison members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator==(ServerBootedException lhs__, ServerBootedException rhs__)
    {
        // Null operands are handled before any Equals override runs.
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(ServerBootedException lhs__, ServerBootedException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    /// <summary>
    /// Own slice before base slice. Changing this order breaks iceReadImpl on the other side.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceWriteImpl(Ice.OutputStream os__)
    {
        // The slice is empty and not last, so the root slice follows.
        os__.startSlice("::Murmur::ServerBootedException", -1, false);
        os__.endSlice();
        base.iceWriteImpl(os__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceReadImpl(Ice.InputStream is__)
    {
        // Must consume this slice before the root's, mirroring the write order.
        is__.startSlice();
        is__.endSlice();
        base.iceReadImpl(is__);
    }

    #endregion

}

/// <summary>
/// This exception is thrown if a virtual server fails to start for any
/// reason. Typically this will be due to a misconfiguration.
/// </summary>
[global::Ice.SliceTypeId("::Murmur::ServerFailureException")]
[global::System.Runtime.InteropServices.ComVisible(false)]
public class ServerFailureException : MurmurException
{
    /// <summary>
    /// No fields exist, so every instance is equal to every other ServerFailureException.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public ServerFailureException()
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_id()
    {
        // This id has to stay identical to the attribute and the startSlice argument.
        return "::Murmur::ServerFailureException";
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
        // Zero, from the root.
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
        // Only ServerFailureException instances pass this test.
        ServerFailureException o__ = other__ as ServerFailureException;
        if(o__ == null)
        {
            return false;
        }
        // This always succeeds after the type test, since the root compares nothing.
        if(!base.Equals(other__))
        {
            return false;
        }
        return true;
    }
    
    #endregion
    
    #region Comparison members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator==(ServerFailureException lhs__, ServerFailureException rhs__)
    {
        // Both null gives true, one null gives false, and otherwise the result comes from
        // lhs.Equals.
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(ServerFailureException lhs__, ServerFailureException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    /// <summary>
    /// Own slice before base slice, matched by iceReadImpl.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceWriteImpl(Ice.OutputStream os__)
    {
        // last is false because the root slice is still to be written after this one.
        os__.startSlice("::Murmur::ServerFailureException", -1, false);
        os__.endSlice();
        base.iceWriteImpl(os__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceReadImpl(Ice.InputStream is__)
    {
        // Reads in write order: this slice first, then the root slice, which carries its own id,
        // through base.iceReadImpl.
        is__.startSlice();
        is__.endSlice();
        base.iceReadImpl(is__);
    }

    #endregion

}
}
