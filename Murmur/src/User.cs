namespace Murmur
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public class User : System.ICloneable
    {
        public User()
        {
        }

        public User(Ice.InputStream istr)
        {
            ice_readMembers(istr);
        }

        public User(int session, int userid, bool mute, bool deaf, bool suppress, bool prioritySpeaker, bool selfMute, bool selfDeaf, bool recording, int channel, string name, int onlinesecs, int bytespersec, int version, long version2, string release, string os, string osversion, string identity, string context, string comment, byte[] address, bool tcponly, int idlesecs, float udpPing, float tcpPing)
        {
            this.session = session;
            this.userid = userid;
            this.mute = mute;
            this.deaf = deaf;
            this.suppress = suppress;
            this.prioritySpeaker = prioritySpeaker;
            this.selfMute = selfMute;
            this.selfDeaf = selfDeaf;
            this.recording = recording;
            this.channel = channel;
            this.name = name;
            this.onlinesecs = onlinesecs;
            this.bytespersec = bytespersec;
            this.version = version;
            this.version2 = version2;
            this.release = release;
            this.os = os;
            this.osversion = osversion;
            this.identity = identity;
            this.context = context;
            this.comment = comment;
            this.address = address;
            this.tcponly = tcponly;
            this.idlesecs = idlesecs;
            this.udpPing = udpPing;
            this.tcpPing = tcpPing;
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
            h_ = 5 * h_ + session.GetHashCode();
            h_ = 5 * h_ + userid.GetHashCode();
            h_ = 5 * h_ + mute.GetHashCode();
            h_ = 5 * h_ + deaf.GetHashCode();
            h_ = 5 * h_ + suppress.GetHashCode();
            h_ = 5 * h_ + prioritySpeaker.GetHashCode();
            h_ = 5 * h_ + selfMute.GetHashCode();
            h_ = 5 * h_ + selfDeaf.GetHashCode();
            h_ = 5 * h_ + recording.GetHashCode();
            h_ = 5 * h_ + channel.GetHashCode();
            if(name != null)
            {
                h_ = 5 * h_ + name.GetHashCode();
            }
            h_ = 5 * h_ + onlinesecs.GetHashCode();
            h_ = 5 * h_ + bytespersec.GetHashCode();
            h_ = 5 * h_ + version.GetHashCode();
            h_ = 5 * h_ + version2.GetHashCode();
            if(release != null)
            {
                h_ = 5 * h_ + release.GetHashCode();
            }
            if(os != null)
            {
                h_ = 5 * h_ + os.GetHashCode();
            }
            if(osversion != null)
            {
                h_ = 5 * h_ + osversion.GetHashCode();
            }
            if(identity != null)
            {
                h_ = 5 * h_ + identity.GetHashCode();
            }
            if(context != null)
            {
                h_ = 5 * h_ + context.GetHashCode();
            }
            if(comment != null)
            {
                h_ = 5 * h_ + comment.GetHashCode();
            }
            if(address != null)
            {
                h_ = 5 * h_ + System.Collections.StructuralComparisons.StructuralEqualityComparer.GetHashCode(address);
            }
            h_ = 5 * h_ + tcponly.GetHashCode();
            h_ = 5 * h_ + idlesecs.GetHashCode();
            h_ = 5 * h_ + udpPing.GetHashCode();
            h_ = 5 * h_ + tcpPing.GetHashCode();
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
            User o_ = (User)other_;
            if(!session.Equals(o_.session))
            {
                return false;
            }
            if(!userid.Equals(o_.userid))
            {
                return false;
            }
            if(!mute.Equals(o_.mute))
            {
                return false;
            }
            if(!deaf.Equals(o_.deaf))
            {
                return false;
            }
            if(!suppress.Equals(o_.suppress))
            {
                return false;
            }
            if(!prioritySpeaker.Equals(o_.prioritySpeaker))
            {
                return false;
            }
            if(!selfMute.Equals(o_.selfMute))
            {
                return false;
            }
            if(!selfDeaf.Equals(o_.selfDeaf))
            {
                return false;
            }
            if(!recording.Equals(o_.recording))
            {
                return false;
            }
            if(!channel.Equals(o_.channel))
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
            if(!onlinesecs.Equals(o_.onlinesecs))
            {
                return false;
            }
            if(!bytespersec.Equals(o_.bytespersec))
            {
                return false;
            }
            if(!version.Equals(o_.version))
            {
                return false;
            }
            if(!version2.Equals(o_.version2))
            {
                return false;
            }
            if(release == null)
            {
                if(o_.release != null)
                {
                    return false;
                }
            }
            else
            {
                if(!release.Equals(o_.release))
                {
                    return false;
                }
            }
            if(os == null)
            {
                if(o_.os != null)
                {
                    return false;
                }
            }
            else
            {
                if(!os.Equals(o_.os))
                {
                    return false;
                }
            }
            if(osversion == null)
            {
                if(o_.osversion != null)
                {
                    return false;
                }
            }
            else
            {
                if(!osversion.Equals(o_.osversion))
                {
                    return false;
                }
            }
            if(identity == null)
            {
                if(o_.identity != null)
                {
                    return false;
                }
            }
            else
            {
                if(!identity.Equals(o_.identity))
                {
                    return false;
                }
            }
            if(context == null)
            {
                if(o_.context != null)
                {
                    return false;
                }
            }
            else
            {
                if(!context.Equals(o_.context))
                {
                    return false;
                }
            }
            if(comment == null)
            {
                if(o_.comment != null)
                {
                    return false;
                }
            }
            else
            {
                if(!comment.Equals(o_.comment))
                {
                    return false;
                }
            }
            if(address == null)
            {
                if(o_.address != null)
                {
                    return false;
                }
            }
            else
            {
                if(!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(address, o_.address))
                {
                    return false;
                }
            }
            if(!tcponly.Equals(o_.tcponly))
            {
                return false;
            }
            if(!idlesecs.Equals(o_.idlesecs))
            {
                return false;
            }
            if(!udpPing.Equals(o_.udpPing))
            {
                return false;
            }
            if(!tcpPing.Equals(o_.tcpPing))
            {
                return false;
            }
            return true;
        }

        public static bool operator==(User lhs_, User rhs_)
        {
            return object.Equals(lhs_, rhs_);
        }

        public static bool operator!=(User lhs_, User rhs_)
        {
            return !object.Equals(lhs_, rhs_);
        }

        #endregion

        #region Marshaling support
        public void ice_writeMembers(Ice.OutputStream os__)
        {
            os__.writeInt(session);
            os__.writeInt(userid);
            os__.writeBool(mute);
            os__.writeBool(deaf);
            os__.writeBool(suppress);
            os__.writeBool(prioritySpeaker);
            os__.writeBool(selfMute);
            os__.writeBool(selfDeaf);
            os__.writeBool(recording);
            os__.writeInt(channel);
            os__.writeString(name);
            os__.writeInt(onlinesecs);
            os__.writeInt(bytespersec);
            os__.writeInt(version);
            os__.writeLong(version2);
            os__.writeString(release);
            os__.writeString(os);
            os__.writeString(osversion);
            os__.writeString(identity);
            os__.writeString(context);
            os__.writeString(comment);
            os__.writeByteSeq(address);
            os__.writeBool(tcponly);
            os__.writeInt(idlesecs);
            os__.writeFloat(udpPing);
            os__.writeFloat(tcpPing);
        }

        public void ice_readMembers(Ice.InputStream is__)
        {
            session = is__.readInt();
            userid = is__.readInt();
            mute = is__.readBool();
            deaf = is__.readBool();
            suppress = is__.readBool();
            prioritySpeaker = is__.readBool();
            selfMute = is__.readBool();
            selfDeaf = is__.readBool();
            recording = is__.readBool();
            channel = is__.readInt();
            name = is__.readString();
            onlinesecs = is__.readInt();
            bytespersec = is__.readInt();
            version = is__.readInt();
            version2 = is__.readLong();
            release = is__.readString();
            os = is__.readString();
            osversion = is__.readString();
            identity = is__.readString();
            context = is__.readString();
            comment = is__.readString();
            address = is__.readByteSeq();
            tcponly = is__.readBool();
            idlesecs = is__.readInt();
            udpPing = is__.readFloat();
            tcpPing = is__.readFloat();
        }

        public static void ice_write(Ice.OutputStream ostr, User v)
        {
            v.ice_writeMembers(ostr);
        }

        public static User ice_read(Ice.InputStream istr)
        {
            return new User(istr);
        }
        #endregion

        public int session;
        public int userid;
        public bool mute;
        public bool deaf;
        public bool suppress;
        public bool prioritySpeaker;
        public bool selfMute;
        public bool selfDeaf;
        public bool recording;
        public int channel;
        public string name;
        public int onlinesecs;
        public int bytespersec;
        public int version;
        public long version2;
        public string release;
        public string os;
        public string osversion;
        public string identity;
        public string context;
        public string comment;
        public byte[] address;
        public bool tcponly;
        public int idlesecs;
        public float udpPing;
        public float tcpPing;
    }
}
