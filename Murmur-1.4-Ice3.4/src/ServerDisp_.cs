namespace Murmur
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class ServerDisp_ : Ice.ObjectImpl, Server, Ice.Object, System.ICloneable, ServerOperations_, ServerOperationsNC_
    {
        #region Constructor
        
        protected ServerDisp_()
        {
        }
        
        #endregion
        
        #region Slice type ids
        
        public static new readonly string[] ids__ =
        {
            "::Ice::Object",
            "::Murmur::Server"
        };
        
        public override bool ice_isA(string s)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }
        
        public override bool ice_isA(string s, Ice.Current current__)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }
        
        public override string[] ice_ids()
        {
            return ids__;
        }
        
        public override string[] ice_ids(Ice.Current current__)
        {
            return ids__;
        }
        
        public override string ice_id()
        {
            return ids__[1];
        }
        
        public override string ice_id(Ice.Current current__)
        {
            return ids__[1];
        }
        
        public static new string ice_staticId()
        {
            return ids__[1];
        }
        
        #endregion
        
        #region Operation dispatch
        
        public abstract void isRunning_async(AMD_Server_isRunning cb__, Ice.Current current__);
        
        public void isRunning_async(AMD_Server_isRunning cb__)
        {
            isRunning_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus isRunning___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_isRunning cb__ = new _AMD_Server_isRunning(inS__);
            try
            {
                ((ServerOperations_)obj__).isRunning_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void start_async(AMD_Server_start cb__, Ice.Current current__);
        
        public void start_async(AMD_Server_start cb__)
        {
            start_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus start___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_start cb__ = new _AMD_Server_start(inS__);
            try
            {
                ((ServerOperations_)obj__).start_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void stop_async(AMD_Server_stop cb__, Ice.Current current__);
        
        public void stop_async(AMD_Server_stop cb__)
        {
            stop_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus stop___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_stop cb__ = new _AMD_Server_stop(inS__);
            try
            {
                ((ServerOperations_)obj__).stop_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void delete_async(AMD_Server_delete cb__, Ice.Current current__);
        
        public void delete_async(AMD_Server_delete cb__)
        {
            delete_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus delete___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_delete cb__ = new _AMD_Server_delete(inS__);
            try
            {
                ((ServerOperations_)obj__).delete_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void id_async(AMD_Server_id cb__, Ice.Current current__);
        
        public void id_async(AMD_Server_id cb__)
        {
            id_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus id___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_id cb__ = new _AMD_Server_id(inS__);
            try
            {
                ((ServerOperations_)obj__).id_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void addCallback_async(AMD_Server_addCallback cb__, ServerCallbackPrx cb, Ice.Current current__);
        
        public void addCallback_async(AMD_Server_addCallback cb__, ServerCallbackPrx cb)
        {
            addCallback_async(cb__, cb, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus addCallback___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            ServerCallbackPrx cb;
            cb = ServerCallbackPrxHelper.read__(is__);
            is__.endReadEncaps();
            AMD_Server_addCallback cb__ = new _AMD_Server_addCallback(inS__);
            try
            {
                ((ServerOperations_)obj__).addCallback_async(cb__, cb, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void removeCallback_async(AMD_Server_removeCallback cb__, ServerCallbackPrx cb, Ice.Current current__);
        
        public void removeCallback_async(AMD_Server_removeCallback cb__, ServerCallbackPrx cb)
        {
            removeCallback_async(cb__, cb, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus removeCallback___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            ServerCallbackPrx cb;
            cb = ServerCallbackPrxHelper.read__(is__);
            is__.endReadEncaps();
            AMD_Server_removeCallback cb__ = new _AMD_Server_removeCallback(inS__);
            try
            {
                ((ServerOperations_)obj__).removeCallback_async(cb__, cb, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void setAuthenticator_async(AMD_Server_setAuthenticator cb__, ServerAuthenticatorPrx auth, Ice.Current current__);
        
        public void setAuthenticator_async(AMD_Server_setAuthenticator cb__, ServerAuthenticatorPrx auth)
        {
            setAuthenticator_async(cb__, auth, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus setAuthenticator___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            ServerAuthenticatorPrx auth;
            auth = ServerAuthenticatorPrxHelper.read__(is__);
            is__.endReadEncaps();
            AMD_Server_setAuthenticator cb__ = new _AMD_Server_setAuthenticator(inS__);
            try
            {
                ((ServerOperations_)obj__).setAuthenticator_async(cb__, auth, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getConf_async(AMD_Server_getConf cb__, string key, Ice.Current current__);
        
        public void getConf_async(AMD_Server_getConf cb__, string key)
        {
            getConf_async(cb__, key, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getConf___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string key;
            key = is__.readString();
            is__.endReadEncaps();
            AMD_Server_getConf cb__ = new _AMD_Server_getConf(inS__);
            try
            {
                ((ServerOperations_)obj__).getConf_async(cb__, key, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getAllConf_async(AMD_Server_getAllConf cb__, Ice.Current current__);
        
        public void getAllConf_async(AMD_Server_getAllConf cb__)
        {
            getAllConf_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getAllConf___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_getAllConf cb__ = new _AMD_Server_getAllConf(inS__);
            try
            {
                ((ServerOperations_)obj__).getAllConf_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void setConf_async(AMD_Server_setConf cb__, string key, string value, Ice.Current current__);
        
        public void setConf_async(AMD_Server_setConf cb__, string key, string value)
        {
            setConf_async(cb__, key, value, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus setConf___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string key;
            key = is__.readString();
            string value;
            value = is__.readString();
            is__.endReadEncaps();
            AMD_Server_setConf cb__ = new _AMD_Server_setConf(inS__);
            try
            {
                ((ServerOperations_)obj__).setConf_async(cb__, key, value, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void setSuperuserPassword_async(AMD_Server_setSuperuserPassword cb__, string pw, Ice.Current current__);
        
        public void setSuperuserPassword_async(AMD_Server_setSuperuserPassword cb__, string pw)
        {
            setSuperuserPassword_async(cb__, pw, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus setSuperuserPassword___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string pw;
            pw = is__.readString();
            is__.endReadEncaps();
            AMD_Server_setSuperuserPassword cb__ = new _AMD_Server_setSuperuserPassword(inS__);
            try
            {
                ((ServerOperations_)obj__).setSuperuserPassword_async(cb__, pw, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getLog_async(AMD_Server_getLog cb__, int first, int last, Ice.Current current__);
        
        public void getLog_async(AMD_Server_getLog cb__, int first, int last)
        {
            getLog_async(cb__, first, last, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getLog___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int first;
            first = is__.readInt();
            int last;
            last = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_getLog cb__ = new _AMD_Server_getLog(inS__);
            try
            {
                ((ServerOperations_)obj__).getLog_async(cb__, first, last, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getLogLen_async(AMD_Server_getLogLen cb__, Ice.Current current__);
        
        public void getLogLen_async(AMD_Server_getLogLen cb__)
        {
            getLogLen_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getLogLen___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_getLogLen cb__ = new _AMD_Server_getLogLen(inS__);
            try
            {
                ((ServerOperations_)obj__).getLogLen_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getUsers_async(AMD_Server_getUsers cb__, Ice.Current current__);
        
        public void getUsers_async(AMD_Server_getUsers cb__)
        {
            getUsers_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getUsers___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_getUsers cb__ = new _AMD_Server_getUsers(inS__);
            try
            {
                ((ServerOperations_)obj__).getUsers_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getChannels_async(AMD_Server_getChannels cb__, Ice.Current current__);
        
        public void getChannels_async(AMD_Server_getChannels cb__)
        {
            getChannels_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getChannels___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_getChannels cb__ = new _AMD_Server_getChannels(inS__);
            try
            {
                ((ServerOperations_)obj__).getChannels_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getCertificateList_async(AMD_Server_getCertificateList cb__, int session, Ice.Current current__);
        
        public void getCertificateList_async(AMD_Server_getCertificateList cb__, int session)
        {
            getCertificateList_async(cb__, session, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getCertificateList___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int session;
            session = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_getCertificateList cb__ = new _AMD_Server_getCertificateList(inS__);
            try
            {
                ((ServerOperations_)obj__).getCertificateList_async(cb__, session, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getTree_async(AMD_Server_getTree cb__, Ice.Current current__);
        
        public void getTree_async(AMD_Server_getTree cb__)
        {
            getTree_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getTree___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_getTree cb__ = new _AMD_Server_getTree(inS__);
            try
            {
                ((ServerOperations_)obj__).getTree_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getBans_async(AMD_Server_getBans cb__, Ice.Current current__);
        
        public void getBans_async(AMD_Server_getBans cb__)
        {
            getBans_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getBans___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_getBans cb__ = new _AMD_Server_getBans(inS__);
            try
            {
                ((ServerOperations_)obj__).getBans_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void setBans_async(AMD_Server_setBans cb__, Ban[] bans, Ice.Current current__);
        
        public void setBans_async(AMD_Server_setBans cb__, Ban[] bans)
        {
            setBans_async(cb__, bans, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus setBans___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            Ban[] bans;
            {
                int sz__ = is__.readAndCheckSeqSize(16);
                bans = new Ban[sz__];
                for(int i__ = 0; i__ < sz__; i__++)
                {
                    bans[i__] = new Ban();
                    bans[i__].read__(is__);
                }
            }
            is__.endReadEncaps();
            AMD_Server_setBans cb__ = new _AMD_Server_setBans(inS__);
            try
            {
                ((ServerOperations_)obj__).setBans_async(cb__, bans, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void kickUser_async(AMD_Server_kickUser cb__, int session, string reason, Ice.Current current__);
        
        public void kickUser_async(AMD_Server_kickUser cb__, int session, string reason)
        {
            kickUser_async(cb__, session, reason, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus kickUser___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int session;
            session = is__.readInt();
            string reason;
            reason = is__.readString();
            is__.endReadEncaps();
            AMD_Server_kickUser cb__ = new _AMD_Server_kickUser(inS__);
            try
            {
                ((ServerOperations_)obj__).kickUser_async(cb__, session, reason, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getState_async(AMD_Server_getState cb__, int session, Ice.Current current__);
        
        public void getState_async(AMD_Server_getState cb__, int session)
        {
            getState_async(cb__, session, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getState___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int session;
            session = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_getState cb__ = new _AMD_Server_getState(inS__);
            try
            {
                ((ServerOperations_)obj__).getState_async(cb__, session, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void setState_async(AMD_Server_setState cb__, User state, Ice.Current current__);
        
        public void setState_async(AMD_Server_setState cb__, User state)
        {
            setState_async(cb__, state, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus setState___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            User state = null;
            if(state == null)
            {
                state = new User();
            }
            state.read__(is__);
            is__.endReadEncaps();
            AMD_Server_setState cb__ = new _AMD_Server_setState(inS__);
            try
            {
                ((ServerOperations_)obj__).setState_async(cb__, state, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void sendMessage_async(AMD_Server_sendMessage cb__, int session, string text, Ice.Current current__);
        
        public void sendMessage_async(AMD_Server_sendMessage cb__, int session, string text)
        {
            sendMessage_async(cb__, session, text, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus sendMessage___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int session;
            session = is__.readInt();
            string text;
            text = is__.readString();
            is__.endReadEncaps();
            AMD_Server_sendMessage cb__ = new _AMD_Server_sendMessage(inS__);
            try
            {
                ((ServerOperations_)obj__).sendMessage_async(cb__, session, text, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void hasPermission_async(AMD_Server_hasPermission cb__, int session, int channelid, int perm, Ice.Current current__);
        
        public void hasPermission_async(AMD_Server_hasPermission cb__, int session, int channelid, int perm)
        {
            hasPermission_async(cb__, session, channelid, perm, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus hasPermission___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int session;
            session = is__.readInt();
            int channelid;
            channelid = is__.readInt();
            int perm;
            perm = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_hasPermission cb__ = new _AMD_Server_hasPermission(inS__);
            try
            {
                ((ServerOperations_)obj__).hasPermission_async(cb__, session, channelid, perm, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void effectivePermissions_async(AMD_Server_effectivePermissions cb__, int session, int channelid, Ice.Current current__);
        
        public void effectivePermissions_async(AMD_Server_effectivePermissions cb__, int session, int channelid)
        {
            effectivePermissions_async(cb__, session, channelid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus effectivePermissions___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int session;
            session = is__.readInt();
            int channelid;
            channelid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_effectivePermissions cb__ = new _AMD_Server_effectivePermissions(inS__);
            try
            {
                ((ServerOperations_)obj__).effectivePermissions_async(cb__, session, channelid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void addContextCallback_async(AMD_Server_addContextCallback cb__, int session, string action, string text, ServerContextCallbackPrx cb, int ctx, Ice.Current current__);
        
        public void addContextCallback_async(AMD_Server_addContextCallback cb__, int session, string action, string text, ServerContextCallbackPrx cb, int ctx)
        {
            addContextCallback_async(cb__, session, action, text, cb, ctx, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus addContextCallback___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int session;
            session = is__.readInt();
            string action;
            action = is__.readString();
            string text;
            text = is__.readString();
            ServerContextCallbackPrx cb;
            cb = ServerContextCallbackPrxHelper.read__(is__);
            int ctx;
            ctx = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_addContextCallback cb__ = new _AMD_Server_addContextCallback(inS__);
            try
            {
                ((ServerOperations_)obj__).addContextCallback_async(cb__, session, action, text, cb, ctx, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void removeContextCallback_async(AMD_Server_removeContextCallback cb__, ServerContextCallbackPrx cb, Ice.Current current__);
        
        public void removeContextCallback_async(AMD_Server_removeContextCallback cb__, ServerContextCallbackPrx cb)
        {
            removeContextCallback_async(cb__, cb, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus removeContextCallback___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            ServerContextCallbackPrx cb;
            cb = ServerContextCallbackPrxHelper.read__(is__);
            is__.endReadEncaps();
            AMD_Server_removeContextCallback cb__ = new _AMD_Server_removeContextCallback(inS__);
            try
            {
                ((ServerOperations_)obj__).removeContextCallback_async(cb__, cb, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getChannelState_async(AMD_Server_getChannelState cb__, int channelid, Ice.Current current__);
        
        public void getChannelState_async(AMD_Server_getChannelState cb__, int channelid)
        {
            getChannelState_async(cb__, channelid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getChannelState___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int channelid;
            channelid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_getChannelState cb__ = new _AMD_Server_getChannelState(inS__);
            try
            {
                ((ServerOperations_)obj__).getChannelState_async(cb__, channelid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void setChannelState_async(AMD_Server_setChannelState cb__, Channel state, Ice.Current current__);
        
        public void setChannelState_async(AMD_Server_setChannelState cb__, Channel state)
        {
            setChannelState_async(cb__, state, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus setChannelState___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            Channel state = null;
            if(state == null)
            {
                state = new Channel();
            }
            state.read__(is__);
            is__.endReadEncaps();
            AMD_Server_setChannelState cb__ = new _AMD_Server_setChannelState(inS__);
            try
            {
                ((ServerOperations_)obj__).setChannelState_async(cb__, state, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void removeChannel_async(AMD_Server_removeChannel cb__, int channelid, Ice.Current current__);
        
        public void removeChannel_async(AMD_Server_removeChannel cb__, int channelid)
        {
            removeChannel_async(cb__, channelid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus removeChannel___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int channelid;
            channelid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_removeChannel cb__ = new _AMD_Server_removeChannel(inS__);
            try
            {
                ((ServerOperations_)obj__).removeChannel_async(cb__, channelid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void addChannel_async(AMD_Server_addChannel cb__, string name, int parent, Ice.Current current__);
        
        public void addChannel_async(AMD_Server_addChannel cb__, string name, int parent)
        {
            addChannel_async(cb__, name, parent, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus addChannel___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string name;
            name = is__.readString();
            int parent;
            parent = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_addChannel cb__ = new _AMD_Server_addChannel(inS__);
            try
            {
                ((ServerOperations_)obj__).addChannel_async(cb__, name, parent, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void sendMessageChannel_async(AMD_Server_sendMessageChannel cb__, int channelid, bool tree, string text, Ice.Current current__);
        
        public void sendMessageChannel_async(AMD_Server_sendMessageChannel cb__, int channelid, bool tree, string text)
        {
            sendMessageChannel_async(cb__, channelid, tree, text, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus sendMessageChannel___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int channelid;
            channelid = is__.readInt();
            bool tree;
            tree = is__.readBool();
            string text;
            text = is__.readString();
            is__.endReadEncaps();
            AMD_Server_sendMessageChannel cb__ = new _AMD_Server_sendMessageChannel(inS__);
            try
            {
                ((ServerOperations_)obj__).sendMessageChannel_async(cb__, channelid, tree, text, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getACL_async(AMD_Server_getACL cb__, int channelid, Ice.Current current__);
        
        public void getACL_async(AMD_Server_getACL cb__, int channelid)
        {
            getACL_async(cb__, channelid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getACL___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int channelid;
            channelid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_getACL cb__ = new _AMD_Server_getACL(inS__);
            try
            {
                ((ServerOperations_)obj__).getACL_async(cb__, channelid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void setACL_async(AMD_Server_setACL cb__, int channelid, ACL[] acls, Group[] groups, bool inherit, Ice.Current current__);
        
        public void setACL_async(AMD_Server_setACL cb__, int channelid, ACL[] acls, Group[] groups, bool inherit)
        {
            setACL_async(cb__, channelid, acls, groups, inherit, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus setACL___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int channelid;
            channelid = is__.readInt();
            ACL[] acls;
            {
                int sz__ = is__.readAndCheckSeqSize(16);
                acls = new ACL[sz__];
                for(int i__ = 0; i__ < sz__; i__++)
                {
                    acls[i__] = new ACL();
                    acls[i__].read__(is__);
                }
            }
            Group[] groups;
            {
                int sz__ = is__.readAndCheckSeqSize(7);
                groups = new Group[sz__];
                for(int i__ = 0; i__ < sz__; i__++)
                {
                    groups[i__] = new Group();
                    groups[i__].read__(is__);
                }
            }
            bool inherit;
            inherit = is__.readBool();
            is__.endReadEncaps();
            AMD_Server_setACL cb__ = new _AMD_Server_setACL(inS__);
            try
            {
                ((ServerOperations_)obj__).setACL_async(cb__, channelid, acls, groups, inherit, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void addUserToGroup_async(AMD_Server_addUserToGroup cb__, int channelid, int session, string group, Ice.Current current__);
        
        public void addUserToGroup_async(AMD_Server_addUserToGroup cb__, int channelid, int session, string group)
        {
            addUserToGroup_async(cb__, channelid, session, group, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus addUserToGroup___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int channelid;
            channelid = is__.readInt();
            int session;
            session = is__.readInt();
            string group;
            group = is__.readString();
            is__.endReadEncaps();
            AMD_Server_addUserToGroup cb__ = new _AMD_Server_addUserToGroup(inS__);
            try
            {
                ((ServerOperations_)obj__).addUserToGroup_async(cb__, channelid, session, group, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void removeUserFromGroup_async(AMD_Server_removeUserFromGroup cb__, int channelid, int session, string group, Ice.Current current__);
        
        public void removeUserFromGroup_async(AMD_Server_removeUserFromGroup cb__, int channelid, int session, string group)
        {
            removeUserFromGroup_async(cb__, channelid, session, group, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus removeUserFromGroup___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int channelid;
            channelid = is__.readInt();
            int session;
            session = is__.readInt();
            string group;
            group = is__.readString();
            is__.endReadEncaps();
            AMD_Server_removeUserFromGroup cb__ = new _AMD_Server_removeUserFromGroup(inS__);
            try
            {
                ((ServerOperations_)obj__).removeUserFromGroup_async(cb__, channelid, session, group, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void redirectWhisperGroup_async(AMD_Server_redirectWhisperGroup cb__, int session, string source, string target, Ice.Current current__);
        
        public void redirectWhisperGroup_async(AMD_Server_redirectWhisperGroup cb__, int session, string source, string target)
        {
            redirectWhisperGroup_async(cb__, session, source, target, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus redirectWhisperGroup___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int session;
            session = is__.readInt();
            string source;
            source = is__.readString();
            string target;
            target = is__.readString();
            is__.endReadEncaps();
            AMD_Server_redirectWhisperGroup cb__ = new _AMD_Server_redirectWhisperGroup(inS__);
            try
            {
                ((ServerOperations_)obj__).redirectWhisperGroup_async(cb__, session, source, target, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getUserNames_async(AMD_Server_getUserNames cb__, int[] ids, Ice.Current current__);
        
        public void getUserNames_async(AMD_Server_getUserNames cb__, int[] ids)
        {
            getUserNames_async(cb__, ids, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getUserNames___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int[] ids;
            ids = is__.readIntSeq();
            is__.endReadEncaps();
            AMD_Server_getUserNames cb__ = new _AMD_Server_getUserNames(inS__);
            try
            {
                ((ServerOperations_)obj__).getUserNames_async(cb__, ids, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getUserIds_async(AMD_Server_getUserIds cb__, string[] names, Ice.Current current__);
        
        public void getUserIds_async(AMD_Server_getUserIds cb__, string[] names)
        {
            getUserIds_async(cb__, names, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getUserIds___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string[] names;
            names = is__.readStringSeq();
            is__.endReadEncaps();
            AMD_Server_getUserIds cb__ = new _AMD_Server_getUserIds(inS__);
            try
            {
                ((ServerOperations_)obj__).getUserIds_async(cb__, names, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void registerUser_async(AMD_Server_registerUser cb__, System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current__);
        
        public void registerUser_async(AMD_Server_registerUser cb__, System.Collections.Generic.Dictionary<UserInfo, string> info)
        {
            registerUser_async(cb__, info, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus registerUser___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            System.Collections.Generic.Dictionary<UserInfo, string> info;
            info = UserInfoMapHelper.read(is__);
            is__.endReadEncaps();
            AMD_Server_registerUser cb__ = new _AMD_Server_registerUser(inS__);
            try
            {
                ((ServerOperations_)obj__).registerUser_async(cb__, info, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void unregisterUser_async(AMD_Server_unregisterUser cb__, int userid, Ice.Current current__);
        
        public void unregisterUser_async(AMD_Server_unregisterUser cb__, int userid)
        {
            unregisterUser_async(cb__, userid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus unregisterUser___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int userid;
            userid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_unregisterUser cb__ = new _AMD_Server_unregisterUser(inS__);
            try
            {
                ((ServerOperations_)obj__).unregisterUser_async(cb__, userid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void updateRegistration_async(AMD_Server_updateRegistration cb__, int userid, System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current__);
        
        public void updateRegistration_async(AMD_Server_updateRegistration cb__, int userid, System.Collections.Generic.Dictionary<UserInfo, string> info)
        {
            updateRegistration_async(cb__, userid, info, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus updateRegistration___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int userid;
            userid = is__.readInt();
            System.Collections.Generic.Dictionary<UserInfo, string> info;
            info = UserInfoMapHelper.read(is__);
            is__.endReadEncaps();
            AMD_Server_updateRegistration cb__ = new _AMD_Server_updateRegistration(inS__);
            try
            {
                ((ServerOperations_)obj__).updateRegistration_async(cb__, userid, info, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getRegistration_async(AMD_Server_getRegistration cb__, int userid, Ice.Current current__);
        
        public void getRegistration_async(AMD_Server_getRegistration cb__, int userid)
        {
            getRegistration_async(cb__, userid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getRegistration___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int userid;
            userid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_getRegistration cb__ = new _AMD_Server_getRegistration(inS__);
            try
            {
                ((ServerOperations_)obj__).getRegistration_async(cb__, userid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getRegisteredUsers_async(AMD_Server_getRegisteredUsers cb__, string filter, Ice.Current current__);
        
        public void getRegisteredUsers_async(AMD_Server_getRegisteredUsers cb__, string filter)
        {
            getRegisteredUsers_async(cb__, filter, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getRegisteredUsers___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string filter;
            filter = is__.readString();
            is__.endReadEncaps();
            AMD_Server_getRegisteredUsers cb__ = new _AMD_Server_getRegisteredUsers(inS__);
            try
            {
                ((ServerOperations_)obj__).getRegisteredUsers_async(cb__, filter, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void verifyPassword_async(AMD_Server_verifyPassword cb__, string name, string pw, Ice.Current current__);
        
        public void verifyPassword_async(AMD_Server_verifyPassword cb__, string name, string pw)
        {
            verifyPassword_async(cb__, name, pw, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus verifyPassword___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string name;
            name = is__.readString();
            string pw;
            pw = is__.readString();
            is__.endReadEncaps();
            AMD_Server_verifyPassword cb__ = new _AMD_Server_verifyPassword(inS__);
            try
            {
                ((ServerOperations_)obj__).verifyPassword_async(cb__, name, pw, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getTexture_async(AMD_Server_getTexture cb__, int userid, Ice.Current current__);
        
        public void getTexture_async(AMD_Server_getTexture cb__, int userid)
        {
            getTexture_async(cb__, userid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getTexture___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int userid;
            userid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_getTexture cb__ = new _AMD_Server_getTexture(inS__);
            try
            {
                ((ServerOperations_)obj__).getTexture_async(cb__, userid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void setTexture_async(AMD_Server_setTexture cb__, int userid, byte[] tex, Ice.Current current__);
        
        public void setTexture_async(AMD_Server_setTexture cb__, int userid, byte[] tex)
        {
            setTexture_async(cb__, userid, tex, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus setTexture___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int userid;
            userid = is__.readInt();
            byte[] tex;
            tex = is__.readByteSeq();
            is__.endReadEncaps();
            AMD_Server_setTexture cb__ = new _AMD_Server_setTexture(inS__);
            try
            {
                ((ServerOperations_)obj__).setTexture_async(cb__, userid, tex, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getUptime_async(AMD_Server_getUptime cb__, Ice.Current current__);
        
        public void getUptime_async(AMD_Server_getUptime cb__)
        {
            getUptime_async(cb__, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getUptime___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.istr().skipEmptyEncaps();
            AMD_Server_getUptime cb__ = new _AMD_Server_getUptime(inS__);
            try
            {
                ((ServerOperations_)obj__).getUptime_async(cb__, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void updateCertificate_async(AMD_Server_updateCertificate cb__, string certificate, string privateKey, string passphrase, Ice.Current current__);
        
        public void updateCertificate_async(AMD_Server_updateCertificate cb__, string certificate, string privateKey, string passphrase)
        {
            updateCertificate_async(cb__, certificate, privateKey, passphrase, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus updateCertificate___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string certificate;
            certificate = is__.readString();
            string privateKey;
            privateKey = is__.readString();
            string passphrase;
            passphrase = is__.readString();
            is__.endReadEncaps();
            AMD_Server_updateCertificate cb__ = new _AMD_Server_updateCertificate(inS__);
            try
            {
                ((ServerOperations_)obj__).updateCertificate_async(cb__, certificate, privateKey, passphrase, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void startListening_async(AMD_Server_startListening cb__, int userid, int channelid, Ice.Current current__);
        
        public void startListening_async(AMD_Server_startListening cb__, int userid, int channelid)
        {
            startListening_async(cb__, userid, channelid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus startListening___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int userid;
            userid = is__.readInt();
            int channelid;
            channelid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_startListening cb__ = new _AMD_Server_startListening(inS__);
            try
            {
                ((ServerOperations_)obj__).startListening_async(cb__, userid, channelid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void stopListening_async(AMD_Server_stopListening cb__, int userid, int channelid, Ice.Current current__);
        
        public void stopListening_async(AMD_Server_stopListening cb__, int userid, int channelid)
        {
            stopListening_async(cb__, userid, channelid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus stopListening___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int userid;
            userid = is__.readInt();
            int channelid;
            channelid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_stopListening cb__ = new _AMD_Server_stopListening(inS__);
            try
            {
                ((ServerOperations_)obj__).stopListening_async(cb__, userid, channelid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void isListening_async(AMD_Server_isListening cb__, int userid, int channelid, Ice.Current current__);
        
        public void isListening_async(AMD_Server_isListening cb__, int userid, int channelid)
        {
            isListening_async(cb__, userid, channelid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus isListening___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int userid;
            userid = is__.readInt();
            int channelid;
            channelid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_isListening cb__ = new _AMD_Server_isListening(inS__);
            try
            {
                ((ServerOperations_)obj__).isListening_async(cb__, userid, channelid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getListeningChannels_async(AMD_Server_getListeningChannels cb__, int userid, Ice.Current current__);
        
        public void getListeningChannels_async(AMD_Server_getListeningChannels cb__, int userid)
        {
            getListeningChannels_async(cb__, userid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getListeningChannels___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int userid;
            userid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_getListeningChannels cb__ = new _AMD_Server_getListeningChannels(inS__);
            try
            {
                ((ServerOperations_)obj__).getListeningChannels_async(cb__, userid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void getListeningUsers_async(AMD_Server_getListeningUsers cb__, int channelid, Ice.Current current__);
        
        public void getListeningUsers_async(AMD_Server_getListeningUsers cb__, int channelid)
        {
            getListeningUsers_async(cb__, channelid, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus getListeningUsers___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int channelid;
            channelid = is__.readInt();
            is__.endReadEncaps();
            AMD_Server_getListeningUsers cb__ = new _AMD_Server_getListeningUsers(inS__);
            try
            {
                ((ServerOperations_)obj__).getListeningUsers_async(cb__, channelid, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        public abstract void sendWelcomeMessage_async(AMD_Server_sendWelcomeMessage cb__, int[] receiverUserIDs, Ice.Current current__);
        
        public void sendWelcomeMessage_async(AMD_Server_sendWelcomeMessage cb__, int[] receiverUserIDs)
        {
            sendWelcomeMessage_async(cb__, receiverUserIDs, Ice.ObjectImpl.defaultCurrent);
        }
        
        public static Ice.DispatchStatus sendWelcomeMessage___(Server obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int[] receiverUserIDs;
            receiverUserIDs = is__.readIntSeq();
            is__.endReadEncaps();
            AMD_Server_sendWelcomeMessage cb__ = new _AMD_Server_sendWelcomeMessage(inS__);
            try
            {
                ((ServerOperations_)obj__).sendWelcomeMessage_async(cb__, receiverUserIDs, current__);
            }
            catch(System.Exception ex)
            {
                cb__.ice_exception(ex);
            }
            return Ice.DispatchStatus.DispatchAsync;
        }
        
        private static string[] all__ =
        {
            "addCallback",
            "addChannel",
            "addContextCallback",
            "addUserToGroup",
            "delete",
            "effectivePermissions",
            "getACL",
            "getAllConf",
            "getBans",
            "getCertificateList",
            "getChannelState",
            "getChannels",
            "getConf",
            "getListeningChannels",
            "getListeningUsers",
            "getLog",
            "getLogLen",
            "getRegisteredUsers",
            "getRegistration",
            "getState",
            "getTexture",
            "getTree",
            "getUptime",
            "getUserIds",
            "getUserNames",
            "getUsers",
            "hasPermission",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping",
            "id",
            "isListening",
            "isRunning",
            "kickUser",
            "redirectWhisperGroup",
            "registerUser",
            "removeCallback",
            "removeChannel",
            "removeContextCallback",
            "removeUserFromGroup",
            "sendMessage",
            "sendMessageChannel",
            "sendWelcomeMessage",
            "setACL",
            "setAuthenticator",
            "setBans",
            "setChannelState",
            "setConf",
            "setState",
            "setSuperuserPassword",
            "setTexture",
            "start",
            "startListening",
            "stop",
            "stopListening",
            "unregisterUser",
            "updateCertificate",
            "updateRegistration",
            "verifyPassword"
        };
        
        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            
            switch(pos)
            {
                case 0:
                {
                    return addCallback___(this, inS__, current__);
                }
                case 1:
                {
                    return addChannel___(this, inS__, current__);
                }
                case 2:
                {
                    return addContextCallback___(this, inS__, current__);
                }
                case 3:
                {
                    return addUserToGroup___(this, inS__, current__);
                }
                case 4:
                {
                    return delete___(this, inS__, current__);
                }
                case 5:
                {
                    return effectivePermissions___(this, inS__, current__);
                }
                case 6:
                {
                    return getACL___(this, inS__, current__);
                }
                case 7:
                {
                    return getAllConf___(this, inS__, current__);
                }
                case 8:
                {
                    return getBans___(this, inS__, current__);
                }
                case 9:
                {
                    return getCertificateList___(this, inS__, current__);
                }
                case 10:
                {
                    return getChannelState___(this, inS__, current__);
                }
                case 11:
                {
                    return getChannels___(this, inS__, current__);
                }
                case 12:
                {
                    return getConf___(this, inS__, current__);
                }
                case 13:
                {
                    return getListeningChannels___(this, inS__, current__);
                }
                case 14:
                {
                    return getListeningUsers___(this, inS__, current__);
                }
                case 15:
                {
                    return getLog___(this, inS__, current__);
                }
                case 16:
                {
                    return getLogLen___(this, inS__, current__);
                }
                case 17:
                {
                    return getRegisteredUsers___(this, inS__, current__);
                }
                case 18:
                {
                    return getRegistration___(this, inS__, current__);
                }
                case 19:
                {
                    return getState___(this, inS__, current__);
                }
                case 20:
                {
                    return getTexture___(this, inS__, current__);
                }
                case 21:
                {
                    return getTree___(this, inS__, current__);
                }
                case 22:
                {
                    return getUptime___(this, inS__, current__);
                }
                case 23:
                {
                    return getUserIds___(this, inS__, current__);
                }
                case 24:
                {
                    return getUserNames___(this, inS__, current__);
                }
                case 25:
                {
                    return getUsers___(this, inS__, current__);
                }
                case 26:
                {
                    return hasPermission___(this, inS__, current__);
                }
                case 27:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 28:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 29:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 30:
                {
                    return ice_ping___(this, inS__, current__);
                }
                case 31:
                {
                    return id___(this, inS__, current__);
                }
                case 32:
                {
                    return isListening___(this, inS__, current__);
                }
                case 33:
                {
                    return isRunning___(this, inS__, current__);
                }
                case 34:
                {
                    return kickUser___(this, inS__, current__);
                }
                case 35:
                {
                    return redirectWhisperGroup___(this, inS__, current__);
                }
                case 36:
                {
                    return registerUser___(this, inS__, current__);
                }
                case 37:
                {
                    return removeCallback___(this, inS__, current__);
                }
                case 38:
                {
                    return removeChannel___(this, inS__, current__);
                }
                case 39:
                {
                    return removeContextCallback___(this, inS__, current__);
                }
                case 40:
                {
                    return removeUserFromGroup___(this, inS__, current__);
                }
                case 41:
                {
                    return sendMessage___(this, inS__, current__);
                }
                case 42:
                {
                    return sendMessageChannel___(this, inS__, current__);
                }
                case 43:
                {
                    return sendWelcomeMessage___(this, inS__, current__);
                }
                case 44:
                {
                    return setACL___(this, inS__, current__);
                }
                case 45:
                {
                    return setAuthenticator___(this, inS__, current__);
                }
                case 46:
                {
                    return setBans___(this, inS__, current__);
                }
                case 47:
                {
                    return setChannelState___(this, inS__, current__);
                }
                case 48:
                {
                    return setConf___(this, inS__, current__);
                }
                case 49:
                {
                    return setState___(this, inS__, current__);
                }
                case 50:
                {
                    return setSuperuserPassword___(this, inS__, current__);
                }
                case 51:
                {
                    return setTexture___(this, inS__, current__);
                }
                case 52:
                {
                    return start___(this, inS__, current__);
                }
                case 53:
                {
                    return startListening___(this, inS__, current__);
                }
                case 54:
                {
                    return stop___(this, inS__, current__);
                }
                case 55:
                {
                    return stopListening___(this, inS__, current__);
                }
                case 56:
                {
                    return unregisterUser___(this, inS__, current__);
                }
                case 57:
                {
                    return updateCertificate___(this, inS__, current__);
                }
                case 58:
                {
                    return updateRegistration___(this, inS__, current__);
                }
                case 59:
                {
                    return verifyPassword___(this, inS__, current__);
                }
            }
            
            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }
        #endregion
        
        #region Marshaling support
        
        public override void write__(IceInternal.BasicStream os__)
        {
            os__.writeTypeId(ice_staticId());
            os__.startWriteSlice();
            // Slice Murmur::Server
            os__.endWriteSlice();
            base.write__(os__);
        }
        
        public override void read__(IceInternal.BasicStream is__, bool rid__)
        {
            if(rid__)
            {
                is__.readTypeId();
            }
            is__.startReadSlice();
            // Slice Murmur::Server
            is__.endReadSlice();
            base.read__(is__, true);
        }
        
        public override void write__(Ice.OutputStream outS__)
        {
            Ice.MarshalException ex = new Ice.MarshalException();
            ex.reason = "type Murmur::Server was not generated with stream support";
            throw ex;
        }
        
        public override void read__(Ice.InputStream inS__, bool rid__)
        {
            Ice.MarshalException ex = new Ice.MarshalException();
            ex.reason = "type Murmur::Server was not generated with stream support";
            throw ex;
        }
        #endregion
    }
}
