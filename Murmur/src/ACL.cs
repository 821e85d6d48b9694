#nullable enable

namespace Murmur
{
    /// <summary>
    /// Access Control List for a channel. ACLs are defined per channel, and can be inherited from
    /// parent channels. The fields are in Slice order, which is also the wire order.
    /// </summary>
    public sealed partial record class ACL
    {
        /// <summary>Does the ACL apply to this channel?</summary>
        public bool applyHere;

        /// <summary>Does the ACL apply to subchannels?</summary>
        public bool applySubs;

        /// <summary>Is this ACL inherited from a parent channel? Read-only.</summary>
        public bool inherited;

        /// <summary>ID of user this ACL applies to. -1 if using a group name.</summary>
        public int userid;

        /// <summary>Group this ACL applies to. Blank if using userid.</summary>
        public string group;

        /// <summary>Binary mask of privileges to allow.</summary>
        public int allow;

        /// <summary>Binary mask of privileges to deny.</summary>
        public int deny;

        public ACL(bool applyHere, bool applySubs, bool inherited, int userid, string group, int allow, int deny)
        {
            this.applyHere = applyHere;
            this.applySubs = applySubs;
            this.inherited = inherited;
            this.userid = userid;
            this.group = group;
            this.allow = allow;
            this.deny = deny;
        }

        /// <summary>
        /// An empty entry, which ACLListHelper writes in place of a null element and fills when it
        /// reads.
        /// </summary>
        public ACL()
        {
            group = "";
        }

        public ACL(Ice.InputStream istr)
            : this()
        {
            ice_readMembers(istr);
        }

        public void ice_writeMembers(Ice.OutputStream ostr)
        {
            ostr.writeBool(applyHere);
            ostr.writeBool(applySubs);
            ostr.writeBool(inherited);
            ostr.writeInt(userid);
            ostr.writeString(group);
            ostr.writeInt(allow);
            ostr.writeInt(deny);
        }

        public void ice_readMembers(Ice.InputStream istr)
        {
            applyHere = istr.readBool();
            applySubs = istr.readBool();
            inherited = istr.readBool();
            userid = istr.readInt();
            group = istr.readString();
            allow = istr.readInt();
            deny = istr.readInt();
        }

        public static void ice_write(Ice.OutputStream ostr, ACL v)
        {
            v.ice_writeMembers(ostr);
        }

        public static ACL ice_read(Ice.InputStream istr)
        {
            return new ACL(istr);
        }
    }
}
