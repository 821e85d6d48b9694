namespace Murmur
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public class TextMessage : System.ICloneable
    {
        public TextMessage()
        {
        }

        public TextMessage(Ice.InputStream istr)
        {
            ice_readMembers(istr);
        }

        public TextMessage(int[] sessions, int[] channels, int[] trees, string text)
        {
            this.sessions = sessions;
            this.channels = channels;
            this.trees = trees;
            this.text = text;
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
            if(sessions != null)
            {
                h_ = 5 * h_ + System.Collections.StructuralComparisons.StructuralEqualityComparer.GetHashCode(sessions);
            }
            if(channels != null)
            {
                h_ = 5 * h_ + System.Collections.StructuralComparisons.StructuralEqualityComparer.GetHashCode(channels);
            }
            if(trees != null)
            {
                h_ = 5 * h_ + System.Collections.StructuralComparisons.StructuralEqualityComparer.GetHashCode(trees);
            }
            if(text != null)
            {
                h_ = 5 * h_ + text.GetHashCode();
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
            TextMessage o_ = (TextMessage)other_;
            if(sessions == null)
            {
                if(o_.sessions != null)
                {
                    return false;
                }
            }
            else
            {
                if(!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(sessions, o_.sessions))
                {
                    return false;
                }
            }
            if(channels == null)
            {
                if(o_.channels != null)
                {
                    return false;
                }
            }
            else
            {
                if(!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(channels, o_.channels))
                {
                    return false;
                }
            }
            if(trees == null)
            {
                if(o_.trees != null)
                {
                    return false;
                }
            }
            else
            {
                if(!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(trees, o_.trees))
                {
                    return false;
                }
            }
            if(text == null)
            {
                if(o_.text != null)
                {
                    return false;
                }
            }
            else
            {
                if(!text.Equals(o_.text))
                {
                    return false;
                }
            }
            return true;
        }

        public static bool operator==(TextMessage lhs_, TextMessage rhs_)
        {
            return object.Equals(lhs_, rhs_);
        }

        public static bool operator!=(TextMessage lhs_, TextMessage rhs_)
        {
            return !object.Equals(lhs_, rhs_);
        }

        #endregion

        #region Marshaling support
        public void ice_writeMembers(Ice.OutputStream os__)
        {
            os__.writeIntSeq(sessions);
            os__.writeIntSeq(channels);
            os__.writeIntSeq(trees);
            os__.writeString(text);
        }

        public void ice_readMembers(Ice.InputStream is__)
        {
            sessions = is__.readIntSeq();
            channels = is__.readIntSeq();
            trees = is__.readIntSeq();
            text = is__.readString();
        }

        public static void ice_write(Ice.OutputStream ostr, TextMessage v)
        {
            v.ice_writeMembers(ostr);
        }

        public static TextMessage ice_read(Ice.InputStream istr)
        {
            return new TextMessage(istr);
        }
        #endregion

        public int[] sessions;
        public int[] channels;
        public int[] trees;
        public string text;
    }
}
