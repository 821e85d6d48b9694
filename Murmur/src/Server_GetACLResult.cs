namespace Murmur;

/// <summary>
/// Type on the return value of server remote procedure
/// call <c>getACL</c>.
/// </summary>
public struct Server_GetACLResult : System.IEquatable<Server_GetACLResult>
{
    /// <summary>
    /// Construct a new <c>Server_GetACLResult</c>.
    /// </summary>
    public Server_GetACLResult(Murmur.ACL[] acls, Murmur.Group[] groups, bool inherit)
    {
        // Both arrays are stored by reference; editing an element through the caller's array also
        // changes this result.
        this.acls = acls;
        this.groups = groups;
        this.inherit = inherit;
    }


    /// <summary>
    /// The <c>Acl</c> defined on the channel.
    /// </summary>
    public Murmur.ACL[] acls
    {
        readonly get
        {
            return _acls;
        }
        set
        {
            _acls = value;
        }
    }

    /// <summary>
    /// The ChanGroup on this channel and its inherited groups
    /// if requested.
    /// </summary>
    public Murmur.Group[] groups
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

    /// <summary>
    /// If the channel inherits the <c>Acl</c> from its parent.
    /// </summary>
    public bool inherit
    {
        readonly get
        {
            return _inherit;
        }
        set
        {
            _inherit = value;
        }
    }

    /// <summary>Converts to a string representation.</summary>
    /// <returns>A string that represents the current struct.</returns>
    public override readonly string ToString()
    {
        var sb = new System.Text.StringBuilder();
        sb.Append("Server_GetACLResult");
        sb.Append(" { ");
        // PrintMembers always returns true, so the space before the closing brace is always
        // written.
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
        builder.Append("acls = ");
        // Appending an array writes its type name, not its ACL entries; the same holds for groups
        // below, and a null array adds nothing.
        builder.Append(acls);
        builder.Append(", groups = ");
        builder.Append(groups);
        builder.Append(", inherit = ");
        builder.Append(inherit.ToString());
        return true;
    }

    /// <summary>The equality operator == returns true if the two structs have the same value.</summary>
    public static bool operator ==(Server_GetACLResult left, Server_GetACLResult right) => left.Equals(right);

    /// <summary>The inequality operator != returns true if the two structs do not have the same value.</summary>
    public static bool operator !=(Server_GetACLResult left, Server_GetACLResult right) => !left.Equals(right);

    /// <summary>Returns the hash code for this struct.</summary>
    public override readonly int GetHashCode()
    {
        // Each earlier partial hash is multiplied by -1521134295 before the next field is added,
        // so field order changes the result. The arrays contribute reference hashes, and overflow
        // wraps in unchecked arithmetic.
        return (System.Collections.Generic.EqualityComparer<Murmur.ACL[]>.Default.GetHashCode(_acls) * -1521134295
            + System.Collections.Generic.EqualityComparer<Murmur.Group[]>.Default.GetHashCode(_groups)) * -1521134295
            + System.Collections.Generic.EqualityComparer<bool>.Default.GetHashCode(_inherit);
    }

    /// <summary>Determines whether the specified object is equal to this instance.</summary>
    public override readonly bool Equals(object? obj) => obj is Server_GetACLResult value && Equals(value);

    /// <summary>Indicates whether this instance and a specified object are equal.</summary>
    /// <param name="other">The other object to compare.</param>
    public readonly bool Equals(Server_GetACLResult other)
    {
        // Arrays compare by reference, so two results with element-for-element equal but distinct
        // arrays are unequal.
        return
            System.Collections.Generic.EqualityComparer<Murmur.ACL[]>.Default.Equals(_acls, other._acls) &&
            System.Collections.Generic.EqualityComparer<Murmur.Group[]>.Default.Equals(_groups, other._groups) &&
            System.Collections.Generic.EqualityComparer<bool>.Default.Equals(_inherit, other._inherit);
    }

    /// <summary>
    /// The outputs follow constructor order: acls, groups, inherit.
    /// </summary>
    public readonly void Deconstruct(out Murmur.ACL[] acls, out Murmur.Group[] groups, out bool inherit)
    {
        acls = this.acls;
        groups = this.groups;
        inherit = this.inherit;
    }


    private Murmur.ACL[] _acls;
    private Murmur.Group[] _groups;
    private bool _inherit;

}
