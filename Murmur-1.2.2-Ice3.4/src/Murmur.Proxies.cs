namespace Murmur
{
    #region Proxies

    public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx
    {
        #region Asynchronous operations

        private Ice.AsyncResult<Callback_Server_unregisterUser> begin_unregisterUser(int userid, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__unregisterUser_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_unregisterUser> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_unregisterUser>(this, __unregisterUser_name, unregisterUser_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__unregisterUser_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeInt(userid);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void unregisterUser_completed__(Ice.AsyncResult r__, Callback_Server_unregisterUser cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_unregisterUser(r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    excb__((Ice.Exception)ex);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__();
            }
        }

        public static new ServerPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerPrx d = b as ServerPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                ServerPrxHelper h = new ServerPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static new ServerPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            ServerPrx d = b as ServerPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                ServerPrxHelper h = new ServerPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static new ServerPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    ServerPrxHelper h = new ServerPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static new ServerPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                    ServerPrxHelper h = new ServerPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static new ServerPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerPrx d = b as ServerPrx;
            if(d == null)
            {
                ServerPrxHelper h = new ServerPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static new ServerPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            ServerPrxHelper h = new ServerPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        public static new string ice_staticId()
        {
            return ids__[1];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ServerDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ServerDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, ServerPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static ServerPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ServerPrxHelper result = new ServerPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }

        public static readonly string[] ids__ = { "::Ice::Object", "::Murmur::Server" };

        public Ice.AsyncResult<Callback_Server_updateRegistration> begin_updateRegistration(int userid, System.Collections.Generic.Dictionary<UserInfo, string> info)
        {
            return begin_updateRegistration(userid, info, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Server_updateRegistration> begin_updateRegistration(int userid, System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_updateRegistration(userid, info, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_updateRegistration(int userid, System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_updateRegistration(userid, info, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_updateRegistration(int userid, System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_updateRegistration(userid, info, ctx__, true, cb__, cookie__);
        }

        public void end_updateRegistration(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __updateRegistration_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidUserException)
                {
                    throw;
                }
                catch(ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex)
                {
                    throw new Ice.UnknownUserException(ex.ice_name(), ex);
                }
            }
        }

        private Ice.AsyncResult<Callback_Server_updateRegistration> begin_updateRegistration(int userid, System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__updateRegistration_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_updateRegistration> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_updateRegistration>(this, __updateRegistration_name, updateRegistration_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__updateRegistration_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeInt(userid);
                Murmur.UserInfoMapHelper.write(os__, info);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void updateRegistration_completed__(Ice.AsyncResult r__, Callback_Server_updateRegistration cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_updateRegistration(r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    excb__((Ice.Exception)ex);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__();
            }
        }

        public Ice.AsyncResult<Callback_Server_verifyPassword> begin_verifyPassword(string name, string pw)
        {
            return begin_verifyPassword(name, pw, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Server_verifyPassword> begin_verifyPassword(string name, string pw, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_verifyPassword(name, pw, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_verifyPassword(string name, string pw, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_verifyPassword(name, pw, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_verifyPassword(string name, string pw, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_verifyPassword(name, pw, ctx__, true, cb__, cookie__);
        }

        public int end_verifyPassword(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __verifyPassword_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex)
                {
                    throw new Ice.UnknownUserException(ex.ice_name(), ex);
                }
            }
            int ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            ret__ = is__.readInt();
            is__.endReadEncaps();
            return ret__;
        }

        private Ice.AsyncResult<Callback_Server_verifyPassword> begin_verifyPassword(string name, string pw, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__verifyPassword_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_verifyPassword> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_verifyPassword>(this, __verifyPassword_name, verifyPassword_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__verifyPassword_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(name);
                os__.writeString(pw);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void verifyPassword_completed__(Ice.AsyncResult r__, Callback_Server_verifyPassword cb__, Ice.ExceptionCallback excb__)
        {
            int ret__ = default(int);
            try
            {
                ret__ = end_verifyPassword(r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    excb__((Ice.Exception)ex);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }

        #endregion
    }

    /// <summary>
    /// Used to report the startup and shutdown of Murmur servers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public sealed class MetaCallbackPrxHelper : Ice.ObjectPrxHelperBase, MetaCallbackPrx
    {
        #region Synchronous operations

        /// <summary>
        /// Deliver a notification that a virtual server started
        /// </summary>
        /// <param name="srv">The virtual server that started</param>
        public void started(ServerPrx srv)
        {
            started(srv, null, false);
        }

        /// <summary>
        /// Deliver a notification that a virtual server started
        /// </summary>
        /// <param name="srv">The virtual server that started</param>
        /// <param name="context__">The Context map to send with the invocation.</param>
        public void started(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context__)
        {
            started(srv, context__, true);
        }

        /// <summary>
        /// Deliver a notification that a virtual server stopped
        /// </summary>
        /// <param name="srv">The virtual server that stopped</param>
        public void stopped(ServerPrx srv)
        {
            stopped(srv, null, false);
        }

        /// <summary>
        /// Deliver a notification that a virtual server stopped
        /// </summary>
        /// <param name="srv">The virtual server that stopped</param>
        /// <param name="context__">The Context map to send with the invocation.</param>
        public void stopped(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context__)
        {
            stopped(srv, context__, true);
        }

        private void started(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    MetaCallbackDel_ del__ = (MetaCallbackDel_)delBase__;
                    del__.started(srv, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        private void stopped(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    MetaCallbackDel_ del__ = (MetaCallbackDel_)delBase__;
                    del__.stopped(srv, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        #endregion

        #region Asynchronous operations

        private const string __started_name = "started";

        public Ice.AsyncResult<Callback_MetaCallback_started> begin_started(ServerPrx srv)
        {
            return begin_started(srv, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_MetaCallback_started> begin_started(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_started(srv, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_started(ServerPrx srv, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_started(srv, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_started(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_started(srv, ctx__, true, cb__, cookie__);
        }

        public void end_started(Ice.AsyncResult r__)
        {
            end__(r__, __started_name);
        }

        private Ice.AsyncResult<Callback_MetaCallback_started> begin_started(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_MetaCallback_started> result__ = new IceInternal.OnewayOutgoingAsync<Callback_MetaCallback_started>(this, __started_name, started_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__started_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                Murmur.ServerPrxHelper.write__(os__, srv);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void started_completed__(Callback_MetaCallback_started cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        private const string __stopped_name = "stopped";

        public Ice.AsyncResult<Callback_MetaCallback_stopped> begin_stopped(ServerPrx srv)
        {
            return begin_stopped(srv, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_MetaCallback_stopped> begin_stopped(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_stopped(srv, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_stopped(ServerPrx srv, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_stopped(srv, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_stopped(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_stopped(srv, ctx__, true, cb__, cookie__);
        }

        public void end_stopped(Ice.AsyncResult r__)
        {
            end__(r__, __stopped_name);
        }

        private Ice.AsyncResult<Callback_MetaCallback_stopped> begin_stopped(ServerPrx srv, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_MetaCallback_stopped> result__ = new IceInternal.OnewayOutgoingAsync<Callback_MetaCallback_stopped>(this, __stopped_name, stopped_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__stopped_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                Murmur.ServerPrxHelper.write__(os__, srv);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void stopped_completed__(Callback_MetaCallback_stopped cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        #endregion

        public static new MetaCallbackPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            MetaCallbackPrx d = b as MetaCallbackPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                MetaCallbackPrxHelper h = new MetaCallbackPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static new MetaCallbackPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            MetaCallbackPrx d = b as MetaCallbackPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                MetaCallbackPrxHelper h = new MetaCallbackPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static new MetaCallbackPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    MetaCallbackPrxHelper h = new MetaCallbackPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static new MetaCallbackPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                    MetaCallbackPrxHelper h = new MetaCallbackPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static new MetaCallbackPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            MetaCallbackPrx d = b as MetaCallbackPrx;
            if(d == null)
            {
                MetaCallbackPrxHelper h = new MetaCallbackPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static new MetaCallbackPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            MetaCallbackPrxHelper h = new MetaCallbackPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        public static new string ice_staticId()
        {
            return ids__[1];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new MetaCallbackDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new MetaCallbackDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, MetaCallbackPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static MetaCallbackPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                MetaCallbackPrxHelper result = new MetaCallbackPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }

        public static readonly string[] ids__ = { "::Ice::Object", "::Murmur::MetaCallback" };
    }
    #endregion

    #region Sequences

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public sealed class ServerListHelper
    {
        public static void write(IceInternal.BasicStream os__, ServerPrx[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                for(int ix__ = 0; ix__ < v__.Length; ++ix__)
                {
                    ServerPrxHelper.write__(os__, v__[ix__]);
                }
            }
        }

        public static ServerPrx[] read(IceInternal.BasicStream is__)
        {
            ServerPrx[] v__;
            int sz__ = is__.readAndCheckSeqSize(2);
            v__ = new ServerPrx[sz__];
            for(int ix__ = 0; ix__ < sz__; ++ix__)
            {
                v__[ix__] = ServerPrxHelper.read__(is__);
            }
            return v__;
        }
    }
    #endregion
}
