namespace Murmur
{
    using System;
    using System.Runtime.InteropServices;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2"), ComVisibleAttribute(false)]
    public abstract class MetaCallbackDisp_ : Ice.ObjectImpl, MetaCallback
    {
        #region Generated Members

        new public static readonly string[] ids__ = new string[]
        {
            "::Ice::Object",
            "::Murmur::MetaCallback"
        };

        public abstract void started(ServerPrx srv, Ice.Current current__);
        public abstract void stopped(ServerPrx srv, Ice.Current current__);

        public void
        started(ServerPrx srv)

        {
            started(srv, Ice.ObjectImpl.defaultCurrent);
        }

        public void
        stopped(ServerPrx srv)

        {
            stopped(srv, Ice.ObjectImpl.defaultCurrent);
        }


        override public bool ice_isA(string s)
        {
            return global::System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        override public bool ice_isA(string s, Ice.Current current__)
        {
            return global::System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        override public string[] ice_ids()
        {
            return ids__;
        }

        override public string[] ice_ids(Ice.Current current__)
        {
            return ids__;
        }

        override public string ice_id()
        {
            return ids__[1];
        }

        override public string ice_id(Ice.Current current__)
        {
            return ids__[1];
        }

        new public static string ice_staticId()
        {
            return ids__[1];
        }

        public static Ice.DispatchStatus started___(MetaCallback obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            ServerPrx iceP_srv = ServerPrxHelper.read__(is__);
            is__.endReadEncaps();
            obj__.started(iceP_srv, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus stopped___(MetaCallback obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            ServerPrx iceP_srv = ServerPrxHelper.read__(is__);
            is__.endReadEncaps();
            obj__.stopped(iceP_srv, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        private static string[] all__ = new string[]
        {
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping",
            "started",
            "stopped"
        };

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            int pos = global::System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos)
            {
                case 0:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 1:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 2:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 3:
                {
                    return ice_ping___(this, inS__, current__);
                }
                case 4:
                {
                    return started___(this, inS__, current__);
                }
                case 5:
                {
                    return stopped___(this, inS__, current__);
                }
            }

            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        override public void write__(IceInternal.BasicStream os__)
        {
            os__.writeTypeId(ice_staticId());
            os__.startWriteSlice();
            os__.endWriteSlice();
            base.write__(os__);
        }

        override public void read__(IceInternal.BasicStream is__, bool rid__)
        {
            if(rid__)
            {
                is__.readTypeId();
            }
            is__.startReadSlice();
            is__.endReadSlice();
            base.read__(is__, true);
        }

        override public void write__(Ice.OutputStream outS__)
        {
            Ice.MarshalException ex = new Ice.MarshalException();
            ex.reason = "type Murmur::MetaCallback was not generated with stream support";
            throw ex;
        }

        override public void read__(Ice.InputStream inS__, bool rid__)
        {
            Ice.MarshalException ex = new Ice.MarshalException();
            ex.reason = "type Murmur::MetaCallback was not generated with stream support";
            throw ex;
        }
        #endregion
    }

    public class InstanceCallbackWrapper : MetaCallbackDisp_
    {
        public InstanceCallbackWrapper(Instance instance,
                                       MurmurPlugin.IInstanceCallbackHandler callbackHandler)
        {
            _instance = instance;
            _callbackHandler = callbackHandler;
        }

        public override void started(ServerPrx srv, Ice.Current current__)
        {
            _callbackHandler.Started(new VirtualServer(srv, _instance));
        }

        public override void stopped(ServerPrx srv, Ice.Current current__)
        {
            _callbackHandler.Stopped(new VirtualServer(srv, _instance));
        }

        private Instance _instance;
        private MurmurPlugin.IInstanceCallbackHandler _callbackHandler;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public class User : System.ICloneable
    {
        public User()
        {
        }

        public User(int session, int userid, bool mute, bool deaf, bool suppress, bool prioritySpeaker, bool selfMute, bool selfDeaf, bool recording, int channel, string name, int onlinesecs, int bytespersec, int version, string release, string os, string osversion, string identity, string context, string comment, byte[] address, bool tcponly, int idlesecs, float udpPing, float tcpPing)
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
            h_ = 5 * h_ + (int)session.GetHashCode();
            h_ = 5 * h_ + (int)userid.GetHashCode();
            h_ = 5 * h_ + (int)mute.GetHashCode();
            h_ = 5 * h_ + (int)deaf.GetHashCode();
            h_ = 5 * h_ + (int)suppress.GetHashCode();
            h_ = 5 * h_ + (int)prioritySpeaker.GetHashCode();
            h_ = 5 * h_ + (int)selfMute.GetHashCode();
            h_ = 5 * h_ + (int)selfDeaf.GetHashCode();
            h_ = 5 * h_ + (int)recording.GetHashCode();
            h_ = 5 * h_ + (int)channel.GetHashCode();
            if(name != null)
            {
                h_ = 5 * h_ + (int)name.GetHashCode();
            }
            h_ = 5 * h_ + (int)onlinesecs.GetHashCode();
            h_ = 5 * h_ + (int)bytespersec.GetHashCode();
            h_ = 5 * h_ + (int)version.GetHashCode();
            if(release != null)
            {
                h_ = 5 * h_ + (int)release.GetHashCode();
            }
            if(os != null)
            {
                h_ = 5 * h_ + (int)os.GetHashCode();
            }
            if(osversion != null)
            {
                h_ = 5 * h_ + (int)osversion.GetHashCode();
            }
            if(identity != null)
            {
                h_ = 5 * h_ + (int)identity.GetHashCode();
            }
            if(context != null)
            {
                h_ = 5 * h_ + (int)context.GetHashCode();
            }
            if(comment != null)
            {
                h_ = 5 * h_ + (int)comment.GetHashCode();
            }
            if(address != null)
            {
                h_ = 5 * h_ + (int)IceUtilInternal.Arrays.GetHashCode(address);
            }
            h_ = 5 * h_ + (int)tcponly.GetHashCode();
            h_ = 5 * h_ + (int)idlesecs.GetHashCode();
            h_ = 5 * h_ + (int)udpPing.GetHashCode();
            h_ = 5 * h_ + (int)tcpPing.GetHashCode();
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
                if(!IceUtilInternal.Arrays.Equals(address, o_.address))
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
        public void write__(IceInternal.BasicStream os__)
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

        public void read__(IceInternal.BasicStream is__)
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public class TextMessage : System.ICloneable
    {
        public TextMessage()
        {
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
                h_ = 5 * h_ + (int)IceUtilInternal.Arrays.GetHashCode(sessions);
            }
            if(channels != null)
            {
                h_ = 5 * h_ + (int)IceUtilInternal.Arrays.GetHashCode(channels);
            }
            if(trees != null)
            {
                h_ = 5 * h_ + (int)IceUtilInternal.Arrays.GetHashCode(trees);
            }
            if(text != null)
            {
                h_ = 5 * h_ + (int)text.GetHashCode();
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
                if(!IceUtilInternal.Arrays.Equals(sessions, o_.sessions))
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
                if(!IceUtilInternal.Arrays.Equals(channels, o_.channels))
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
                if(!IceUtilInternal.Arrays.Equals(trees, o_.trees))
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
        public void write__(IceInternal.BasicStream os__)
        {
            os__.writeIntSeq(sessions);
            os__.writeIntSeq(channels);
            os__.writeIntSeq(trees);
            os__.writeString(text);
        }

        public void read__(IceInternal.BasicStream is__)
        {
            sessions = is__.readIntSeq();
            channels = is__.readIntSeq();
            trees = is__.readIntSeq();
            text = is__.readString();
        }
        #endregion

        public int[] sessions;
        public int[] channels;
        public int[] trees;
        public string text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public class Channel : System.ICloneable
    {
        public Channel()
        {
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
            h_ = 5 * h_ + (int)id.GetHashCode();
            if(name != null)
            {
                h_ = 5 * h_ + (int)name.GetHashCode();
            }
            h_ = 5 * h_ + (int)parent.GetHashCode();
            if(links != null)
            {
                h_ = 5 * h_ + (int)IceUtilInternal.Arrays.GetHashCode(links);
            }
            if(description != null)
            {
                h_ = 5 * h_ + (int)description.GetHashCode();
            }
            h_ = 5 * h_ + (int)temporary.GetHashCode();
            h_ = 5 * h_ + (int)position.GetHashCode();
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
                if(!IceUtilInternal.Arrays.Equals(links, o_.links))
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
        public void write__(IceInternal.BasicStream os__)
        {
            os__.writeInt(id);
            os__.writeString(name);
            os__.writeInt(parent);
            os__.writeIntSeq(links);
            os__.writeString(description);
            os__.writeBool(temporary);
            os__.writeInt(position);
        }

        public void read__(IceInternal.BasicStream is__)
        {
            id = is__.readInt();
            name = is__.readString();
            parent = is__.readInt();
            links = is__.readIntSeq();
            description = is__.readString();
            temporary = is__.readBool();
            position = is__.readInt();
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public class Group : System.ICloneable
    {
        public Group()
        {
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
                h_ = 5 * h_ + (int)name.GetHashCode();
            }
            h_ = 5 * h_ + (int)inherited.GetHashCode();
            h_ = 5 * h_ + (int)inherit.GetHashCode();
            h_ = 5 * h_ + (int)inheritable.GetHashCode();
            if(add != null)
            {
                h_ = 5 * h_ + (int)IceUtilInternal.Arrays.GetHashCode(add);
            }
            if(remove != null)
            {
                h_ = 5 * h_ + (int)IceUtilInternal.Arrays.GetHashCode(remove);
            }
            if(members != null)
            {
                h_ = 5 * h_ + (int)IceUtilInternal.Arrays.GetHashCode(members);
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
                if(!IceUtilInternal.Arrays.Equals(add, o_.add))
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
                if(!IceUtilInternal.Arrays.Equals(remove, o_.remove))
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
                if(!IceUtilInternal.Arrays.Equals(members, o_.members))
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
        public void write__(IceInternal.BasicStream os__)
        {
            os__.writeString(name);
            os__.writeBool(inherited);
            os__.writeBool(inherit);
            os__.writeBool(inheritable);
            os__.writeIntSeq(add);
            os__.writeIntSeq(remove);
            os__.writeIntSeq(members);
        }

        public void read__(IceInternal.BasicStream is__)
        {
            name = is__.readString();
            inherited = is__.readBool();
            inherit = is__.readBool();
            inheritable = is__.readBool();
            add = is__.readIntSeq();
            remove = is__.readIntSeq();
            members = is__.readIntSeq();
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public abstract class PermissionWrite
    {
        public const int value = 1;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public abstract class PermissionTraverse
    {
        public const int value = 2;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public abstract class PermissionEnter
    {
        public const int value = 4;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public abstract class PermissionSpeak
    {
        public const int value = 8;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public abstract class PermissionWhisper
    {
        public const int value = 256;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public abstract class PermissionMuteDeafen
    {
        public const int value = 16;
    }
}
