using System.Runtime.InteropServices;
using Ice;
namespace Murmur
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx, Ice.ObjectPrx
    {
        private const string __addCallback_name = "addCallback";
        public void addCallback(ServerCallbackPrx cb)
        {
            addCallback(cb, null, false);
        }

        public void addCallback(ServerCallbackPrx cb, System.Collections.Generic.Dictionary<string, string> context__)
        {
            addCallback(cb, context__, true);
        }

        private void addCallback(ServerCallbackPrx cb, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__addCallback_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    del__.addCallback(cb, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(del_, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __addChannel_name = "addChannel";
        public int addChannel(string name, int parent)
        {
            return addChannel(name, parent, null, false);
        }

        public int addChannel(string name, int parent, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return addChannel(name, parent, context__, true);
        }

        private int addChannel(string name, int parent, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__addChannel_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.addChannel(name, parent, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(del_, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __addContextCallback_name = "addContextCallback";
        public void addContextCallback(int session, string action, string text, ServerContextCallbackPrx cb, int ctx)
        {
            addContextCallback(session, action, text, cb, ctx, null, false);
        }

        public void addContextCallback(int session, string action, string text, ServerContextCallbackPrx cb, int ctx, System.Collections.Generic.Dictionary<string, string> context__)
        {
            addContextCallback(session, action, text, cb, ctx, context__, true);
        }

        private void addContextCallback(int session, string action, string text, ServerContextCallbackPrx cb, int ctx, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__addContextCallback_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    del__.addContextCallback(session, action, text, cb, ctx, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(del_, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __addUserToGroup_name = "addUserToGroup";
        public void addUserToGroup(int channelid, int session, string group)
        {
            addUserToGroup(channelid, session, group, null, false);
        }

        public void addUserToGroup(int channelid, int session, string group, System.Collections.Generic.Dictionary<string, string> context__)
        {
            addUserToGroup(channelid, session, group, context__, true);
        }

        private void addUserToGroup(int channelid, int session, string group, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__addUserToGroup_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    del__.addUserToGroup(channelid, session, group, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __delete_name = "delete";
        public void delete()
        {
            delete(null, false);
        }

        public void delete(System.Collections.Generic.Dictionary<string, string> context__)
        {
            delete(context__, true);
        }

        private void delete(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__delete_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    del__.delete(context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(del_, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getACL_name = "getACL";
        public void getACL(int channelid, out ACL[] acls, out Group[] groups, out bool inherit)
        {
            getACL(channelid, out acls, out groups, out inherit, null, false);
        }

        public void getACL(int channelid, out ACL[] acls, out Group[] groups, out bool inherit, System.Collections.Generic.Dictionary<string, string> context__)
        {
            getACL(channelid, out acls, out groups, out inherit, context__, true);
        }

        private void getACL(int channelid, out ACL[] acls, out Group[] groups, out bool inherit, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getACL_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    del__.getACL(channelid, out acls, out groups, out inherit, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getAllConf_name = "getAllConf";
        public System.Collections.Generic.Dictionary<string, string> getAllConf()
        {
            return getAllConf(null, false);
        }

        public System.Collections.Generic.Dictionary<string, string> getAllConf(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getAllConf(context__, true);
        }

        private System.Collections.Generic.Dictionary<string, string> getAllConf(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getAllConf_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getAllConf(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getBans_name = "getBans";
        public Ban[] getBans()
        {
            return getBans(null, false);
        }

        public Ban[] getBans(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getBans(context__, true);
        }

        private Ban[] getBans(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getBans_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getBans(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getCertificateList_name = "getCertificateList";
        public byte[][] getCertificateList(int session)
        {
            return getCertificateList(session, null, false);
        }

        public byte[][] getCertificateList(int session, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getCertificateList(session, context__, true);
        }

        private byte[][] getCertificateList(int session, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getCertificateList_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getCertificateList(session, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getChannelState_name = "getChannelState";
        public Channel getChannelState(int channelid)
        {
            return getChannelState(channelid, null, false);
        }

        public Channel getChannelState(int channelid, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getChannelState(channelid, context__, true);
        }

        private Channel getChannelState(int channelid, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getChannelState_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getChannelState(channelid, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getChannels_name = "getChannels";
        public System.Collections.Generic.Dictionary<int, Channel> getChannels()
        {
            return getChannels(null, false);
        }

        public System.Collections.Generic.Dictionary<int, Channel> getChannels(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getChannels(context__, true);
        }

        private System.Collections.Generic.Dictionary<int, Channel> getChannels(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getChannels_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getChannels(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getConf_name = "getConf";
        public string getConf(string key)
        {
            return getConf(key, null, false);
        }

        public string getConf(string key, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getConf(key, context__, true);
        }

        private string getConf(string key, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getConf_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getConf(key, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getLog_name = "getLog";
        public LogEntry[] getLog(int first, int last)
        {
            return getLog(first, last, null, false);
        }

        public LogEntry[] getLog(int first, int last, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getLog(first, last, context__, true);
        }

        private LogEntry[] getLog(int first, int last, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getLog_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getLog(first, last, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getRegisteredUsers_name = "getRegisteredUsers";
        public System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter)
        {
            return getRegisteredUsers(filter, null, false);
        }

        public System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getRegisteredUsers(filter, context__, true);
        }

        private System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getRegisteredUsers_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getRegisteredUsers(filter, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getRegistration_name = "getRegistration";
        public System.Collections.Generic.Dictionary<UserInfo, string> getRegistration(int userid)
        {
            return getRegistration(userid, null, false);
        }

        public System.Collections.Generic.Dictionary<UserInfo, string> getRegistration(int userid, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getRegistration(userid, context__, true);
        }

        private System.Collections.Generic.Dictionary<UserInfo, string> getRegistration(int userid, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getRegistration_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getRegistration(userid, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getState_name = "getState";
        public User getState(int session)
        {
            return getState(session, null, false);
        }

        public User getState(int session, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getState(session, context__, true);
        }

        private User getState(int session, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getState_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getState(session, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getTexture_name = "getTexture";
        public byte[] getTexture(int userid)
        {
            return getTexture(userid, null, false);
        }

        public byte[] getTexture(int userid, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getTexture(userid, context__, true);
        }

        private byte[] getTexture(int userid, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getTexture_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getTexture(userid, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getTree_name = "getTree";
        public Tree getTree()
        {
            return getTree(null, false);
        }

        public Tree getTree(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getTree(context__, true);
        }

        private Tree getTree(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getTree_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getTree(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getUptime_name = "getUptime";
        public int getUptime()
        {
            return getUptime(null, false);
        }

        public int getUptime(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getUptime(context__, true);
        }

        private int getUptime(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getUptime_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getUptime(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getUserIds_name = "getUserIds";
        public System.Collections.Generic.Dictionary<string, int> getUserIds(string[] names)
        {
            return getUserIds(names, null, false);
        }

        public System.Collections.Generic.Dictionary<string, int> getUserIds(string[] names, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getUserIds(names, context__, true);
        }

        private System.Collections.Generic.Dictionary<string, int> getUserIds(string[] names, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getUserIds_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getUserIds(names, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getUserNames_name = "getUserNames";
        public System.Collections.Generic.Dictionary<int, string> getUserNames(int[] ids)
        {
            return getUserNames(ids, null, false);
        }

        public System.Collections.Generic.Dictionary<int, string> getUserNames(int[] ids, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getUserNames(ids, context__, true);
        }

        private System.Collections.Generic.Dictionary<int, string> getUserNames(int[] ids, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getUserNames_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getUserNames(ids, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __getUsers_name = "getUsers";
        public System.Collections.Generic.Dictionary<int, User> getUsers()
        {
            return getUsers(null, false);
        }

        public System.Collections.Generic.Dictionary<int, User> getUsers(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return getUsers(context__, true);
        }

        private System.Collections.Generic.Dictionary<int, User> getUsers(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__getUsers_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.getUsers(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __hasPermission_name = "hasPermission";
        public bool hasPermission(int session, int channelid, int perm)
        {
            return hasPermission(session, channelid, perm, null, false);
        }

        public bool hasPermission(int session, int channelid, int perm, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return hasPermission(session, channelid, perm, context__, true);
        }

        private bool hasPermission(int session, int channelid, int perm, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__hasPermission_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.hasPermission(session, channelid, perm, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(del_, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __id_name = "id";
        public int id()
        {
            return id(null, false);
        }

        public int id(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return id(context__, true);
        }

        private int id(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__(__id_name);
                    del_ = getDelegate__(false);
                    ServerDel_ del__ = (ServerDel_)del_;
                    return del__.id(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, true, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, true, ref cnt);
                }
            }
        }

        private const string __isRunning_name = "isRunning";
        public bool isRunning()
        {
            return isRunning(null, false);
        }

        public bool isRunning(System.Collections.Generic.Dictionary<string, string> context__)
        {
            return isRunning(context__, true);
        }

        private const string __kickUser_name = "kickUser";
        private const string __redirectWhisperGroup_name = "redirectWhisperGroup";
        private const string __registerUser_name = "registerUser";
        private const string __removeCallback_name = "removeCallback";
        private const string __removeChannel_name = "removeChannel";
        private const string __removeContextCallback_name = "removeContextCallback";
        private const string __removeUserFromGroup_name = "removeUserFromGroup";
        private const string __sendMessage_name = "sendMessage";
        private const string __sendMessageChannel_name = "sendMessageChannel";
        private const string __setACL_name = "setACL";
        private const string __setAuthenticator_name = "setAuthenticator";
        private const string __setBans_name = "setBans";
        private const string __setChannelState_name = "setChannelState";
        private const string __setConf_name = "setConf";
        private const string __setState_name = "setState";
        private const string __setSuperuserPassword_name = "setSuperuserPassword";
        private const string __setTexture_name = "setTexture";
        private const string __start_name = "start";
        private const string __stop_name = "stop";
        private const string __unregisterUser_name = "unregisterUser";
        private const string __updateRegistration_name = "updateRegistration";
        private const string __verifyPassword_name = "verifyPassword";
    }
}
