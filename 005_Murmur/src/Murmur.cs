namespace Murmur
{
using System;

/// <summary>
/// A LogEntry contains information about the time and text of a log entry.
/// </summary>
public class LogEntry : System.ICloneable
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public LogEntry()
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public LogEntry(int timestamp, string txt) :
        base()
    {
        // timestamp holds seconds since the epoch in an int.
        this.timestamp = timestamp;
        this.txt = txt;
    }

    #region Slice data members

    /// <summary>
    /// Time of the logentry in seconds since epoch.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public int timestamp;

    /// <summary>
    /// Text of the logentry.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public string txt;

    #endregion
    
    #region ICloneable members

    /// <summary>
    /// This is a shallow copy, which is enough here: both fields are an int and an immutable
    /// string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public object Clone()
    {
        return MemberwiseClone();
    }

    #endregion

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
        // Each field folds in as h = 5*h + hash. A null txt is skipped, so timestamp 10 with txt
        // null hashes to 10.
        int h__ = 0;
        h__ = 5 * h__ + timestamp.GetHashCode();
        if(txt != null)
        {
            h__ = 5 * h__ + txt.GetHashCode();
        }
        return h__;
    }

    /// <summary>
    /// Equal means same runtime type, same timestamp and same text. A null txt matches only another
    /// null txt.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override bool Equals(object other__)
    {
        if(object.ReferenceEquals(this, other__))
        {
            return true;
        }
        if(other__ == null)
        {
            return false;
        }
        // The exact-type check keeps a subclass instance from ever equalling a plain LogEntry.
        if(GetType() != other__.GetType())
        {
            return false;
        }
        LogEntry o__ = (LogEntry)other__;
        if(!timestamp.Equals(o__.timestamp))
        {
            return false;
        }
        if(txt == null)
        {
            if(o__.txt != null)
            {
                return false;
            }
        }
        else
        {
            if(!txt.Equals(o__.txt))
            {
                return false;
            }
        }
        return true;
    }
    
    #endregion
    
    #region Comparison members

    /// <summary>
    /// object.Equals handles null on either side before it calls Equals, so comparing with null
    /// never throws.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator==(LogEntry lhs__, LogEntry rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(LogEntry lhs__, LogEntry rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    /// <summary>
    /// The field order here is the wire order: read__ must read timestamp and then txt, in the same
    /// order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeInt(timestamp);
        os__.writeString(txt);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public void read__(IceInternal.BasicStream is__)
    {
        timestamp = is__.readInt();
        txt = is__.readString();
    }
    #endregion

}

