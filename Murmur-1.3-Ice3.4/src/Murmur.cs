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
