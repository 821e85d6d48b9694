namespace Murmur
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public class Channel : System.ICloneable
    {
        public Channel()
        {
        }

        public Channel(Ice.InputStream istr)
        {
            ice_readMembers(istr);
        }

        public Channel(int id, string name, int parent, int[] links, string description, bool temporary, int position)
        {
            this.id = id;
            this.name = name;
            this.parent = parent;
            this.links = links;
            this.description = description;
            this.temporary = temporary;
            this.position = position;
        }

        #region ICloneable members

        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion

        #region Object members

        public override int GetHashCode()
        {
            int h_ = 0;
            h_ = 5 * h_ + id.GetHashCode();
            if(name != null)
            {
                h_ = 5 * h_ + name.GetHashCode();
            }
            h_ = 5 * h_ + parent.GetHashCode();
            if(links != null)
            {
                h_ = 5 * h_ + System.Collections.StructuralComparisons.StructuralEqualityComparer.GetHashCode(links);
            }
            if(description != null)
            {
                h_ = 5 * h_ + description.GetHashCode();
            }
            h_ = 5 * h_ + temporary.GetHashCode();
            h_ = 5 * h_ + position.GetHashCode();
            return h_;
        }

        public override bool Equals(object other_)
        {
            if(object.ReferenceEquals(this, other_))
            {
                return true;
            }
            if(other_ == null)
            {
                return false;
            }
            if(GetType() != other_.GetType())
            {
                return false;
            }
            Channel o_ = (Channel)other_;
            if(!id.Equals(o_.id))
            {
                return false;
            }
            if(name == null)
            {
                if(o_.name != null)
                {
                    return false;
                }
            }
            else
            {
                if(!name.Equals(o_.name))
                {
                    return false;
                }
            }
            if(!parent.Equals(o_.parent))
            {
                return false;
            }
            if(links == null)
            {
                if(o_.links != null)
                {
                    return false;
                }
            }
            else
            {
                if(!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(links, o_.links))
                {
                    return false;
                }
            }
            if(description == null)
            {
                if(o_.description != null)
                {
                    return false;
                }
            }
            else
            {
                if(!description.Equals(o_.description))
                {
                    return false;
                }
            }
            if(!temporary.Equals(o_.temporary))
            {
                return false;
            }
            if(!position.Equals(o_.position))
            {
                return false;
            }
            return true;
        }

        public static bool operator==(Channel lhs_, Channel rhs_)
        {
            return object.Equals(lhs_, rhs_);
        }

        public static bool operator!=(Channel lhs_, Channel rhs_)
        {
            return !object.Equals(lhs_, rhs_);
        }

        #endregion

        #region Marshaling support
        public void ice_writeMembers(Ice.OutputStream os__)
        {
            os__.writeInt(id);
            os__.writeString(name);
            os__.writeInt(parent);
            os__.writeIntSeq(links);
            os__.writeString(description);
            os__.writeBool(temporary);
            os__.writeInt(position);
        }

        public void ice_readMembers(Ice.InputStream is__)
        {
            id = is__.readInt();
            name = is__.readString();
            parent = is__.readInt();
            links = is__.readIntSeq();
            description = is__.readString();
            temporary = is__.readBool();
            position = is__.readInt();
        }

        public static void ice_write(Ice.OutputStream ostr, Channel v)
        {
            v.ice_writeMembers(ostr);
        }

        public static Channel ice_read(Ice.InputStream istr)
        {
            return new Channel(istr);
        }
        #endregion

        public int id;
        public string name;
        public int parent;
        public int[] links;
        public string description;
        public bool temporary;
        public int position;
    }
}
