namespace Murmur
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ServerAuthenticatorPrxHelper : Ice.ObjectPrxHelperBase, ServerAuthenticatorPrx
    {
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::Murmur::ServerAuthenticator"
        };

        public int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups)
        {
            return authenticate(name, pw, certificates, certhash, certstrong, out newname, out groups, null, false);
        }

        public int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return authenticate(name, pw, certificates, certhash, certstrong, out newname, out groups, context__, true);
        }

        private const string __authenticate_name = "authenticate";

        private int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__authenticate_name);
                    del__ = getDelegate__(false);
                    ServerAuthenticatorDel_ del_ = (ServerAuthenticatorDel_)del__;
                    return del_.authenticate(name, pw, certificates, certhash, certstrong, out newname, out groups, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt);
                }
            }
        }

        public bool getInfo(int id, out System.Collections.Generic.Dictionary<UserInfo, string> info)
        {
            return getInfo(id, out info, null, false);
        }

        public bool getInfo(int id, out System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getInfo(id, out info, context__, true);
        }

        private const string __getInfo_name = "getInfo";

        private bool getInfo(int id, out System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getInfo_name);
                    del__ = getDelegate__(false);
                    ServerAuthenticatorDel_ del_ = (ServerAuthenticatorDel_)del__;
                    return del_.getInfo(id, out info, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt);
                }
            }
        }

        public string idToName(int id)
        {
            return idToName(id, null, false);
        }

        public string idToName(int id, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return idToName(id, context__, true);
        }

        private const string __idToName_name = "idToName";

        private string idToName(int id, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__idToName_name);
                    del__ = getDelegate__(false);
                    ServerAuthenticatorDel_ del_ = (ServerAuthenticatorDel_)del__;
                    return del_.idToName(id, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt);
                }
            }
        }

        public byte[] idToTexture(int id)
        {
            return idToTexture(id, null, false);
        }

        public byte[] idToTexture(int id, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return idToTexture(id, context__, true);
        }

        private const string __idToTexture_name = "idToTexture";

        private byte[] idToTexture(int id, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__idToTexture_name);
                    del__ = getDelegate__(false);
                    ServerAuthenticatorDel_ del_ = (ServerAuthenticatorDel_)del__;
                    return del_.idToTexture(id, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt);
                }
            }
        }

        public int nameToId(string name)
        {
            return nameToId(name, null, false);
        }

        public int nameToId(string name, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return nameToId(name, context__, true);
        }

        private const string __nameToId_name = "nameToId";

        private int nameToId(string name, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__nameToId_name);
                    del__ = getDelegate__(false);
                    ServerAuthenticatorDel_ del_ = (ServerAuthenticatorDel_)del__;
                    return del_.nameToId(name, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt);
                }
            }
        }

        public Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_authenticate> begin_authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong)
        {
            return begin_authenticate(name, pw, certificates, certhash, certstrong, null, false, null, null);
        }

        public Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_authenticate> begin_authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_authenticate(name, pw, certificates, certhash, certstrong, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_authenticate(name, pw, certificates, certhash, certstrong, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_authenticate(name, pw, certificates, certhash, certstrong, ctx__, true, cb__, cookie__);
        }

        public int end_authenticate(out string newname, out string[] groups, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __authenticate_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            int ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            newname = is__.readString();
            groups = is__.readStringSeq();
            ret__ = is__.readInt();
            is__.endReadEncaps();
            return ret__;
        }
        
        private Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_authenticate> begin_authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__authenticate_name);
            IceInternal.TwowayOutgoingAsync<Murmur.Callback_ServerAuthenticator_authenticate> result__ = new IceInternal.TwowayOutgoingAsync<Murmur.Callback_ServerAuthenticator_authenticate>(this, __authenticate_name, new IceInternal.ProxyTwowayCallback<Murmur.Callback_ServerAuthenticator_authenticate>(authenticate_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__authenticate_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(name);
                os__.writeString(pw);
                if(certificates == null)
                {
                    os__.writeSize(0);
                }
                else
                {
                    os__.writeSize(certificates.Length);
                    for(int ix__ = 0; ix__ < certificates.Length; ++ix__)
                    {
                        Murmur.CertificateDerHelper.write(os__, certificates[ix__]);
                    }
                }
                os__.writeString(certhash);
                os__.writeBool(certstrong);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void authenticate_completed__(Ice.AsyncResult r__, Murmur.Callback_ServerAuthenticator_authenticate cb__, Ice.ExceptionCallback excb__)
        {
            string newname;
            string[] groups;
            int ret__;
            try
            {
                ret__ = end_authenticate(out newname, out groups, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__, newname, groups);
            }
        }

        public Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_getInfo> begin_getInfo(int id)
        {
            return begin_getInfo(id, null, false, null, null);
        }

        public Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_getInfo> begin_getInfo(int id, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_getInfo(id, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_getInfo(int id, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getInfo(id, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_getInfo(int id, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getInfo(id, ctx__, true, cb__, cookie__);
        }

        public bool end_getInfo(out System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getInfo_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            info = Murmur.UserInfoMapHelper.read(is__);
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }
        
        private Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_getInfo> begin_getInfo(int id, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getInfo_name);
            IceInternal.TwowayOutgoingAsync<Murmur.Callback_ServerAuthenticator_getInfo> result__ = new IceInternal.TwowayOutgoingAsync<Murmur.Callback_ServerAuthenticator_getInfo>(this, __getInfo_name, new IceInternal.ProxyTwowayCallback<Murmur.Callback_ServerAuthenticator_getInfo>(getInfo_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__getInfo_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeInt(id);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void getInfo_completed__(Ice.AsyncResult r__, Murmur.Callback_ServerAuthenticator_getInfo cb__, Ice.ExceptionCallback excb__)
        {
            System.Collections.Generic.Dictionary<UserInfo, string> info;
            bool ret__;
            try
            {
                ret__ = end_getInfo(out info, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__, info);
            }
        }

        public Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_idToName> begin_idToName(int id)
        {
            return begin_idToName(id, null, false, null, null);
        }

        public Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_idToName> begin_idToName(int id, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_idToName(id, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_idToName(int id, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_idToName(id, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_idToName(int id, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_idToName(id, ctx__, true, cb__, cookie__);
        }

        public string end_idToName(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __idToName_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            string ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            ret__ = is__.readString();
            is__.endReadEncaps();
            return ret__;
        }
        
        private Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_idToName> begin_idToName(int id, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__idToName_name);
            IceInternal.TwowayOutgoingAsync<Murmur.Callback_ServerAuthenticator_idToName> result__ = new IceInternal.TwowayOutgoingAsync<Murmur.Callback_ServerAuthenticator_idToName>(this, __idToName_name, new IceInternal.ProxyTwowayCallback<Murmur.Callback_ServerAuthenticator_idToName>(idToName_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__idToName_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeInt(id);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void idToName_completed__(Ice.AsyncResult r__, Murmur.Callback_ServerAuthenticator_idToName cb__, Ice.ExceptionCallback excb__)
        {
            string ret__;
            try
            {
                ret__ = end_idToName(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        public Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_idToTexture> begin_idToTexture(int id)
        {
            return begin_idToTexture(id, null, false, null, null);
        }

        public Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_idToTexture> begin_idToTexture(int id, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_idToTexture(id, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_idToTexture(int id, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_idToTexture(id, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_idToTexture(int id, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_idToTexture(id, ctx__, true, cb__, cookie__);
        }

        public byte[] end_idToTexture(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __idToTexture_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            byte[] ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            ret__ = is__.readByteSeq();
            is__.endReadEncaps();
            return ret__;
        }
        
        private Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_idToTexture> begin_idToTexture(int id, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__idToTexture_name);
            IceInternal.TwowayOutgoingAsync<Murmur.Callback_ServerAuthenticator_idToTexture> result__ = new IceInternal.TwowayOutgoingAsync<Murmur.Callback_ServerAuthenticator_idToTexture>(this, __idToTexture_name, new IceInternal.ProxyTwowayCallback<Murmur.Callback_ServerAuthenticator_idToTexture>(idToTexture_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__idToTexture_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeInt(id);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void idToTexture_completed__(Ice.AsyncResult r__, Murmur.Callback_ServerAuthenticator_idToTexture cb__, Ice.ExceptionCallback excb__)
        {
            byte[] ret__;
            try
            {
                ret__ = end_idToTexture(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        public Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_nameToId> begin_nameToId(string name)
        {
            return begin_nameToId(name, null, false, null, null);
        }

        public Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_nameToId> begin_nameToId(string name, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_nameToId(name, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_nameToId(string name, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_nameToId(name, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_nameToId(string name, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_nameToId(name, ctx__, true, cb__, cookie__);
        }

        public int end_nameToId(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __nameToId_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            int ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            ret__ = is__.readInt();
            is__.endReadEncaps();
            return ret__;
        }
        
        private Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_nameToId> begin_nameToId(string name, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__nameToId_name);
            IceInternal.TwowayOutgoingAsync<Murmur.Callback_ServerAuthenticator_nameToId> result__ = new IceInternal.TwowayOutgoingAsync<Murmur.Callback_ServerAuthenticator_nameToId>(this, __nameToId_name, new IceInternal.ProxyTwowayCallback<Murmur.Callback_ServerAuthenticator_nameToId>(nameToId_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__nameToId_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(name);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void nameToId_completed__(Ice.AsyncResult r__, Murmur.Callback_ServerAuthenticator_nameToId cb__, Ice.ExceptionCallback excb__)
        {
            int ret__;
            try
            {
                ret__ = end_nameToId(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        public static ServerAuthenticatorPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerAuthenticatorPrx d = b as ServerAuthenticatorPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                ServerAuthenticatorPrxHelper h = new ServerAuthenticatorPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static ServerAuthenticatorPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            ServerAuthenticatorPrx d = b as ServerAuthenticatorPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                ServerAuthenticatorPrxHelper h = new ServerAuthenticatorPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static ServerAuthenticatorPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId()))
                {
                    ServerAuthenticatorPrxHelper h = new ServerAuthenticatorPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static ServerAuthenticatorPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId(), ctx))
                {
                    ServerAuthenticatorPrxHelper h = new ServerAuthenticatorPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static ServerAuthenticatorPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerAuthenticatorPrx d = b as ServerAuthenticatorPrx;
            if(d == null)
            {
                ServerAuthenticatorPrxHelper h = new ServerAuthenticatorPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static ServerAuthenticatorPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            ServerAuthenticatorPrxHelper h = new ServerAuthenticatorPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        public static string ice_staticId()
        {
            return ids__[1];
        }
        
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ServerAuthenticatorDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ServerAuthenticatorDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, ServerAuthenticatorPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static ServerAuthenticatorPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ServerAuthenticatorPrxHelper result = new ServerAuthenticatorPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
