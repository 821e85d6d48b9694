namespace Murmur;

/// <summary>
/// Type on the return value of meta remote procedure
/// call <c>getVersion</c>.
/// </summary>
public struct Meta_GetVersionResult : System.IEquatable<Meta_GetVersionResult>
{
    /// <summary>
    /// Construct a new <c>Meta_GetVersionResult</c>.
    /// </summary>
    public Meta_GetVersionResult(int major, int minor, int patch, string text)
    {
        // No range check is made; negative or zero version parts are stored unchanged, and text
        // may be null.
        this.major = major;
        this.minor = minor;
        this.patch = patch;
        this.text = text;
    }


    public int major
    {
        readonly get
        {
            return _major;
        }
        set
        {
            _major = value;
        }
    }

    public int minor
    {
        readonly get
        {
            return _minor;
        }
        set
        {
            _minor = value;
        }
    }

    public int patch
    {
        readonly get
        {
            return _patch;
        }
        set
        {
            _patch = value;
        }
    }

    public string text
    {
        readonly get
        {
            return _text;
        }
        set
        {
            _text = value;
        }
    }

    /// <summary>Converts to a string representation.</summary>
    /// <returns>A string that represents the current struct.</returns>
    public override readonly string ToString()
    {
        var sb = new System.Text.StringBuilder();
        sb.Append("Meta_GetVersionResult");
        sb.Append(" { ");
        // PrintMembers always returns true, so the output ends with " }".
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
        builder.Append("major = ");
        builder.Append(major.ToString());
        builder.Append(", minor = ");
        builder.Append(minor.ToString());
        builder.Append(", patch = ");
        builder.Append(patch.ToString());
        builder.Append(", text = ");
        // A null text adds nothing, so the output then ends in "text =  }".
        builder.Append(text);
        return true;
    }

    /// <summary>The equality operator == returns true if the two structs have the same value.</summary>
    public static bool operator ==(Meta_GetVersionResult left, Meta_GetVersionResult right) => left.Equals(right);

    /// <summary>The inequality operator != returns true if the two structs do not have the same value.</summary>
    public static bool operator !=(Meta_GetVersionResult left, Meta_GetVersionResult right) => !left.Equals(right);

    /// <summary>Returns the hash code for this struct.</summary>
    public override readonly int GetHashCode()
    {
        // An int hashes to itself and a null string hashes to 0. For major 1 and minor 2, the
        // first step gives 1 * -1521134295 + 2 = -1521134293. Later steps wrap on overflow in
        // unchecked arithmetic.
        return ((System.Collections.Generic.EqualityComparer<int>.Default.GetHashCode(_major) * -1521134295
            + System.Collections.Generic.EqualityComparer<int>.Default.GetHashCode(_minor)) * -1521134295
            + System.Collections.Generic.EqualityComparer<int>.Default.GetHashCode(_patch)) * -1521134295
            + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_text);
    }

    /// <summary>Determines whether the specified object is equal to this instance.</summary>
    public override readonly bool Equals(object? obj) => obj is Meta_GetVersionResult value && Equals(value);

    /// <summary>Indicates whether this instance and a specified object are equal.</summary>
    /// <param name="other">The other object to compare.</param>
    public readonly bool Equals(Meta_GetVersionResult other)
    {
        // All four fields compare by value. The text uses ordinal string equality, and two null
        // texts are equal.
        return
            System.Collections.Generic.EqualityComparer<int>.Default.Equals(_major, other._major) &&
            System.Collections.Generic.EqualityComparer<int>.Default.Equals(_minor, other._minor) &&
            System.Collections.Generic.EqualityComparer<int>.Default.Equals(_patch, other._patch) &&
            System.Collections.Generic.EqualityComparer<string>.Default.Equals(_text, other._text);
    }

    /// <summary>
    /// The outputs follow constructor order, so var (major, minor, patch, text) = result works.
    /// </summary>
    public readonly void Deconstruct(out int major, out int minor, out int patch, out string text)
    {
        major = this.major;
        minor = this.minor;
        patch = this.patch;
        text = this.text;
    }


    private int _major;
    private int _minor;
    private int _patch;
    private string _text;

}
