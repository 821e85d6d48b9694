namespace Murmur;

/// <summary>
/// Type on the return value of server remote procedure
/// call <c>authenticate</c>.
/// </summary>
public struct ServerAuthenticator_AuthenticateResult : System.IEquatable<ServerAuthenticator_AuthenticateResult>
{
    /// <summary>
    /// Construct a new <c>ServerAuthenticator_AuthenticateResult</c>.
    /// </summary>
    public ServerAuthenticator_AuthenticateResult(int returnValue, string newname, string[] groups)
    {
        // The groups array is stored by reference, not copied.
        this.returnValue = returnValue;
        this.newname = newname;
        this.groups = groups;
    }


    /// <summary>
    /// UserID of authenticated user, -1 for authentication failures, -2 for unknown user
    /// (fallthrough), -3 for authentication failures where the data could (temporarily) not be
    /// verified.
    /// </summary>
    public int returnValue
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
    /// Set this to change the username from the supplied one.
    /// </summary>
    public string newname
    {
        readonly get
        {
            return _newname;
        }
        set
        {
            _newname = value;
        }
    }

    /// <summary>
    /// List of groups on the root channel that the user will be added to for the duration of the
    /// connection.
    /// </summary>
    public string[] groups
    {
        readonly get
        {
            return _groups;
        }
        set
        {
            _groups = value;
        }
    }

    /// <summary>Converts to a string representation.</summary>
    /// <returns>A string that represents the current struct.</returns>
    public override readonly string ToString()
    {
        var sb = new System.Text.StringBuilder();
        sb.Append("ServerAuthenticator_AuthenticateResult");
        sb.Append(" { ");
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
        builder.Append(", newname = ");
        builder.Append(newname);
        builder.Append(", groups = ");
        // Appending the array writes its type name, not the group names.
        builder.Append(groups);
        return true;
    }

    /// <summary>The equality operator == returns true if the two structs have the same value.</summary>
    public static bool operator ==(ServerAuthenticator_AuthenticateResult left, ServerAuthenticator_AuthenticateResult right) => left.Equals(right);

    /// <summary>The inequality operator != returns true if the two structs do not have the same value.</summary>
    public static bool operator !=(ServerAuthenticator_AuthenticateResult left, ServerAuthenticator_AuthenticateResult right) => !left.Equals(right);

    /// <summary>Returns the hash code for this struct.</summary>
    public override readonly int GetHashCode()
    {
        // Combined by multiply-and-add in unchecked arithmetic; the array contributes its
        // reference hash.
        return (System.Collections.Generic.EqualityComparer<int>.Default.GetHashCode(_returnValue) * -1521134295
            + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_newname)) * -1521134295
            + System.Collections.Generic.EqualityComparer<string[]>.Default.GetHashCode(_groups);
    }

    /// <summary>Determines whether the specified object is equal to this instance.</summary>
    public override readonly bool Equals(object? obj) => obj is ServerAuthenticator_AuthenticateResult value && Equals(value);

    /// <summary>Indicates whether this instance and a specified object are equal.</summary>
    /// <param name="other">The other object to compare.</param>
    public readonly bool Equals(ServerAuthenticator_AuthenticateResult other)
    {
        // The groups arrays compare by reference.
        return
            System.Collections.Generic.EqualityComparer<int>.Default.Equals(_returnValue, other._returnValue) &&
            System.Collections.Generic.EqualityComparer<string>.Default.Equals(_newname, other._newname) &&
            System.Collections.Generic.EqualityComparer<string[]>.Default.Equals(_groups, other._groups);
    }

    /// <summary>
    /// The outputs follow constructor order: returnValue, newname, groups.
    /// </summary>
    public readonly void Deconstruct(out int returnValue, out string newname, out string[] groups)
    {
        returnValue = this.returnValue;
        newname = this.newname;
        groups = this.groups;
    }


    private int _returnValue;
    private string _newname;
    private string[] _groups;

}
