/*
 * Starts asynchronous Murmur server queries over Ice and collects their results: channel state,
 * channels, configuration values, log entries, registered users, a registration, a session's
 * state, a texture, the channel tree and uptime. The public begin_ overloads fill in defaults and
 * forward to a private begin_, which marshals the arguments and sends an idempotent twoway
 * request. end_ waits for the reply, filters user exceptions and unmarshals the result. A private
 * _completed__ method is bound into each async result; it calls end_ and passes either the value
 * or the exception to the caller's typed callbacks. end_ must receive the result returned by the
 * matching begin_.
 */
namespace Murmur {

    public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx {

	/// <summary>
	/// Completion handler for getChannelState. end_getChannelState either returns the Channel or
	/// throws an Ice exception. On failure only the exception callback runs and the success
	/// callback is skipped. If the callback for an outcome is null, that outcome is dropped without
	/// notice.
	/// </summary>
	private void getChannelState_completed__(Ice.AsyncResult r__, Callback_Server_getChannelState cb__, Ice.ExceptionCallback excb__) {
	    Channel __ret;
	    try {
		__ret = end_getChannelState(r__);
	    } catch (Ice.Exception ex__) {
		if (excb__ != null) {
		    excb__(ex__);
		}
		return;
	    }
	    if (cb__ != null) {
		cb__(__ret);
	    }
	}

	    /// <summary>
	    /// Overloads without a context pass null with explicitContext false, and the ones taking a
	    /// dictionary pass true. This lets the private begin_ tell an omitted context from one the
	    /// caller supplied. The typed return lets a Callback_Server_getChannels delegate be
	    /// attached.
	    /// </summary>
	    public Ice.AsyncResult<Callback_Server_getChannels> begin_getChannels() {
		return begin_getChannels(null, false, null, null);
	    }

	    public Ice.AsyncResult<Callback_Server_getChannels> begin_getChannels(System.Collections.Generic.Dictionary<string, string> ctx__) {
		return begin_getChannels(ctx__, true, null, null);
	    }

	    /// <summary>
	    /// The cookie is stored in the async result so the caller can read it back on completion.
	    /// The plain callback is registered before the request is sent.
	    /// </summary>
	    public Ice.AsyncResult begin_getChannels(Ice.AsyncCallback cb__, object cookie__) {
		return begin_getChannels(null, false, cb__, cookie__);
	    }

	    public Ice.AsyncResult begin_getChannels(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getChannels(ctx__, true, cb__, cookie__);
	    }

	    /// <summary>
	    /// wait__ blocks until the reply arrives, and a false return means the server answered with
	    /// a user exception. ServerBootedException is the only one declared here and is rethrown
	    /// unchanged. Any other user exception is wrapped in UnknownUserException with its Ice type
	    /// name, so callers only need to catch what the operation declares.
	    /// </summary>
	    public System.Collections.Generic.Dictionary<int, Channel> end_getChannels(Ice.AsyncResult r__) {
		IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
		// Validates r__ against this proxy and the getChannels operation name before the cast
		// result's reply stream is trusted.
		IceInternal.OutgoingAsyncBase.check__(__result, this, __getChannels_name);
		if (!__result.wait__()) {
		    try {
			__result.throwUserException__();
		    }
		    catch(Murmur.ServerBootedException) {
			throw;
		    }
		    catch(Ice.UserException ex__) {
			throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
		    }
		}
		System.Collections.Generic.Dictionary<int, Channel> __ret;
		IceInternal.BasicStream __is = __result.istr__;
		// The reply body is an encapsulation, so ChannelMapHelper's decoding of the int-keyed
		// channel map must sit between startReadEncaps and endReadEncaps.
		__is.startReadEncaps();
		__ret = ChannelMapHelper.read(__is);
		__is.endReadEncaps();
		return __ret;
	    }

	    /// <summary>
	    /// Creates the async result bound to getChannels_completed__ and the cookie, then writes
	    /// and sends the request. getChannels has no in-parameters, so only the encapsulation end
	    /// is written after prepare__.
	    /// </summary>
	    private Ice.AsyncResult<Callback_Server_getChannels> begin_getChannels(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
		// Throws at once for a proxy that cannot receive replies, because this operation returns a
		// value.
		checkAsyncTwowayOnly__(__getChannels_name);
		IceInternal.TwowayOutgoingAsync<Callback_Server_getChannels> __result = new IceInternal.TwowayOutgoingAsync<Callback_Server_getChannels>(this, __getChannels_name, getChannels_completed__, cookie__);
		if (cb__ != null) {
		    // Attached before send__, so even a reply that arrives immediately still reaches the
		    // callback.
		    __result.whenCompletedWithAsyncCallback(cb__);
		}
		try {
		    // Marking the call Idempotent permits the Ice runtime to retry it transparently after
		    // certain connection failures.
		    __result.prepare__(__getChannels_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
		    IceInternal.BasicStream __os = __result.ostr__;
		    __os.endWriteEncaps();
		    __result.send__(true);
		} catch(Ice.LocalException __ex) {
		    // Local failures while preparing or sending are not thrown to the begin_ caller.
		    // exceptionAsync__ records them on the result, so they surface from end_getChannels or
		    // reach the exception callback.
		    __result.exceptionAsync__(__ex);
		}
		return __result;
	    }

	/// <summary>
	/// Same dispatch as getChannelState_completed__. The channel map goes to cb__ on success, and
	/// any Ice exception from end_getChannels goes to excb__.
	/// </summary>
	private void getChannels_completed__(Ice.AsyncResult r__, Callback_Server_getChannels cb__, Ice.ExceptionCallback excb__) {
	    System.Collections.Generic.Dictionary<int, Channel> __ret;
	    try {
		__ret = end_getChannels(r__);
	    } catch (Ice.Exception ex__) {
		if (excb__ != null) {
		    excb__(ex__);
		}
		return;
	    }
	    if (cb__ != null) {
		cb__(__ret);
	    }
	}

	    /// <summary>
	    /// key is passed unchanged through all four overloads and becomes the only request
	    /// argument.
	    /// </summary>
	    public Ice.AsyncResult<Callback_Server_getConf> begin_getConf(string key) {
		return begin_getConf(key, null, false, null, null);
	    }

	    public Ice.AsyncResult<Callback_Server_getConf> begin_getConf(string key, System.Collections.Generic.Dictionary<string, string> ctx__) {
		return begin_getConf(key, ctx__, true, null, null);
	    }

	    public Ice.AsyncResult begin_getConf(string key, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getConf(key, null, false, cb__, cookie__);
	    }

	    public Ice.AsyncResult begin_getConf(string key, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getConf(key, ctx__, true, cb__, cookie__);
	    }

	    /// <summary>
	    /// getConf declares no user exceptions, so any user exception in the reply is wrapped in
	    /// UnknownUserException. A successful reply holds a single string.
	    /// </summary>
	    public string end_getConf(Ice.AsyncResult r__) {
		IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
		IceInternal.OutgoingAsyncBase.check__(__result, this, __getConf_name);
		if (!__result.wait__()) {
		    try {
			__result.throwUserException__();
		    }
		    catch(Ice.UserException ex__) {
			throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
		    }
		}
		string __ret;
		IceInternal.BasicStream __is = __result.istr__;
		__is.startReadEncaps();
		__ret = __is.readString();
		__is.endReadEncaps();
		return __ret;
	    }

	    private Ice.AsyncResult<Callback_Server_getConf> begin_getConf(string key, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
		checkAsyncTwowayOnly__(__getConf_name);
		// The completion method bound here is getConf_completed__. Binding another operation's
		// handler would call the wrong end_, and its check__ would reject the result.
		IceInternal.TwowayOutgoingAsync<Callback_Server_getConf> __result = new IceInternal.TwowayOutgoingAsync<Callback_Server_getConf>(this, __getConf_name, getConf_completed__, cookie__);
		if (cb__ != null) {
		    __result.whenCompletedWithAsyncCallback(cb__);
		}
		try {
		    __result.prepare__(__getConf_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
		    IceInternal.BasicStream __os = __result.ostr__;
		    // Written after prepare__ and before endWriteEncaps, so the key lands inside the
		    // request encapsulation.
		    __os.writeString(key);
		    __os.endWriteEncaps();
		    __result.send__(true);
		} catch(Ice.LocalException __ex) {
		    __result.exceptionAsync__(__ex);
		}
		return __result;
	    }

	/// <summary>
	/// Passes the configuration string to cb__, or the Ice exception to excb__. Each callback is
	/// optional.
	/// </summary>
	private void getConf_completed__(Ice.AsyncResult r__, Callback_Server_getConf cb__, Ice.ExceptionCallback excb__) {
	    string __ret;
	    try {
		__ret = end_getConf(r__);
	    } catch (Ice.Exception ex__) {
		if (excb__ != null) {
		    excb__(ex__);
		}
		return;
	    }
	    if (cb__ != null) {
		cb__(__ret);
	    }
	}

	    /// <summary>
	    /// first and last are forwarded as plain ints without range checks in any overload.
	    /// Negative values or first greater than last reach the server unchanged.
	    /// </summary>
	    public Ice.AsyncResult<Callback_Server_getLog> begin_getLog(int first, int last) {
		return begin_getLog(first, last, null, false, null, null);
	    }

	    public Ice.AsyncResult<Callback_Server_getLog> begin_getLog(int first, int last, System.Collections.Generic.Dictionary<string, string> ctx__) {
		return begin_getLog(first, last, ctx__, true, null, null);
	    }

	    public Ice.AsyncResult begin_getLog(int first, int last, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getLog(first, last, null, false, cb__, cookie__);
	    }

	    public Ice.AsyncResult begin_getLog(int first, int last, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getLog(first, last, ctx__, true, cb__, cookie__);
	    }

	    /// <summary>
	    /// No declared user exceptions, so any user exception becomes UnknownUserException. The
	    /// reply is a sequence of LogEntry values.
	    /// </summary>
	    public LogEntry[] end_getLog(Ice.AsyncResult r__) {
		IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
		IceInternal.OutgoingAsyncBase.check__(__result, this, __getLog_name);
		if (!__result.wait__()) {
		    try {
			__result.throwUserException__();
		    }
		    catch(Ice.UserException ex__) {
			throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
		    }
		}
		LogEntry[] __ret;
		IceInternal.BasicStream __is = __result.istr__;
		__is.startReadEncaps();
		// Reads the element count through the stream's size check before an array of that length
		// is allocated. A count of zero gives an empty array, not null.
		int __results_1 = __is.readAndCheckSeqSize(5);
		__ret = new LogEntry[__results_1];
		for(int __i0 = 0; __i0 < __results_1; __i0++) {
		    // Each entry is constructed first and then filled in place by read__, consuming the
		    // stream in wire order.
		    __ret[__i0] = new LogEntry();
		    __ret[__i0].read__(__is);
		}
		__is.endReadEncaps();
		return __ret;
	    }

	    private Ice.AsyncResult<Callback_Server_getLog> begin_getLog(int first, int last, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
		checkAsyncTwowayOnly__(__getLog_name);
		IceInternal.TwowayOutgoingAsync<Callback_Server_getLog> __result = new IceInternal.TwowayOutgoingAsync<Callback_Server_getLog>(this, __getLog_name, getLog_completed__, cookie__);
		if (cb__ != null) {
		    __result.whenCompletedWithAsyncCallback(cb__);
		}
		try {
		    __result.prepare__(__getLog_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
		    IceInternal.BasicStream __os = __result.ostr__;
		    // first is written before last, so swapping these two writes would swap the values the
		    // server receives.
		    __os.writeInt(first);
		    __os.writeInt(last);
		    __os.endWriteEncaps();
		    __result.send__(true);
		} catch(Ice.LocalException __ex) {
		    __result.exceptionAsync__(__ex);
		}
		return __result;
	    }

	/// <summary>
	/// Passes the LogEntry array, possibly empty, to cb__, or the Ice exception to excb__.
	/// </summary>
	private void getLog_completed__(Ice.AsyncResult r__, Callback_Server_getLog cb__, Ice.ExceptionCallback excb__) {
	    LogEntry[] __ret;
	    try {
		__ret = end_getLog(r__);
	    } catch (Ice.Exception ex__) {
		if (excb__ != null) {
		    excb__(ex__);
		}
		return;
	    }
	    if (cb__ != null) {
		cb__(__ret);
	    }
	}

	    /// <summary>
	    /// filter is passed unchanged through every overload and sent as the single string
	    /// argument.
	    /// </summary>
	    public Ice.AsyncResult<Callback_Server_getRegisteredUsers> begin_getRegisteredUsers(string filter) {
		return begin_getRegisteredUsers(filter, null, false, null, null);
	    }

	    public Ice.AsyncResult<Callback_Server_getRegisteredUsers> begin_getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string> ctx__) {
		return begin_getRegisteredUsers(filter, ctx__, true, null, null);
	    }

	    public Ice.AsyncResult begin_getRegisteredUsers(string filter, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getRegisteredUsers(filter, null, false, cb__, cookie__);
	    }

	    public Ice.AsyncResult begin_getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getRegisteredUsers(filter, ctx__, true, cb__, cookie__);
	    }

	    /// <summary>
	    /// ServerBootedException passes through. The reply is an int-to-string map decoded by
	    /// NameMapHelper.
	    /// </summary>
	    public System.Collections.Generic.Dictionary<int, string> end_getRegisteredUsers(Ice.AsyncResult r__) {
		IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
		IceInternal.OutgoingAsyncBase.check__(__result, this, __getRegisteredUsers_name);
		if (!__result.wait__()) {
		    try {
			__result.throwUserException__();
		    }
		    catch(Murmur.ServerBootedException) {
			throw;
		    }
		    catch(Ice.UserException ex__) {
			throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
		    }
		}
		System.Collections.Generic.Dictionary<int, string> __ret;
		IceInternal.BasicStream __is = __result.istr__;
		__is.startReadEncaps();
		__ret = NameMapHelper.read(__is);
		__is.endReadEncaps();
		return __ret;
	    }

	    private Ice.AsyncResult<Callback_Server_getRegisteredUsers> begin_getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
		checkAsyncTwowayOnly__(__getRegisteredUsers_name);
		// Bound to getRegisteredUsers_completed__, which will call end_getRegisteredUsers on this
		// same result.
		IceInternal.TwowayOutgoingAsync<Callback_Server_getRegisteredUsers> __result = new IceInternal.TwowayOutgoingAsync<Callback_Server_getRegisteredUsers>(this, __getRegisteredUsers_name, getRegisteredUsers_completed__, cookie__);
		if (cb__ != null) {
		    __result.whenCompletedWithAsyncCallback(cb__);
		}
		try {
		    __result.prepare__(__getRegisteredUsers_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
		    IceInternal.BasicStream __os = __result.ostr__;
		    __os.writeString(filter);
		    __os.endWriteEncaps();
		    __result.send__(true);
		} catch(Ice.LocalException __ex) {
		    __result.exceptionAsync__(__ex);
		}
		return __result;
	    }

	/// <summary>
	/// Passes the id-to-name map to cb__, or the Ice exception to excb__.
	/// </summary>
	private void getRegisteredUsers_completed__(Ice.AsyncResult r__, Callback_Server_getRegisteredUsers cb__, Ice.ExceptionCallback excb__) {
	    System.Collections.Generic.Dictionary<int, string> __ret;
	    try {
		__ret = end_getRegisteredUsers(r__);
	    } catch (Ice.Exception ex__) {
		if (excb__ != null) {
		    excb__(ex__);
		}
		return;
	    }
	    if (cb__ != null) {
		cb__(__ret);
	    }
	}

	    /// <summary>
	    /// userid is the only argument and is written as an int in the private
	    /// begin_getRegistration.
	    /// </summary>
	    public Ice.AsyncResult<Callback_Server_getRegistration> begin_getRegistration(int userid) {
		return begin_getRegistration(userid, null, false, null, null);
	    }

	    public Ice.AsyncResult<Callback_Server_getRegistration> begin_getRegistration(int userid, System.Collections.Generic.Dictionary<string, string> ctx__) {
		return begin_getRegistration(userid, ctx__, true, null, null);
	    }

	    public Ice.AsyncResult begin_getRegistration(int userid, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getRegistration(userid, null, false, cb__, cookie__);
	    }

	    public Ice.AsyncResult begin_getRegistration(int userid, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getRegistration(userid, ctx__, true, cb__, cookie__);
	    }

	    /// <summary>
	    /// InvalidUserException and ServerBootedException are both rethrown as declared. Their
	    /// catch clauses come before the general Ice.UserException clause, because C# rejects a
	    /// general clause placed ahead of a more specific one.
	    /// </summary>
	    public System.Collections.Generic.Dictionary<UserInfo, string> end_getRegistration(Ice.AsyncResult r__) {
		IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
		IceInternal.OutgoingAsyncBase.check__(__result, this, __getRegistration_name);
		if (!__result.wait__()) {
		    try {
			__result.throwUserException__();
		    }
		    catch(Murmur.InvalidUserException) {
			throw;
		    }
		    catch(Murmur.ServerBootedException) {
			throw;
		    }
		    catch(Ice.UserException ex__) {
			throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
		    }
		}
		System.Collections.Generic.Dictionary<UserInfo, string> __ret;
		IceInternal.BasicStream __is = __result.istr__;
		__is.startReadEncaps();
		// The result is keyed by UserInfo, with string values, decoded by UserInfoMapHelper inside
		// the reply encapsulation.
		__ret = UserInfoMapHelper.read(__is);
		__is.endReadEncaps();
		return __ret;
	    }

	    private Ice.AsyncResult<Callback_Server_getRegistration> begin_getRegistration(int userid, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
		checkAsyncTwowayOnly__(__getRegistration_name);
		IceInternal.TwowayOutgoingAsync<Callback_Server_getRegistration> __result = new IceInternal.TwowayOutgoingAsync<Callback_Server_getRegistration>(this, __getRegistration_name, getRegistration_completed__, cookie__);
		if (cb__ != null) {
		    __result.whenCompletedWithAsyncCallback(cb__);
		}
		try {
		    __result.prepare__(__getRegistration_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
		    IceInternal.BasicStream __os = __result.ostr__;
		    __os.writeInt(userid);
		    __os.endWriteEncaps();
		    __result.send__(true);
		} catch(Ice.LocalException __ex) {
		    __result.exceptionAsync__(__ex);
		}
		return __result;
	    }

	/// <summary>
	/// Passes the UserInfo map to cb__. An InvalidUserException from end_ goes to excb__ like any
	/// other Ice exception.
	/// </summary>
	private void getRegistration_completed__(Ice.AsyncResult r__, Callback_Server_getRegistration cb__, Ice.ExceptionCallback excb__) {
	    System.Collections.Generic.Dictionary<UserInfo, string> __ret;
	    try {
		__ret = end_getRegistration(r__);
	    } catch (Ice.Exception ex__) {
		if (excb__ != null) {
		    excb__(ex__);
		}
		return;
	    }
	    if (cb__ != null) {
		cb__(__ret);
	    }
	}

	    /// <summary>
	    /// session is the only argument and is sent as an int. All four overloads differ only in
	    /// context and callback handling.
	    /// </summary>
	    public Ice.AsyncResult<Callback_Server_getState> begin_getState(int session) {
		return begin_getState(session, null, false, null, null);
	    }

	    public Ice.AsyncResult<Callback_Server_getState> begin_getState(int session, System.Collections.Generic.Dictionary<string, string> ctx__) {
		return begin_getState(session, ctx__, true, null, null);
	    }

	    public Ice.AsyncResult begin_getState(int session, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getState(session, null, false, cb__, cookie__);
	    }

	    public Ice.AsyncResult begin_getState(int session, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getState(session, ctx__, true, cb__, cookie__);
	    }

	    /// <summary>
	    /// InvalidSessionException and ServerBootedException pass through, and other user
	    /// exceptions are wrapped. The result is a new User populated by its own read__ from the
	    /// reply stream.
	    /// </summary>
	    public User end_getState(Ice.AsyncResult r__) {
		IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
		IceInternal.OutgoingAsyncBase.check__(__result, this, __getState_name);
		if (!__result.wait__()) {
		    try {
			__result.throwUserException__();
		    }
		    catch(Murmur.InvalidSessionException) {
			throw;
		    }
		    catch(Murmur.ServerBootedException) {
			throw;
		    }
		    catch(Ice.UserException ex__) {
			throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
		    }
		}
		User __ret;
		IceInternal.BasicStream __is = __result.istr__;
		__is.startReadEncaps();
		__ret = null;
		if(__ret == null)
		{
		    __ret = new User();
		}
		__ret.read__(__is);
		__is.endReadEncaps();
		return __ret;
	    }

	    private Ice.AsyncResult<Callback_Server_getState> begin_getState(int session, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
		checkAsyncTwowayOnly__(__getState_name);
		IceInternal.TwowayOutgoingAsync<Callback_Server_getState> __result = new IceInternal.TwowayOutgoingAsync<Callback_Server_getState>(this, __getState_name, getState_completed__, cookie__);
		if (cb__ != null) {
		    __result.whenCompletedWithAsyncCallback(cb__);
		}
		try {
		    __result.prepare__(__getState_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
		    IceInternal.BasicStream __os = __result.ostr__;
		    // The session id is the entire request payload, written between prepare__ and
		    // endWriteEncaps.
		    __os.writeInt(session);
		    __os.endWriteEncaps();
		    __result.send__(true);
		} catch(Ice.LocalException __ex) {
		    __result.exceptionAsync__(__ex);
		}
		return __result;
	    }

	/// <summary>
	/// Passes the User to cb__, or the Ice exception, including an invalid-session error, to
	/// excb__.
	/// </summary>
	private void getState_completed__(Ice.AsyncResult r__, Callback_Server_getState cb__, Ice.ExceptionCallback excb__) {
	    User __ret;
	    try {
		__ret = end_getState(r__);
	    } catch (Ice.Exception ex__) {
		if (excb__ != null) {
		    excb__(ex__);
		}
		return;
	    }
	    if (cb__ != null) {
		cb__(__ret);
	    }
	}

	    /// <summary>
	    /// userid is forwarded unchanged and sent as the single int argument.
	    /// </summary>
	    public Ice.AsyncResult<Callback_Server_getTexture> begin_getTexture(int userid) {
		return begin_getTexture(userid, null, false, null, null);
	    }

	    public Ice.AsyncResult<Callback_Server_getTexture> begin_getTexture(int userid, System.Collections.Generic.Dictionary<string, string> ctx__) {
		return begin_getTexture(userid, ctx__, true, null, null);
	    }

	    public Ice.AsyncResult begin_getTexture(int userid, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getTexture(userid, null, false, cb__, cookie__);
	    }

	    public Ice.AsyncResult begin_getTexture(int userid, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getTexture(userid, ctx__, true, cb__, cookie__);
	    }

	    /// <summary>
	    /// Declares InvalidUserException and ServerBootedException. The reply is a raw byte
	    /// sequence returned exactly as readByteSeq produces it.
	    /// </summary>
	    public byte[] end_getTexture(Ice.AsyncResult r__) {
		IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
		IceInternal.OutgoingAsyncBase.check__(__result, this, __getTexture_name);
		if (!__result.wait__()) {
		    try {
			__result.throwUserException__();
		    }
		    catch(Murmur.InvalidUserException) {
			throw;
		    }
		    catch(Murmur.ServerBootedException) {
			throw;
		    }
		    catch(Ice.UserException ex__) {
			throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
		    }
		}
		byte[] __ret;
		IceInternal.BasicStream __is = __result.istr__;
		__is.startReadEncaps();
		__ret = __is.readByteSeq();
		__is.endReadEncaps();
		return __ret;
	    }

	    private Ice.AsyncResult<Callback_Server_getTexture> begin_getTexture(int userid, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
		checkAsyncTwowayOnly__(__getTexture_name);
		IceInternal.TwowayOutgoingAsync<Callback_Server_getTexture> __result = new IceInternal.TwowayOutgoingAsync<Callback_Server_getTexture>(this, __getTexture_name, getTexture_completed__, cookie__);
		if (cb__ != null) {
		    __result.whenCompletedWithAsyncCallback(cb__);
		}
		try {
		    __result.prepare__(__getTexture_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
		    IceInternal.BasicStream __os = __result.ostr__;
		    __os.writeInt(userid);
		    __os.endWriteEncaps();
		    __result.send__(true);
		} catch(Ice.LocalException __ex) {
		    __result.exceptionAsync__(__ex);
		}
		return __result;
	    }

	/// <summary>
	/// Passes the byte array to cb__, or the Ice exception to excb__.
	/// </summary>
	private void getTexture_completed__(Ice.AsyncResult r__, Callback_Server_getTexture cb__, Ice.ExceptionCallback excb__) {
	    byte[] __ret;
	    try {
		__ret = end_getTexture(r__);
	    } catch (Ice.Exception ex__) {
		if (excb__ != null) {
		    excb__(ex__);
		}
		return;
	    }
	    if (cb__ != null) {
		cb__(__ret);
	    }
	}

	    /// <summary>
	    /// getTree takes no arguments, so these overloads differ only in context and callback
	    /// handling.
	    /// </summary>
	    public Ice.AsyncResult<Callback_Server_getTree> begin_getTree() {
		return begin_getTree(null, false, null, null);
	    }

	    public Ice.AsyncResult<Callback_Server_getTree> begin_getTree(System.Collections.Generic.Dictionary<string, string> ctx__) {
		return begin_getTree(ctx__, true, null, null);
	    }

	    public Ice.AsyncResult begin_getTree(Ice.AsyncCallback cb__, object cookie__) {
		return begin_getTree(null, false, cb__, cookie__);
	    }

	    public Ice.AsyncResult begin_getTree(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getTree(ctx__, true, cb__, cookie__);
	    }

	    /// <summary>
	    /// Only ServerBootedException passes through. Tree is read as a class instance through a
	    /// patcher rather than by a direct read call.
	    /// </summary>
	    public Tree end_getTree(Ice.AsyncResult r__) {
		IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
		IceInternal.OutgoingAsyncBase.check__(__result, this, __getTree_name);
		if (!__result.wait__()) {
		    try {
			__result.throwUserException__();
		    }
		    catch(Murmur.ServerBootedException) {
			throw;
		    }
		    catch(Ice.UserException ex__) {
			throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
		    }
		}
		Tree __ret;
		IceInternal.BasicStream __is = __result.istr__;
		__is.startReadEncaps();
		// The patcher carries the Slice type id and is filled in when the class instance is
		// resolved. Its value is therefore read only after readPendingObjects and endReadEncaps;
		// reading it earlier could find it unassigned.
		IceInternal.ParamPatcher<Tree> __ret_prx = new IceInternal.ParamPatcher<Tree>("::Murmur::Tree");
		__is.readObject(__ret_prx);
		__is.readPendingObjects();
		__is.endReadEncaps();
		__ret = (Tree)__ret_prx.value;
		return __ret;
	    }

	    private Ice.AsyncResult<Callback_Server_getTree> begin_getTree(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__) {
		checkAsyncTwowayOnly__(__getTree_name);
		IceInternal.TwowayOutgoingAsync<Callback_Server_getTree> __result = new IceInternal.TwowayOutgoingAsync<Callback_Server_getTree>(this, __getTree_name, getTree_completed__, cookie__);
		if (cb__ != null) {
		    __result.whenCompletedWithAsyncCallback(cb__);
		}
		try {
		    __result.prepare__(__getTree_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
		    IceInternal.BasicStream __os = __result.ostr__;
		    __os.endWriteEncaps();
		    __result.send__(true);
		} catch(Ice.LocalException __ex) {
		    __result.exceptionAsync__(__ex);
		}
		return __result;
	    }

	/// <summary>
	/// Passes the Tree to cb__, or the Ice exception to excb__.
	/// </summary>
	private void getTree_completed__(Ice.AsyncResult r__, Callback_Server_getTree cb__, Ice.ExceptionCallback excb__) {
	    Tree __ret;
	    try {
		__ret = end_getTree(r__);
	    } catch (Ice.Exception ex__) {
		if (excb__ != null) {
		    excb__(ex__);
		}
		return;
	    }
	    if (cb__ != null) {
		cb__(__ret);
	    }
	}

	    /// <summary>
	    /// The same four entry points as the other queries: no arguments, an optional context
	    /// flagged through explicitContext, and an optional plain callback with a cookie.
	    /// </summary>
	    public Ice.AsyncResult<Callback_Server_getUptime> begin_getUptime() {
		return begin_getUptime(null, false, null, null);
	    }

	    public Ice.AsyncResult<Callback_Server_getUptime> begin_getUptime(System.Collections.Generic.Dictionary<string, string> ctx__) {
		return begin_getUptime(ctx__, true, null, null);
	    }

	    /// <summary>
	    /// Forwards null with explicitContext false, so no caller-supplied context is marked. The
	    /// callback and cookie are passed through unchanged.
	    /// </summary>
	    public Ice.AsyncResult begin_getUptime(Ice.AsyncCallback cb__, object cookie__) {
		return begin_getUptime(null, false, cb__, cookie__);
	    }

	    public Ice.AsyncResult begin_getUptime(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__) {
		return begin_getUptime(ctx__, true, cb__, cookie__);
	    }
    }
}
