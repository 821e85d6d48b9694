namespace Murmur
{
/// <summary>
/// A node of the channel tree: one channel, the subtrees below it and the users in it. It is sent
/// as an Ice object, so subtrees travel by reference rather than inline.
/// </summary>
[global::Ice.SliceTypeId("::Murmur::Tree")]
[global::System.Runtime.InteropServices.ComVisible(false)]
public class Tree : Ice.Value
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
    public override string ice_id()
    {
        return ice_staticId();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public static string ice_staticId()
    {
        return "::Murmur::Tree";
    }

    /// <summary>
    /// Writes this type's slice, the only one: Ice.Value adds none. iceReadImpl must consume it in
    /// exactly this order, or every later field is read from the wrong bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceWriteImpl(Ice.OutputStream os__)
    {
        // The type id comes first so the reader can pick the right class before it reads the
        // slice. true marks it as the last slice.
        os__.startSlice(ice_staticId(), -1, true);
        // A null channel is written as a default Channel so the slice always holds a channel.
        // After a round trip the reader sees a default channel, never null.
        if(c == null)
        {
            Channel tmp__ = new Channel();
            tmp__.ice_writeMembers(os__);
        }
        else
        {
            c.ice_writeMembers(os__);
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
                // Subtrees go out as class instances, not struct values. A null element or a
                // subtree shared by several parents is encoded once and resolved by the stream.
                os__.writeValue(children[i__]);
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
                (users[i__] == null ? new User() : users[i__]).ice_writeMembers(os__);
            }
        }
        os__.endSlice();
    }

    /// <summary>
    /// The stream has already read the type id to choose this class, and hands the slice over from
    /// its start.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    protected override void iceReadImpl(Ice.InputStream is__)
    {
        is__.startSlice();
        // An existing channel object is reused and overwritten. A new one is made only when none
        // is set yet.
        if(c == null)
        {
            c = new Channel();
        }
        c.ice_readMembers(is__);
        // The argument is the fewest bytes one element can take: a class instance takes at least
        // one. A size larger than the remaining data could hold is rejected before the array is
        // allocated.
        int sz__ = is__.readAndCheckSeqSize(1);
        // The array is always created, so after a read children is never null, though it can be
        // empty.
        children = new Tree[sz__];
        for(int i__ = 0; i__ < sz__; ++i__)
        {
            // The callback fills slot ix__ once the instance is available; a copy of the index is
            // captured, since i__ moves on.
            int ix__ = i__;
            is__.readValue<Tree>(v__ => children[ix__] = v__);
        }
        // Same size check for users, with 60 as the fewest bytes one user entry takes.
        sz__ = is__.readAndCheckSeqSize(60);
        users = new User[sz__];
        for(int i__ = 0; i__ < sz__; ++i__)
        {
            users[i__] = new User();
            users[i__].ice_readMembers(is__);
        }
        is__.endSlice();
    }

    #endregion

}
}
