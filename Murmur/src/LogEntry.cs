namespace Murmur
{
/// <summary>
/// A LogEntry contains information about the time and text of a log entry.
/// </summary>
public class LogEntry : System.ICloneable
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public LogEntry()
    {
    }

    public LogEntry(Ice.InputStream istr)
    {
        ice_readMembers(istr);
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
    /// The field order here is the wire order: ice_readMembers must read timestamp and then txt, in
    /// the same order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public void ice_writeMembers(Ice.OutputStream os__)
    {
        os__.writeInt(timestamp);
        os__.writeString(txt);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public void ice_readMembers(Ice.InputStream is__)
    {
        timestamp = is__.readInt();
        txt = is__.readString();
    }

    public static void ice_write(Ice.OutputStream ostr, LogEntry v)
    {
        v.ice_writeMembers(ostr);
    }

    public static LogEntry ice_read(Ice.InputStream istr)
    {
        return new LogEntry(istr);
    }
    #endregion

}
}