/// <summary>
/// A node of the channel tree: one channel, the subtrees below it and the users in it. It is sent
/// as an Ice object, so subtrees travel by reference rather than inline.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class Tree : Ice.ObjectImpl
{
    #region Slice data members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public Channel c;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public Tree[] children;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public User[] users;

    #endregion

    #region Constructors

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public Tree()
    {
    }

    /// <summary>
    /// The arrays are stored as given, not copied, so later changes by the caller show through this
    /// node.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public Tree(Channel c, Tree[] children, User[] users)
    {
        this.c = c;
        this.children = children;
        this.users = users;
    }

    #endregion

    #region Ice object support

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override bool ice_isA(string s)
    {
        // BinarySearch returns a negative value when the id is absent, so an unsorted ids__ would
        // give wrong answers.
        return global::System.Array.BinarySearch(ids__, s, global::IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override bool ice_isA(string s, Ice.Current current__)
    {
        return global::System.Array.BinarySearch(ids__, s, global::IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string[] ice_ids()
    {
        return ids__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string[] ice_ids(Ice.Current current__)
    {
        return ids__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_id()
    {
        // Index 1 holds "::Murmur::Tree" only while ids__ keeps its sorted order of two entries.
        return ids__[1];
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_id(Ice.Current current__)
    {
        return ids__[1];
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static new string ice_staticId()
    {
        return ids__[1];
    }

    /// <summary>
    /// Writes this type's slice and then the base slice. read__ must consume them in exactly this
    /// order, or every later field is read from the wrong bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(IceInternal.BasicStream os__)
    {
        // The type id comes first so the reader can pick the right class before it reads the
        // slice.
        os__.writeTypeId(ice_staticId());
        os__.startWriteSlice();
        // A null channel is written as a default Channel so the slice always holds a channel.
        // After a round trip the reader sees a default channel, never null.
        if(c == null)
        {
            Channel tmp__ = new Channel();
            tmp__.write__(os__);
        }
        else
        {
            c.write__(os__);
        }
        // A null array is written as size 0. The reader then builds an empty array, so null and
        // empty arrive the same way.
        if(children == null)
        {
            os__.writeSize(0);
        }
        else
        {
            os__.writeSize(children.Length);
            for(int i__ = 0; i__ < children.Length; ++i__)
            {
                // Subtrees go out as object references, not inline values. A null element or a
                // subtree shared by several parents is encoded once and resolved by the stream.
                os__.writeObject(children[i__]);
            }
        }
        if(users == null)
        {
            os__.writeSize(0);
        }
        else
        {
            os__.writeSize(users.Length);
            for(int i__ = 0; i__ < users.Length; ++i__)
            {
                (users[i__] == null ? new User() : users[i__]).write__(os__);
            }
        }
        // The slice must be closed before the base type writes its own slice.
        os__.endWriteSlice();
        base.write__(os__);
    }

    /// <summary>
    /// rid__ tells whether the type id is still in the stream. When it is true it is consumed here
    /// so the slice starts at the right byte.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(IceInternal.BasicStream is__, bool rid__)
    {
        if(rid__)
        {
            is__.readTypeId();
        }
        is__.startReadSlice();
        // An existing channel object is reused and overwritten. A new one is made only when none
        // is set yet.
        if(c == null)
        {
            c = new Channel();
        }
        c.read__(is__);
        // The argument is the fewest bytes one element can take. A size larger than the remaining
        // data could hold is rejected before the array is allocated.
        int sz__ = is__.readAndCheckSeqSize(4);
        // The array is always created, so after a read children is never null, though it can be
        // empty.
        children = new Tree[sz__];
        for(int i__ = 0; i__ < sz__; ++i__)
        {
            // A subtree may not be decoded yet when its reference is met. The patcher fills slot
            // i__ once the object is available, so entries can stay null until the stream has read
            // all its objects.
            IceInternal.ArrayPatcher<Tree> spr__children_i__ = new IceInternal.ArrayPatcher<Tree>("::Murmur::Tree", children, i__);
            is__.readObject(spr__children_i__);
        }
        // Same size check for users, with 42 as the fewest bytes one user entry takes.
        sz__ = is__.readAndCheckSeqSize(42);
        users = new User[sz__];
        for(int i__ = 0; i__ < sz__; ++i__)
        {
            users[i__] = new User();
            users[i__].read__(is__);
        }
        is__.endReadSlice();
        // true is passed because every base slice is prefixed by its own type id.
        base.read__(is__, true);
    }

    /// <summary>
    /// Only the BasicStream path is supported. This overload always throws MarshalException.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(Ice.OutputStream outS__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "type Murmur::Tree was not generated with stream support";
        throw ex__;
    }

    /// <summary>
    /// Always throws, matching the write overload above.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "type Murmur::Tree was not generated with stream support";
        throw ex__;
    }

    /// <summary>
    /// Ice.ObjectImpl checks these ids with an ordinal binary search, so the array must stay sorted
    /// in ordinal order. "::Ice::Object" sorts before "::Murmur::Tree", which is why this type's
    /// own id is at index 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static new readonly string[] ids__ = 
    {
        "::Ice::Object",
        "::Murmur::Tree"
    };

    #endregion

}

/// <summary>
/// The root of the server's error types. It carries no fields, so its slice is empty and only the
/// type tells one error from another.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class MurmurException : Ice.UserException
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public MurmurException()
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public MurmurException(System.Exception ex__) :
        base(ex__)
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_name()
    {
        return "Murmur::MurmurException";
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
        // Every instance hashes to 0, which fits Equals treating any two instances as equal
        // because there are no fields to compare.
        int h__ = 0;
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
        // The "as" test also accepts subclasses, so this returns true for any exception derived
        // from this one.
        MurmurException o__ = other__ as MurmurException;
        if(o__ == null)
        {
            return false;
        }
        return true;
    }
    
    #endregion
    
    #region Comparison members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator==(MurmurException lhs__, MurmurException rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(MurmurException lhs__, MurmurException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    /// <summary>
    /// The type id is written as a plain string before the empty slice. It is the root type, so no
    /// base slice follows.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(IceInternal.BasicStream os__)
    {
        os__.writeString("::Murmur::MurmurException");
        os__.startWriteSlice();
        os__.endWriteSlice();
    }

    /// <summary>
    /// When rid__ is true the type id string is read and dropped, since the caller has not read it
    /// yet.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(IceInternal.BasicStream is__, bool rid__)
    {
        if(rid__)
        {
            is__.readString();
        }
        is__.startReadSlice();
        is__.endReadSlice();
    }

    /// <summary>
    /// Only the BasicStream path is supported. This overload always throws MarshalException.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(Ice.OutputStream outS__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::MurmurException was not generated with stream support";
        throw ex__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::MurmurException was not generated with stream support";
        throw ex__;
    }
    #endregion

}

/// <summary>
/// This exception is thrown whenever a user tries to make a call on a
/// session that does not exists.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class InvalidSessionException : MurmurException
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidSessionException()
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidSessionException(System.Exception ex__) :
        base(ex__)
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_name()
    {
        return "Murmur::InvalidSessionException";
    }

    /// <summary>
    /// With no fields of its own, the hash is the base hash, which is always 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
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
        // The other object must be this type or one derived from it. The base check that follows
        // always passes once that holds.
        InvalidSessionException o__ = other__ as InvalidSessionException;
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
    public static bool operator==(InvalidSessionException lhs__, InvalidSessionException rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(InvalidSessionException lhs__, InvalidSessionException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    /// <summary>
    /// Writes its own id and an empty slice, then the base slice. The reader must consume them in
    /// the same order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(IceInternal.BasicStream os__)
    {
        os__.writeString("::Murmur::InvalidSessionException");
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    /// <summary>
    /// Passes true to the base read because the base slice carries its own type id string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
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

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(Ice.OutputStream outS__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::InvalidSessionException was not generated with stream support";
        throw ex__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::InvalidSessionException was not generated with stream support";
        throw ex__;
    }
    #endregion

}

/// <summary>
/// This exception is thrown when ever a call is made on
/// an invalid channel.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class InvalidChannelException : MurmurException
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidChannelException()
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidChannelException(System.Exception ex__) :
        base(ex__)
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_name()
    {
        return "Murmur::InvalidChannelException";
    }

    /// <summary>
    /// No fields of its own, so the hash is the inherited one, always 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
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
        // Instances of this type, or of types derived from it, compare equal since no fields
        // differ.
        InvalidChannelException o__ = other__ as InvalidChannelException;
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
    public static bool operator==(InvalidChannelException lhs__, InvalidChannelException rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(InvalidChannelException lhs__, InvalidChannelException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    /// <summary>
    /// Its own id and empty slice come first, then the base slice. read__ mirrors this order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(IceInternal.BasicStream os__)
    {
        os__.writeString("::Murmur::InvalidChannelException");
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    /// <summary>
    /// Reads the slices in the order write__ put them: this type's slice first, then the base slice
    /// with its id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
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

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(Ice.OutputStream outS__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::InvalidChannelException was not generated with stream support";
        throw ex__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::InvalidChannelException was not generated with stream support";
        throw ex__;
    }
    #endregion

}

/// <summary>
/// This exception is thrown when a user tries to call a server method on
/// an invalid Server.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class InvalidServerException : MurmurException
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidServerException()
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public InvalidServerException(System.Exception ex__) :
        base(ex__)
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_name()
    {
        return "Murmur::InvalidServerException";
    }

    /// <summary>
    /// The hash is inherited and always 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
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
        // Any instance of this type equals any other, as there are no fields.
        InvalidServerException o__ = other__ as InvalidServerException;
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
    public static bool operator==(InvalidServerException lhs__, InvalidServerException rhs__)
    {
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
    /// The order must match read__: own id and empty slice, then the base slice.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(IceInternal.BasicStream os__)
    {
        os__.writeString("::Murmur::InvalidServerException");
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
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

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(Ice.OutputStream outS__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::InvalidServerException was not generated with stream support";
        throw ex__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::InvalidServerException was not generated with stream support";
        throw ex__;
    }
    #endregion

}

/// <summary>
/// This exception is thrown whenever a call is made that requires the
/// virtual server to be stopped, and it was running.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class ServerBootedException : MurmurException
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public ServerBootedException()
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public ServerBootedException(System.Exception ex__) :
        base(ex__)
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_name()
    {
        return "Murmur::ServerBootedException";
    }

    /// <summary>
    /// The hash is inherited and always 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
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
        // All instances of this type compare equal.
        ServerBootedException o__ = other__ as ServerBootedException;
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
    public static bool operator==(ServerBootedException lhs__, ServerBootedException rhs__)
    {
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
    /// Own slice before base slice. Changing this order breaks read__ on the other side.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(IceInternal.BasicStream os__)
    {
        os__.writeString("::Murmur::ServerBootedException");
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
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

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(Ice.OutputStream outS__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::ServerBootedException was not generated with stream support";
        throw ex__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::ServerBootedException was not generated with stream support";
        throw ex__;
    }
    #endregion

}

/// <summary>
/// This exception is thrown if a virtual server fails to start for any
/// reason. Typically this will be due to a misconfiguration.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class ServerFailureException : MurmurException
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public ServerFailureException()
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public ServerFailureException(System.Exception ex__) :
        base(ex__)
    {
    }

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override string ice_name()
    {
        return "Murmur::ServerFailureException";
    }

    /// <summary>
    /// The hash is inherited and always 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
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
        // All instances of this type compare equal.
        ServerFailureException o__ = other__ as ServerFailureException;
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
    public static bool operator==(ServerFailureException lhs__, ServerFailureException rhs__)
    {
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
    /// Own slice before base slice, matched by read__.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(IceInternal.BasicStream os__)
    {
        os__.writeString("::Murmur::ServerFailureException");
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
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

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(Ice.OutputStream outS__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::ServerFailureException was not generated with stream support";
        throw ex__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void read__(Ice.InputStream inS__, bool rid__)
    {
        Ice.MarshalException ex__ = new Ice.MarshalException();
        ex__.reason = "exception Murmur::ServerFailureException was not generated with stream support";
        throw ex__;
    }
    #endregion

}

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
        return "Murmur::InvalidUserException";
    }

    /// <summary>
    /// The hash is inherited and always 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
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
        // All instances of this type compare equal.
        InvalidUserException o__ = other__ as InvalidUserException;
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
    public static bool operator==(InvalidUserException lhs__, InvalidUserException rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(InvalidUserException lhs__, InvalidUserException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    /// <summary>
    /// Own slice before base slice, matched by read__.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(IceInternal.BasicStream os__)
    {
        os__.writeString("::Murmur::InvalidUserException");
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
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

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(Ice.OutputStream outS__)
    {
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
        return "Murmur::InvalidTextureException";
    }

    /// <summary>
    /// The hash is inherited and always 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override int GetHashCode()
    {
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
        // All instances of this type compare equal.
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
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static bool operator!=(InvalidTextureException lhs__, InvalidTextureException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    #endregion

    #region Marshaling support

    /// <summary>
    /// Own slice before base slice, matched by read__.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(IceInternal.BasicStream os__)
    {
        os__.writeString("::Murmur::InvalidTextureException");
        os__.startWriteSlice();
        os__.endWriteSlice();
        base.write__(os__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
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

    /// <summary>
    /// Only the BasicStream path is supported. This overload always throws MarshalException.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public override void write__(Ice.OutputStream outS__)
    {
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
