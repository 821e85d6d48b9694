namespace Murmur
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public class Group : System.ICloneable
    {
        public Group()
        {
        }

        public Group(Ice.InputStream istr)
        {
            ice_readMembers(istr);
        }

        public Group(string name, bool inherited, bool inherit, bool inheritable, int[] add, int[] remove, int[] members)
        {
            this.name = name;
            this.inherited = inherited;
            this.inherit = inherit;
            this.inheritable = inheritable;
            this.add = add;
            this.remove = remove;
            this.members = members;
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
            if(name != null)
            {
                h_ = 5 * h_ + name.GetHashCode();
            }
            h_ = 5 * h_ + inherited.GetHashCode();
            h_ = 5 * h_ + inherit.GetHashCode();
            h_ = 5 * h_ + inheritable.GetHashCode();
            if(add != null)
            {
                h_ = 5 * h_ + System.Collections.StructuralComparisons.StructuralEqualityComparer.GetHashCode(add);
            }
            if(remove != null)
            {
                h_ = 5 * h_ + System.Collections.StructuralComparisons.StructuralEqualityComparer.GetHashCode(remove);
            }
            if(members != null)
            {
                h_ = 5 * h_ + System.Collections.StructuralComparisons.StructuralEqualityComparer.GetHashCode(members);
            }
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
            Group o_ = (Group)other_;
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
            if(!inherited.Equals(o_.inherited))
            {
                return false;
            }
            if(!inherit.Equals(o_.inherit))
            {
                return false;
            }
            if(!inheritable.Equals(o_.inheritable))
            {
                return false;
            }
            if(add == null)
            {
                if(o_.add != null)
                {
                    return false;
                }
            }
            else
            {
                if(!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(add, o_.add))
                {
                    return false;
                }
            }
            if(remove == null)
            {
                if(o_.remove != null)
                {
                    return false;
                }
            }
            else
            {
                if(!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(remove, o_.remove))
                {
                    return false;
                }
            }
            if(members == null)
            {
                if(o_.members != null)
                {
                    return false;
                }
            }
            else
            {
                if(!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(members, o_.members))
                {
                    return false;
                }
            }
            return true;
        }

        public static bool operator==(Group lhs_, Group rhs_)
        {
            return object.Equals(lhs_, rhs_);
        }

        public static bool operator!=(Group lhs_, Group rhs_)
        {
            return !object.Equals(lhs_, rhs_);
        }

        #endregion

        #region Marshaling support
        public void ice_writeMembers(Ice.OutputStream os__)
        {
            os__.writeString(name);
            os__.writeBool(inherited);
            os__.writeBool(inherit);
            os__.writeBool(inheritable);
            os__.writeIntSeq(add);
            os__.writeIntSeq(remove);
            os__.writeIntSeq(members);
        }

        public void ice_readMembers(Ice.InputStream is__)
        {
            name = is__.readString();
            inherited = is__.readBool();
            inherit = is__.readBool();
            inheritable = is__.readBool();
            add = is__.readIntSeq();
            remove = is__.readIntSeq();
            members = is__.readIntSeq();
        }

        public static void ice_write(Ice.OutputStream ostr, Group v)
        {
            v.ice_writeMembers(ostr);
        }

        public static Group ice_read(Ice.InputStream istr)
        {
            return new Group(istr);
        }
        #endregion

        public string name;
        public bool inherited;
        public bool inherit;
        public bool inheritable;
        public int[] add;
        public int[] remove;
        public int[] members;
    }
}
