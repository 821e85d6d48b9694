namespace Murmur
{

    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerOperations_
    {
        void isRunning_async(AMD_Server_isRunning cb__, Ice.Current current__);

        void start_async(AMD_Server_start cb__, Ice.Current current__);

        void stop_async(AMD_Server_stop cb__, Ice.Current current__);

        void delete_async(AMD_Server_delete cb__, Ice.Current current__);

        void id_async(AMD_Server_id cb__, Ice.Current current__);

        void addCallback_async(AMD_Server_addCallback cb__, ServerCallbackPrx cb, Ice.Current current__);

        void removeCallback_async(AMD_Server_removeCallback cb__, ServerCallbackPrx cb, Ice.Current current__);

        void setAuthenticator_async(AMD_Server_setAuthenticator cb__, ServerAuthenticatorPrx auth, Ice.Current current__);

        void getConf_async(AMD_Server_getConf cb__, string key, Ice.Current current__);

        void getAllConf_async(AMD_Server_getAllConf cb__, Ice.Current current__);

        void setConf_async(AMD_Server_setConf cb__, string key, string value, Ice.Current current__);

        void setSuperuserPassword_async(AMD_Server_setSuperuserPassword cb__, string pw, Ice.Current current__);

        void getLog_async(AMD_Server_getLog cb__, int first, int last, Ice.Current current__);

        void getLogLen_async(AMD_Server_getLogLen cb__, Ice.Current current__);

        void getUsers_async(AMD_Server_getUsers cb__, Ice.Current current__);

        void getChannels_async(AMD_Server_getChannels cb__, Ice.Current current__);

        void getCertificateList_async(AMD_Server_getCertificateList cb__, int session, Ice.Current current__);

        void getTree_async(AMD_Server_getTree cb__, Ice.Current current__);

        void getBans_async(AMD_Server_getBans cb__, Ice.Current current__);

        void setBans_async(AMD_Server_setBans cb__, Ban[] bans, Ice.Current current__);

        void kickUser_async(AMD_Server_kickUser cb__, int session, string reason, Ice.Current current__);

        void getState_async(AMD_Server_getState cb__, int session, Ice.Current current__);

        void setState_async(AMD_Server_setState cb__, User state, Ice.Current current__);

        void sendMessage_async(AMD_Server_sendMessage cb__, int session, string text, Ice.Current current__);

        void hasPermission_async(AMD_Server_hasPermission cb__, int session, int channelid, int perm, Ice.Current current__);

        void effectivePermissions_async(AMD_Server_effectivePermissions cb__, int session, int channelid, Ice.Current current__);

        void addContextCallback_async(AMD_Server_addContextCallback cb__, int session, string action, string text, ServerContextCallbackPrx cb, int ctx, Ice.Current current__);

        void removeContextCallback_async(AMD_Server_removeContextCallback cb__, ServerContextCallbackPrx cb, Ice.Current current__);

        void getChannelState_async(AMD_Server_getChannelState cb__, int channelid, Ice.Current current__);

        void setChannelState_async(AMD_Server_setChannelState cb__, Channel state, Ice.Current current__);

        void removeChannel_async(AMD_Server_removeChannel cb__, int channelid, Ice.Current current__);

        void addChannel_async(AMD_Server_addChannel cb__, string name, int parent, Ice.Current current__);

        void sendMessageChannel_async(AMD_Server_sendMessageChannel cb__, int channelid, bool tree, string text, Ice.Current current__);

        void getACL_async(AMD_Server_getACL cb__, int channelid, Ice.Current current__);

        void setACL_async(AMD_Server_setACL cb__, int channelid, ACL[] acls, Group[] groups, bool inherit, Ice.Current current__);

        void addUserToGroup_async(AMD_Server_addUserToGroup cb__, int channelid, int session, string group, Ice.Current current__);

        void removeUserFromGroup_async(AMD_Server_removeUserFromGroup cb__, int channelid, int session, string group, Ice.Current current__);

        void redirectWhisperGroup_async(AMD_Server_redirectWhisperGroup cb__, int session, string source, string target, Ice.Current current__);

        void getUserNames_async(AMD_Server_getUserNames cb__, int[] ids, Ice.Current current__);

        void getUserIds_async(AMD_Server_getUserIds cb__, string[] names, Ice.Current current__);

        void registerUser_async(AMD_Server_registerUser cb__, Dictionary<UserInfo, string> info, Ice.Current current__);

        void unregisterUser_async(AMD_Server_unregisterUser cb__, int userid, Ice.Current current__);

        void updateRegistration_async(AMD_Server_updateRegistration cb__, int userid, Dictionary<UserInfo, string> info, Ice.Current current__);

        void getRegistration_async(AMD_Server_getRegistration cb__, int userid, Ice.Current current__);

        void getRegisteredUsers_async(AMD_Server_getRegisteredUsers cb__, string filter, Ice.Current current__);

        void verifyPassword_async(AMD_Server_verifyPassword cb__, string name, string pw, Ice.Current current__);

        void getTexture_async(AMD_Server_getTexture cb__, int userid, Ice.Current current__);

        void setTexture_async(AMD_Server_setTexture cb__, int userid, byte[] tex, Ice.Current current__);

        void getUptime_async(AMD_Server_getUptime cb__, Ice.Current current__);

        void updateCertificate_async(AMD_Server_updateCertificate cb__, string certificate, string privateKey, string passphrase, Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerOperationsNC_
    {
        void isRunning_async(AMD_Server_isRunning cb__);

        void start_async(AMD_Server_start cb__);

        void stop_async(AMD_Server_stop cb__);

        void delete_async(AMD_Server_delete cb__);

        void id_async(AMD_Server_id cb__);

        void addCallback_async(AMD_Server_addCallback cb__, ServerCallbackPrx cb);

        void removeCallback_async(AMD_Server_removeCallback cb__, ServerCallbackPrx cb);

        void setAuthenticator_async(AMD_Server_setAuthenticator cb__, ServerAuthenticatorPrx auth);

        void getConf_async(AMD_Server_getConf cb__, string key);

        void getAllConf_async(AMD_Server_getAllConf cb__);

        void setConf_async(AMD_Server_setConf cb__, string key, string value);

        void setSuperuserPassword_async(AMD_Server_setSuperuserPassword cb__, string pw);

        void getLog_async(AMD_Server_getLog cb__, int first, int last);

        void getLogLen_async(AMD_Server_getLogLen cb__);

        void getUsers_async(AMD_Server_getUsers cb__);

        void getChannels_async(AMD_Server_getChannels cb__);

        void getCertificateList_async(AMD_Server_getCertificateList cb__, int session);

        void getTree_async(AMD_Server_getTree cb__);

        void getBans_async(AMD_Server_getBans cb__);

        void setBans_async(AMD_Server_setBans cb__, Ban[] bans);

        void kickUser_async(AMD_Server_kickUser cb__, int session, string reason);

        void getState_async(AMD_Server_getState cb__, int session);

        void setState_async(AMD_Server_setState cb__, User state);

        void sendMessage_async(AMD_Server_sendMessage cb__, int session, string text);

        void hasPermission_async(AMD_Server_hasPermission cb__, int session, int channelid, int perm);

        void effectivePermissions_async(AMD_Server_effectivePermissions cb__, int session, int channelid);

        void addContextCallback_async(AMD_Server_addContextCallback cb__, int session, string action, string text, ServerContextCallbackPrx cb, int ctx);

        void removeContextCallback_async(AMD_Server_removeContextCallback cb__, ServerContextCallbackPrx cb);

        void getChannelState_async(AMD_Server_getChannelState cb__, int channelid);

        void setChannelState_async(AMD_Server_setChannelState cb__, Channel state);

        void removeChannel_async(AMD_Server_removeChannel cb__, int channelid);

        void addChannel_async(AMD_Server_addChannel cb__, string name, int parent);

        void sendMessageChannel_async(AMD_Server_sendMessageChannel cb__, int channelid, bool tree, string text);

        void getACL_async(AMD_Server_getACL cb__, int channelid);

        void setACL_async(AMD_Server_setACL cb__, int channelid, ACL[] acls, Group[] groups, bool inherit);

        void addUserToGroup_async(AMD_Server_addUserToGroup cb__, int channelid, int session, string group);

        void removeUserFromGroup_async(AMD_Server_removeUserFromGroup cb__, int channelid, int session, string group);

        void redirectWhisperGroup_async(AMD_Server_redirectWhisperGroup cb__, int session, string source, string target);

        void getUserNames_async(AMD_Server_getUserNames cb__, int[] ids);

        void getUserIds_async(AMD_Server_getUserIds cb__, string[] names);

        void registerUser_async(AMD_Server_registerUser cb__, Dictionary<UserInfo, string> info);

        void unregisterUser_async(AMD_Server_unregisterUser cb__, int userid);

        void updateRegistration_async(AMD_Server_updateRegistration cb__, int userid, Dictionary<UserInfo, string> info);

        void getRegistration_async(AMD_Server_getRegistration cb__, int userid);

        void getRegisteredUsers_async(AMD_Server_getRegisteredUsers cb__, string filter);

        void verifyPassword_async(AMD_Server_verifyPassword cb__, string name, string pw);

        void getTexture_async(AMD_Server_getTexture cb__, int userid);

        void setTexture_async(AMD_Server_setTexture cb__, int userid, byte[] tex);

        void getUptime_async(AMD_Server_getUptime cb__);

        void updateCertificate_async(AMD_Server_updateCertificate cb__, string certificate, string privateKey, string passphrase);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerCallbackPrx : Ice.ObjectPrx
    {

        void userConnected(User state);

        void userConnected(User state, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ServerCallback_userConnected> begin_userConnected(User state);

        Ice.AsyncResult<Callback_ServerCallback_userConnected> begin_userConnected(User state, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_userConnected(User state, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_userConnected(User state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_userConnected(Ice.AsyncResult r__);

        void userDisconnected(User state);

        void userDisconnected(User state, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ServerCallback_userDisconnected> begin_userDisconnected(User state);

        Ice.AsyncResult<Callback_ServerCallback_userDisconnected> begin_userDisconnected(User state, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_userDisconnected(User state, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_userDisconnected(User state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_userDisconnected(Ice.AsyncResult r__);

        void userStateChanged(User state);

        void userStateChanged(User state, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ServerCallback_userStateChanged> begin_userStateChanged(User state);

        Ice.AsyncResult<Callback_ServerCallback_userStateChanged> begin_userStateChanged(User state, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_userStateChanged(User state, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_userStateChanged(User state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_userStateChanged(Ice.AsyncResult r__);

        void userTextMessage(User state, TextMessage message);

        void userTextMessage(User state, TextMessage message, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ServerCallback_userTextMessage> begin_userTextMessage(User state, TextMessage message);

        Ice.AsyncResult<Callback_ServerCallback_userTextMessage> begin_userTextMessage(User state, TextMessage message, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_userTextMessage(User state, TextMessage message, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_userTextMessage(User state, TextMessage message, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_userTextMessage(Ice.AsyncResult r__);

        void channelCreated(Channel state);

        void channelCreated(Channel state, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ServerCallback_channelCreated> begin_channelCreated(Channel state);

        Ice.AsyncResult<Callback_ServerCallback_channelCreated> begin_channelCreated(Channel state, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_channelCreated(Channel state, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_channelCreated(Channel state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_channelCreated(Ice.AsyncResult r__);

        void channelRemoved(Channel state);

        void channelRemoved(Channel state, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ServerCallback_channelRemoved> begin_channelRemoved(Channel state);

        Ice.AsyncResult<Callback_ServerCallback_channelRemoved> begin_channelRemoved(Channel state, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_channelRemoved(Channel state, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_channelRemoved(Channel state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_channelRemoved(Ice.AsyncResult r__);

        void channelStateChanged(Channel state);

        void channelStateChanged(Channel state, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ServerCallback_channelStateChanged> begin_channelStateChanged(Channel state);

        Ice.AsyncResult<Callback_ServerCallback_channelStateChanged> begin_channelStateChanged(Channel state, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_channelStateChanged(Channel state, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_channelStateChanged(Channel state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_channelStateChanged(Ice.AsyncResult r__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerContextCallbackPrx : Ice.ObjectPrx
    {

        void contextAction(string action, User usr, int session, int channelid);

        void contextAction(string action, User usr, int session, int channelid, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ServerContextCallback_contextAction> begin_contextAction(string action, User usr, int session, int channelid);

        Ice.AsyncResult<Callback_ServerContextCallback_contextAction> begin_contextAction(string action, User usr, int session, int channelid, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_contextAction(string action, User usr, int session, int channelid, Ice.AsyncCallback cb__, object cookie__);

        Ice.AsyncResult begin_contextAction(string action, User usr, int session, int channelid, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        void end_contextAction(Ice.AsyncResult r__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerContextCallbackOperations_
    {
        void contextAction(string action, User usr, int session, int channelid, Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerContextCallbackOperationsNC_
    {
        void contextAction(string action, User usr, int session, int channelid);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerDel_ : Ice.ObjectDel_
    {
        bool isRunning(Dictionary<string, string> context__);

        void start(Dictionary<string, string> context__);

        void stop(Dictionary<string, string> context__);

        void delete(Dictionary<string, string> context__);

        int id(Dictionary<string, string> context__);

        void addCallback(ServerCallbackPrx cb, Dictionary<string, string> context__);

        void removeCallback(ServerCallbackPrx cb, Dictionary<string, string> context__);

        void setAuthenticator(ServerAuthenticatorPrx auth, Dictionary<string, string> context__);

        string getConf(string key, Dictionary<string, string> context__);

        Dictionary<string, string> getAllConf(Dictionary<string, string> context__);

        void setConf(string key, string value, Dictionary<string, string> context__);

        void setSuperuserPassword(string pw, Dictionary<string, string> context__);

        LogEntry[] getLog(int first, int last, Dictionary<string, string> context__);

        int getLogLen(Dictionary<string, string> context__);

        Dictionary<int, User> getUsers(Dictionary<string, string> context__);

        Dictionary<int, Channel> getChannels(Dictionary<string, string> context__);

        byte[][] getCertificateList(int session, Dictionary<string, string> context__);

        Tree getTree(Dictionary<string, string> context__);

        Ban[] getBans(Dictionary<string, string> context__);

        void setBans(Ban[] bans, Dictionary<string, string> context__);

        void kickUser(int session, string reason, Dictionary<string, string> context__);

        User getState(int session, Dictionary<string, string> context__);

        void setState(User state, Dictionary<string, string> context__);

        void sendMessage(int session, string text, Dictionary<string, string> context__);

        bool hasPermission(int session, int channelid, int perm, Dictionary<string, string> context__);

        int effectivePermissions(int session, int channelid, Dictionary<string, string> context__);

        void addContextCallback(int session, string action, string text, ServerContextCallbackPrx cb, int ctx, Dictionary<string, string> context__);

        void removeContextCallback(ServerContextCallbackPrx cb, Dictionary<string, string> context__);

        Channel getChannelState(int channelid, Dictionary<string, string> context__);

        void setChannelState(Channel state, Dictionary<string, string> context__);

        void removeChannel(int channelid, Dictionary<string, string> context__);

        int addChannel(string name, int parent, Dictionary<string, string> context__);

        void sendMessageChannel(int channelid, bool tree, string text, Dictionary<string, string> context__);

        void getACL(int channelid, out ACL[] acls, out Group[] groups, out bool inherit, Dictionary<string, string> context__);

        void setACL(int channelid, ACL[] acls, Group[] groups, bool inherit, Dictionary<string, string> context__);

        void addUserToGroup(int channelid, int session, string group, Dictionary<string, string> context__);

        void removeUserFromGroup(int channelid, int session, string group, Dictionary<string, string> context__);

        void redirectWhisperGroup(int session, string source, string target, Dictionary<string, string> context__);

        Dictionary<int, string> getUserNames(int[] ids, Dictionary<string, string> context__);

        Dictionary<string, int> getUserIds(string[] names, Dictionary<string, string> context__);

        int registerUser(Dictionary<UserInfo, string> info, Dictionary<string, string> context__);

        void unregisterUser(int userid, Dictionary<string, string> context__);

        void updateRegistration(int userid, Dictionary<UserInfo, string> info, Dictionary<string, string> context__);

        Dictionary<UserInfo, string> getRegistration(int userid, Dictionary<string, string> context__);

        Dictionary<int, string> getRegisteredUsers(string filter, Dictionary<string, string> context__);

        int verifyPassword(string name, string pw, Dictionary<string, string> context__);

        byte[] getTexture(int userid, Dictionary<string, string> context__);

        void setTexture(int userid, byte[] tex, Dictionary<string, string> context__);

        int getUptime(Dictionary<string, string> context__);

        void updateCertificate(string certificate, string privateKey, string passphrase, Dictionary<string, string> context__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerContextCallbackDel_ : Ice.ObjectDel_
    {
        void contextAction(string action, User usr, int session, int channelid, Dictionary<string, string> context__);
    }
}
