namespace Murmur
{

using System.Collections.Generic;

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public enum ChannelInfo
{
    ChannelDescription,
    ChannelPosition
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_kickUser();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_isRunning(bool ret__);

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_registerUser(int ret__);

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_verifyPassword(int ret__);

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_getUsers(System.Collections.Generic.Dictionary<int, User> ret__);

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_hasPermission(bool ret__);

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_id(int ret__);

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_setConf();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_setBans();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_updateRegistration();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_sendMessage();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_sendMessageChannel();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_setChannelState();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_redirectWhisperGroup();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_setAuthenticator();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_unregisterUser();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_setACL();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_removeContextCallback();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_start();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_stop();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_removeChannel();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_removeUserFromGroup();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_removeCallback();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_setTexture();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_setState();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public delegate void Callback_Server_setSuperuserPassword();

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface MetaCallbackPrx : Ice.ObjectPrx
{
    void started(ServerPrx srv);
    void started(ServerPrx srv, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_MetaCallback_started> begin_started(ServerPrx srv);
    Ice.AsyncResult<Murmur.Callback_MetaCallback_started> begin_started(ServerPrx srv, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_started(ServerPrx srv, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_started(ServerPrx srv, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_started(Ice.AsyncResult r__);
    void stopped(ServerPrx srv);
    void stopped(ServerPrx srv, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_MetaCallback_stopped> begin_stopped(ServerPrx srv);
    Ice.AsyncResult<Murmur.Callback_MetaCallback_stopped> begin_stopped(ServerPrx srv, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_stopped(ServerPrx srv, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_stopped(ServerPrx srv, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_stopped(Ice.AsyncResult r__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface MetaCallbackOperations_
{
    void started(ServerPrx srv, Ice.Current current__);
    void stopped(ServerPrx srv, Ice.Current current__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface MetaCallbackOperationsNC_
{
    void started(ServerPrx srv);
    void stopped(ServerPrx srv);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface MetaCallbackDel_ : Ice.ObjectDel_
{
    void started(ServerPrx srv, Dictionary<string, string> context__);
    void stopped(ServerPrx srv, Dictionary<string, string> context__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface MetaPrx : Ice.ObjectPrx
{
    ServerPrx getServer(int id);
    ServerPrx getServer(int id, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_Meta_getServer> begin_getServer(int id);
    Ice.AsyncResult<Murmur.Callback_Meta_getServer> begin_getServer(int id, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_getServer(int id, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_getServer(int id, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    ServerPrx end_getServer(Ice.AsyncResult r__);
    ServerPrx newServer();
    ServerPrx newServer(Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_Meta_newServer> begin_newServer();
    Ice.AsyncResult<Murmur.Callback_Meta_newServer> begin_newServer(Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_newServer(Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_newServer(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    ServerPrx end_newServer(Ice.AsyncResult r__);
    ServerPrx[] getBootedServers();
    ServerPrx[] getBootedServers(Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_Meta_getBootedServers> begin_getBootedServers();
    Ice.AsyncResult<Murmur.Callback_Meta_getBootedServers> begin_getBootedServers(Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_getBootedServers(Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_getBootedServers(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    ServerPrx[] end_getBootedServers(Ice.AsyncResult r__);
    ServerPrx[] getAllServers();
    ServerPrx[] getAllServers(Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_Meta_getAllServers> begin_getAllServers();
    Ice.AsyncResult<Murmur.Callback_Meta_getAllServers> begin_getAllServers(Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_getAllServers(Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_getAllServers(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    ServerPrx[] end_getAllServers(Ice.AsyncResult r__);
    Dictionary<string, string> getDefaultConf();
    Dictionary<string, string> getDefaultConf(Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_Meta_getDefaultConf> begin_getDefaultConf();
    Ice.AsyncResult<Murmur.Callback_Meta_getDefaultConf> begin_getDefaultConf(Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_getDefaultConf(Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_getDefaultConf(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    Dictionary<string, string> end_getDefaultConf(Ice.AsyncResult r__);
    void getVersion(out int major, out int minor, out int patch, out string text);
    void getVersion(out int major, out int minor, out int patch, out string text, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_Meta_getVersion> begin_getVersion();
    Ice.AsyncResult<Murmur.Callback_Meta_getVersion> begin_getVersion(Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_getVersion(Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_getVersion(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_getVersion(out int major, out int minor, out int patch, out string text, Ice.AsyncResult r__);
    void addCallback(MetaCallbackPrx cb);
    void addCallback(MetaCallbackPrx cb, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_Meta_addCallback> begin_addCallback(MetaCallbackPrx cb);
    Ice.AsyncResult<Murmur.Callback_Meta_addCallback> begin_addCallback(MetaCallbackPrx cb, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_addCallback(MetaCallbackPrx cb, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_addCallback(MetaCallbackPrx cb, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_addCallback(Ice.AsyncResult r__);
    void removeCallback(MetaCallbackPrx cb);
    void removeCallback(MetaCallbackPrx cb, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_Meta_removeCallback> begin_removeCallback(MetaCallbackPrx cb);
    Ice.AsyncResult<Murmur.Callback_Meta_removeCallback> begin_removeCallback(MetaCallbackPrx cb, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_removeCallback(MetaCallbackPrx cb, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_removeCallback(MetaCallbackPrx cb, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_removeCallback(Ice.AsyncResult r__);
    int getUptime();
    int getUptime(Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_Meta_getUptime> begin_getUptime();
    Ice.AsyncResult<Murmur.Callback_Meta_getUptime> begin_getUptime(Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_getUptime(Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_getUptime(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    int end_getUptime(Ice.AsyncResult r__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface MetaOperations_
{
    void getServer_async(AMD_Meta_getServer cb__, int id, Ice.Current current__);
    void newServer_async(AMD_Meta_newServer cb__, Ice.Current current__);
    void getBootedServers_async(AMD_Meta_getBootedServers cb__, Ice.Current current__);
    void getAllServers_async(AMD_Meta_getAllServers cb__, Ice.Current current__);
    void getDefaultConf_async(AMD_Meta_getDefaultConf cb__, Ice.Current current__);
    void getVersion_async(AMD_Meta_getVersion cb__, Ice.Current current__);
    void addCallback_async(AMD_Meta_addCallback cb__, MetaCallbackPrx cb, Ice.Current current__);
    void removeCallback_async(AMD_Meta_removeCallback cb__, MetaCallbackPrx cb, Ice.Current current__);
    void getUptime_async(AMD_Meta_getUptime cb__, Ice.Current current__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface MetaOperationsNC_
{
    void getServer_async(AMD_Meta_getServer cb__, int id);
    void newServer_async(AMD_Meta_newServer cb__);
    void getBootedServers_async(AMD_Meta_getBootedServers cb__);
    void getAllServers_async(AMD_Meta_getAllServers cb__);
    void getDefaultConf_async(AMD_Meta_getDefaultConf cb__);
    void getVersion_async(AMD_Meta_getVersion cb__);
    void addCallback_async(AMD_Meta_addCallback cb__, MetaCallbackPrx cb);
    void removeCallback_async(AMD_Meta_removeCallback cb__, MetaCallbackPrx cb);
    void getUptime_async(AMD_Meta_getUptime cb__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface MetaDel_ : Ice.ObjectDel_
{
    ServerPrx getServer(int id, Dictionary<string, string> context__);
    ServerPrx newServer(Dictionary<string, string> context__);
    ServerPrx[] getBootedServers(Dictionary<string, string> context__);
    ServerPrx[] getAllServers(Dictionary<string, string> context__);
    Dictionary<string, string> getDefaultConf(Dictionary<string, string> context__);
    void getVersion(out int major, out int minor, out int patch, out string text, Dictionary<string, string> context__);
    void addCallback(MetaCallbackPrx cb, Dictionary<string, string> context__);
    void removeCallback(MetaCallbackPrx cb, Dictionary<string, string> context__);
    int getUptime(Dictionary<string, string> context__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerCallbackPrx : Ice.ObjectPrx
{
    void userConnected(User state);
    void userConnected(User state, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_userConnected> begin_userConnected(User state);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_userConnected> begin_userConnected(User state, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_userConnected(User state, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_userConnected(User state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_userConnected(Ice.AsyncResult r__);
    void userDisconnected(User state);
    void userDisconnected(User state, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_userDisconnected> begin_userDisconnected(User state);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_userDisconnected> begin_userDisconnected(User state, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_userDisconnected(User state, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_userDisconnected(User state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_userDisconnected(Ice.AsyncResult r__);
    void userStateChanged(User state);
    void userStateChanged(User state, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_userStateChanged> begin_userStateChanged(User state);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_userStateChanged> begin_userStateChanged(User state, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_userStateChanged(User state, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_userStateChanged(User state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_userStateChanged(Ice.AsyncResult r__);
    void channelCreated(Channel state);
    void channelCreated(Channel state, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_channelCreated> begin_channelCreated(Channel state);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_channelCreated> begin_channelCreated(Channel state, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_channelCreated(Channel state, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_channelCreated(Channel state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_channelCreated(Ice.AsyncResult r__);
    void channelRemoved(Channel state);
    void channelRemoved(Channel state, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_channelRemoved> begin_channelRemoved(Channel state);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_channelRemoved> begin_channelRemoved(Channel state, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_channelRemoved(Channel state, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_channelRemoved(Channel state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_channelRemoved(Ice.AsyncResult r__);
    void channelStateChanged(Channel state);
    void channelStateChanged(Channel state, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_channelStateChanged> begin_channelStateChanged(Channel state);
    Ice.AsyncResult<Murmur.Callback_ServerCallback_channelStateChanged> begin_channelStateChanged(Channel state, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_channelStateChanged(Channel state, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_channelStateChanged(Channel state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_channelStateChanged(Ice.AsyncResult r__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerCallbackOperations_
{
    void userConnected(User state, Ice.Current current__);
    void userDisconnected(User state, Ice.Current current__);
    void userStateChanged(User state, Ice.Current current__);
    void channelCreated(Channel state, Ice.Current current__);
    void channelRemoved(Channel state, Ice.Current current__);
    void channelStateChanged(Channel state, Ice.Current current__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerCallbackOperationsNC_
{
    void userConnected(User state);
    void userDisconnected(User state);
    void userStateChanged(User state);
    void channelCreated(Channel state);
    void channelRemoved(Channel state);
    void channelStateChanged(Channel state);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerCallbackDel_ : Ice.ObjectDel_
{
    void userConnected(User state, Dictionary<string, string> context__);
    void userDisconnected(User state, Dictionary<string, string> context__);
    void userStateChanged(User state, Dictionary<string, string> context__);
    void channelCreated(Channel state, Dictionary<string, string> context__);
    void channelRemoved(Channel state, Dictionary<string, string> context__);
    void channelStateChanged(Channel state, Dictionary<string, string> context__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerContextCallbackPrx : Ice.ObjectPrx
{
    void contextAction(string action, User usr, int session, int channelid);
    void contextAction(string action, User usr, int session, int channelid, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerContextCallback_contextAction> begin_contextAction(string action, User usr, int session, int channelid);
    Ice.AsyncResult<Murmur.Callback_ServerContextCallback_contextAction> begin_contextAction(string action, User usr, int session, int channelid, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_contextAction(string action, User usr, int session, int channelid, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_contextAction(string action, User usr, int session, int channelid, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_contextAction(Ice.AsyncResult r__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerContextCallbackOperations_
{
    void contextAction(string action, User usr, int session, int channelid, Ice.Current current__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerContextCallbackOperationsNC_
{
    void contextAction(string action, User usr, int session, int channelid);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerContextCallbackDel_ : Ice.ObjectDel_
{
    void contextAction(string action, User usr, int session, int channelid, Dictionary<string, string> context__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerAuthenticatorPrx : Ice.ObjectPrx
{
    int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups);
    int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_authenticate> begin_authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong);
    Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_authenticate> begin_authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    int end_authenticate(out string newname, out string[] groups, Ice.AsyncResult r__);
    bool getInfo(int id, out Dictionary<UserInfo, string> info);
    bool getInfo(int id, out Dictionary<UserInfo, string> info, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_getInfo> begin_getInfo(int id);
    Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_getInfo> begin_getInfo(int id, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_getInfo(int id, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_getInfo(int id, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    bool end_getInfo(out Dictionary<UserInfo, string> info, Ice.AsyncResult r__);
    int nameToId(string name);
    int nameToId(string name, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_nameToId> begin_nameToId(string name);
    Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_nameToId> begin_nameToId(string name, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_nameToId(string name, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_nameToId(string name, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    int end_nameToId(Ice.AsyncResult r__);
    string idToName(int id);
    string idToName(int id, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_idToName> begin_idToName(int id);
    Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_idToName> begin_idToName(int id, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_idToName(int id, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_idToName(int id, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    string end_idToName(Ice.AsyncResult r__);
    byte[] idToTexture(int id);
    byte[] idToTexture(int id, Dictionary<string, string> context__);
    Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_idToTexture> begin_idToTexture(int id);
    Ice.AsyncResult<Murmur.Callback_ServerAuthenticator_idToTexture> begin_idToTexture(int id, Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_idToTexture(int id, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_idToTexture(int id, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    byte[] end_idToTexture(Ice.AsyncResult r__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerAuthenticatorOperations_
{
    int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, Ice.Current current__);
    bool getInfo(int id, out Dictionary<UserInfo, string> info, Ice.Current current__);
    int nameToId(string name, Ice.Current current__);
    string idToName(int id, Ice.Current current__);
    byte[] idToTexture(int id, Ice.Current current__);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerAuthenticatorOperationsNC_
{
    int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups);
    bool getInfo(int id, out Dictionary<UserInfo, string> info);
    int nameToId(string name);
    string idToName(int id);
    byte[] idToTexture(int id);
}

[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
public interface ServerAuthenticatorDel_ : Ice.ObjectDel_
{
    int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, Dictionary<string, string> context__);
    bool getInfo(int id, out Dictionary<UserInfo, string> info, Dictionary<string, string> context__);
    int nameToId(string name, Dictionary<string, string> context__);
    string idToName(int id, Dictionary<string, string> context__);
    byte[] idToTexture(int id, Dictionary<string, string> context__);
}

}
