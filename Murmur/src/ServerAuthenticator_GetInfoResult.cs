namespace Murmur;

/// <summary>
/// Type on the return value of server remote procedure
/// call <c>getInfo</c>.
/// </summary>
public struct ServerAuthenticator_GetInfoResult : System.IEquatable<ServerAuthenticator_GetInfoResult>
{
    /// <summary>
    /// Construct a new <c>ServerAuthenticator_GetInfoResult</c>.
    /// </summary>
    public ServerAuthenticator_GetInfoResult(bool returnValue, System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info)
    {
        // The dictionary is stored by reference, not copied, so later changes the caller makes to
        // it show through this result.
        this.returnValue = returnValue;
        this.info = info;
    }


    /// <summary>
    /// If the operation was found and information returned, true, otherwise
    /// false.
    /// </summary>
    public bool returnValue
    {
        readonly get
        {
            return _returnValue;
        }
        set
        {
            _returnValue = value;
        }
    }

    /// <summary>
    /// The information for the found user, if the operation return
    /// value is true.
    /// </summary>
    public System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info
    {
        readonly get
        {
            return _info;
        }
        set
        {
            _info = value;
        }
    }

    /// <summary>Converts to a string representation.</summary>
    /// <returns>A string that represents the current struct.</returns>
    public override readonly string ToString()
    {
        var sb = new System.Text.StringBuilder();
        sb.Append("ServerAuthenticator_GetInfoResult");
        sb.Append(" { ");
        // PrintMembers always returns true, so a space always comes before the closing brace,
        // giving "ServerAuthenticator_GetInfoResult { returnValue = True, info = ... }".
        if (PrintMembers(sb))
        {
            sb.Append(' ');
        }
        sb.Append('}');
        return sb.ToString();
    }

    /// <summary>Appends the members of this struct to a string builder.</summary>
    /// <param name="builder">The <c>StringBuilder</c> to append to.</param>
    /// <returns>Always returns true.</returns>
    private readonly bool PrintMembers(System.Text.StringBuilder builder)
    {
        builder.Append("returnValue = ");
        builder.Append(returnValue.ToString());
        builder.Append(", info = ");
        // StringBuilder.Append(object) uses the dictionary's ToString, which gives its type name
        // rather than its entries; a null dictionary adds nothing.
        builder.Append(info);
        return true;
    }

    /// <summary>The equality operator == returns true if the two structs have the same value.</summary>
    public static bool operator ==(ServerAuthenticator_GetInfoResult left, ServerAuthenticator_GetInfoResult right) => left.Equals(right);

    /// <summary>The inequality operator != returns true if the two structs do not have the same value.</summary>
    public static bool operator !=(ServerAuthenticator_GetInfoResult left, ServerAuthenticator_GetInfoResult right) => !left.Equals(right);

    /// <summary>Returns the hash code for this struct.</summary>
    public override readonly int GetHashCode()
    {
        // The hashes are combined by multiply-and-add in unchecked arithmetic, so overflow wraps
        // silently. A true flag hashes to 1, giving -1521134295 plus the dictionary's hash. The
        // dictionary hash is reference-based.
        return System.Collections.Generic.EqualityComparer<bool>.Default.GetHashCode(_returnValue) * -1521134295
            + System.Collections.Generic.EqualityComparer<System.Collections.Generic.Dictionary<Murmur.UserInfo, string>>.Default.GetHashCode(_info);
    }

    /// <summary>Determines whether the specified object is equal to this instance.</summary>
    public override readonly bool Equals(object? obj) => obj is ServerAuthenticator_GetInfoResult value && Equals(value);

    /// <summary>Indicates whether this instance and a specified object are equal.</summary>
    /// <param name="other">The other object to compare.</param>
    public readonly bool Equals(ServerAuthenticator_GetInfoResult other)
    {
        // Dictionary does not override Equals, so two results holding separate dictionaries with
        // identical entries compare unequal.
        return
            System.Collections.Generic.EqualityComparer<bool>.Default.Equals(_returnValue, other._returnValue) &&
            System.Collections.Generic.EqualityComparer<System.Collections.Generic.Dictionary<Murmur.UserInfo, string>>.Default.Equals(_info, other._info);
    }

    /// <summary>
    /// The out parameters come in constructor order, so a result can be taken apart with var (ok,
    /// info) = result.
    /// </summary>
    public readonly void Deconstruct(out bool returnValue, out System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info)
    {
        returnValue = this.returnValue;
        info = this.info;
    }


    private bool _returnValue;
    private System.Collections.Generic.Dictionary<Murmur.UserInfo, string> _info;

}
