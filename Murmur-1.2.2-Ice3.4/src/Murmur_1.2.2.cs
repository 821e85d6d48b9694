namespace Murmur {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerUpdatingAuthenticatorPrx : ServerAuthenticatorPrx {
        int registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info);
        int registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ServerUpdatingAuthenticator_registerUser> begin_registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info);
        Ice.AsyncResult<Callback_ServerUpdatingAuthenticator_registerUser> begin_registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> ctx__);
        /// <summary>
        /// <para class="summary">Begins an asynchronous operation and returns the result.</para>
        /// <para>If this method throws a synchronous exception, no callback
        /// will be made; otherwise, one of the supplied delegates will be called
        /// when the operation completes.</para>
        /// <param name="info">in parameter.</param>
        /// <param name="cb__">Delegate to call when the operation completes.</param>
        /// <param name="cookie__">User-defined state that will be provided to the delegate.</param>
        /// </summary>
        /// <returns>An asynchronous result.</returns>
        Ice.AsyncResult begin_registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.AsyncCallback cb__, object cookie__);
        /// <summary>
        /// <para class="summary">Begins an asynchronous operation and returns the result.</para>
        /// <para>If this method throws a synchronous exception, no callback
        /// will be made; otherwise, one of the supplied delegates will be called
        /// when the operation completes.</para>
        /// <param name="info">in parameter.</param>
        /// <param name="ctx__">The context for the invocation.</param>
        /// <param name="cb__">Delegate to call when the operation completes.</param>
        /// <param name="cookie__">User-defined state that will be provided to the delegate.</param>
        /// </summary>
        /// <returns>An asynchronous result.</returns>
        Ice.AsyncResult begin_registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_registerUser(Ice.AsyncResult r__);
        
        int unregisterUser(int id);
        int unregisterUser(int id, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ServerUpdatingAuthenticator_unregisterUser> begin_unregisterUser(int id);
        Ice.AsyncResult<Callback_ServerUpdatingAuthenticator_unregisterUser> begin_unregisterUser(int id, System.Collections.Generic.Dictionary<string, string> ctx__);
        /// <summary>
        /// <para class="summary">Begins an asynchronous operation and returns the result.</para>
        /// <para>If this method throws a synchronous exception, no callback
        /// will be made; otherwise, one of the supplied delegates will be called
        /// when the operation completes.</para>
        /// <param name="id">in parameter.</param>
        /// <param name="cb__">Delegate to call when the operation completes.</param>
        /// <param name="cookie__">User-defined state that will be provided to the delegate.</param>
        /// </summary>
        /// <returns>An asynchronous result.</returns>
        Ice.AsyncResult begin_unregisterUser(int id, Ice.AsyncCallback cb__, object cookie__);
        /// <summary>
        /// <para class="summary">Begins an asynchronous operation and returns the result.</para>
        /// <para>If this method throws a synchronous exception, no callback
        /// will be made; otherwise, one of the supplied delegates will be called
        /// when the operation completes.</para>
        /// <param name="id">in parameter.</param>
        /// <param name="ctx__">The context for the invocation.</param>
        /// <param name="cb__">Delegate to call when the operation completes.</param>
        /// <param name="cookie__">User-defined state that will be provided to the delegate.</param>
        /// </summary>
        /// <returns>An asynchronous result.</returns>
        Ice.AsyncResult begin_unregisterUser(int id, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_unregisterUser(Ice.AsyncResult r__);
        
        System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter);
        System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ServerUpdatingAuthenticator_getRegisteredUsers> begin_getRegisteredUsers(string filter);
        Ice.AsyncResult<Callback_ServerUpdatingAuthenticator_getRegisteredUsers> begin_getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string> ctx__);
        /// <summary>
        /// <para class="summary">Begins an asynchronous operation and returns the result.</para>
        /// <para>If this method throws a synchronous exception, no callback
        /// will be made; otherwise, one of the supplied delegates will be called
        /// when the operation completes.</para>
        /// <param name="filter">in parameter.</param>
        /// <param name="cb__">Delegate to call when the operation completes.</param>
        /// <param name="cookie__">User-defined state that will be provided to the delegate.</param>
        /// </summary>
        /// <returns>An asynchronous result.</returns>
        Ice.AsyncResult begin_getRegisteredUsers(string filter, Ice.AsyncCallback cb__, object cookie__);
        /// <summary>
        /// <para class="summary">Begins an asynchronous operation and returns the result.</para>
        /// <para>If this method throws a synchronous exception, no callback
        /// will be made; otherwise, one of the supplied delegates will be called
        /// when the operation completes.</para>
        /// <param name="filter">in parameter.</param>
        /// <param name="ctx__">The context for the invocation.</param>
        /// <param name="cb__">Delegate to call when the operation completes.</param>
        /// <param name="cookie__">User-defined state that will be provided to the delegate.</param>
        /// </summary>
        /// <returns>An asynchronous result.</returns>
        Ice.AsyncResult begin_getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        System.Collections.Generic.Dictionary<int, string> end_getRegisteredUsers(Ice.AsyncResult r__);
        
        int setInfo(int id, System.Collections.Generic.Dictionary<UserInfo, string> info);
        int setInfo(int id, System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ServerUpdatingAuthenticator_setInfo> begin_setInfo(int id, System.Collections.Generic.Dictionary<UserInfo, string> info);
        Ice.AsyncResult<Callback_ServerUpdatingAuthenticator_setInfo> begin_setInfo(int id, System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> ctx__);
        /// <summary>
        /// <para class="summary">Begins an asynchronous operation and returns the result.</para>
        /// <para>If this method throws a synchronous exception, no callback
        /// will be made; otherwise, one of the supplied delegates will be called
        /// when the operation completes.</para>
        /// <param name="id">in parameter.</param>
        /// <param name="info">in parameter.</param>
        /// <param name="cb__">Delegate to call when the operation completes.</param>
        /// <param name="cookie__">User-defined state that will be provided to the delegate.</param>
        /// </summary>
        /// <returns>An asynchronous result.</returns>
        Ice.AsyncResult begin_setInfo(int id, System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.AsyncCallback cb__, object cookie__);
        /// <summary>
        /// <para class="summary">Begins an asynchronous operation and returns the result.</para>
        /// <para>If this method throws a synchronous exception, no callback
        /// will be made; otherwise, one of the supplied delegates will be called
        /// when the operation completes.</para>
        /// <param name="id">in parameter.</param>
        /// <param name="info">in parameter.</param>
        /// <param name="ctx__">The context for the invocation.</param>
        /// <param name="cb__">Delegate to call when the operation completes.</param>
        /// <param name="cookie__">User-defined state that will be provided to the delegate.</param>
        /// </summary>
        /// <returns>An asynchronous result.</returns>
        Ice.AsyncResult begin_setInfo(int id, System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_setInfo(Ice.AsyncResult r__);
        
        int setTexture(int id, byte[] tex);
        int setTexture(int id, byte[] tex, System.Collections.Generic.Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_ServerUpdatingAuthenticator_setTexture> begin_setTexture(int id, byte[] tex);
        Ice.AsyncResult<Callback_ServerUpdatingAuthenticator_setTexture> begin_setTexture(int id, byte[] tex, System.Collections.Generic.Dictionary<string, string> ctx__);
        /// <summary>
        /// <para class="summary">Begins an asynchronous operation and returns the result.</para>
        /// <para>If this method throws a synchronous exception, no callback
        /// will be made; otherwise, one of the supplied delegates will be called
        /// when the operation completes.</para>
        /// <param name="id">in parameter.</param>
        /// <param name="tex">in parameter.</param>
        /// <param name="cb__">Delegate to call when the operation completes.</param>
        /// <param name="cookie__">User-defined state that will be provided to the delegate.</param>
        /// </summary>
        /// <returns>An asynchronous result.</returns>
        Ice.AsyncResult begin_setTexture(int id, byte[] tex, Ice.AsyncCallback cb__, object cookie__);
        /// <summary>
        /// <para class="summary">Begins an asynchronous operation and returns the result.</para>
        /// <para>If this method throws a synchronous exception, no callback
        /// will be made; otherwise, one of the supplied delegates will be called
        /// when the operation completes.</para>
        /// <param name="id">in parameter.</param>
        /// <param name="tex">in parameter.</param>
        /// <param name="ctx__">The context for the invocation.</param>
        /// <param name="cb__">Delegate to call when the operation completes.</param>
        /// <param name="cookie__">User-defined state that will be provided to the delegate.</param>
        /// </summary>
        /// <returns>An asynchronous result.</returns>
        Ice.AsyncResult begin_setTexture(int id, byte[] tex, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_setTexture(Ice.AsyncResult r__);
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerUpdatingAuthenticatorOperations_ : ServerAuthenticatorOperations_ {
        int registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current__);
        int unregisterUser(int id, Ice.Current current__);
        System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter, Ice.Current current__);
        int setInfo(int id, System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.Current current__);
        int setTexture(int id, byte[] tex, Ice.Current current__);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerUpdatingAuthenticatorOperationsNC_ : ServerAuthenticatorOperationsNC_ {
        int registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info);
        int unregisterUser(int id);
        System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter);
        int setInfo(int id, System.Collections.Generic.Dictionary<UserInfo, string> info);
        int setTexture(int id, byte[] tex);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public interface ServerUpdatingAuthenticatorDel_ : ServerAuthenticatorDel_ {
        int registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> context__);
        int unregisterUser(int id, System.Collections.Generic.Dictionary<string, string> context__);
        System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string> context__);
        int setInfo(int id, System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> context__);
        int setTexture(int id, byte[] tex, System.Collections.Generic.Dictionary<string, string> context__);
    }
}
