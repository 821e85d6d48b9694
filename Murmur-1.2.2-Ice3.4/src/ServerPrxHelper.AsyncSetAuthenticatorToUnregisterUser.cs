/*
 * Asynchronous client calls for a set of remote server operations, built on the Ice runtime:
 * setting an authenticator, bans, channel and user state, configuration, the superuser password
 * and a texture, plus start, stop and unregistering a user. Each operation has public begin_
 * overloads that all lead to one private begin_. That method checks the call mode, creates an
 * outgoing async result, marshals the arguments into the result's stream and sends it. The
 * matching end_ waits for the reply and turns a failed reply into an exception. The private
 * *_completed__ handlers are bound into the result when it is created, and they connect end_ to
 * the typed success and exception callbacks.
 */
namespace Murmur
{
public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx
{
    /// <summary>
    /// Untyped-callback overload with no context: passes null with false so prepare__ treats the
    /// context as not supplied. cb__ runs on completion, and cookie__ goes into the result.
    /// </summary>
    public Ice.AsyncResult begin_setAuthenticator(ServerAuthenticatorPrx auth, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setAuthenticator(auth, null, false, cb__, cookie__);
    }
    
    /// <summary>
    /// Passes true even when ctx__ is null, so a context given as null still reaches prepare__ as a
    /// caller-supplied one rather than as no context.
    /// </summary>
    public Ice.AsyncResult begin_setAuthenticator(ServerAuthenticatorPrx auth, 
                                                  System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                  Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setAuthenticator(auth, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Shared path for every setAuthenticator overload. It returns the result object in every case,
    /// including when marshaling or sending failed inside the try.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_setAuthenticator> begin_setAuthenticator(
        ServerAuthenticatorPrx auth, 
        System.Collections.Generic.Dictionary<string, string> ctx__, 
        bool explicitContext__,
        Ice.AsyncCallback cb__, object cookie__)
    {
        // Runs outside the try, so any exception it throws leaves begin_ directly instead of being
        // stored in the result.
        checkAsyncTwowayOnly__(__setAuthenticator_name);
        // Binds setAuthenticator_completed__ as the typed completion handler. The generic argument
        // fixes which callback delegate type this result accepts.
        IceInternal.TwowayOutgoingAsync<Callback_Server_setAuthenticator> result__ = 
            new IceInternal.TwowayOutgoingAsync<Callback_Server_setAuthenticator>(this, __setAuthenticator_name, 
                                                                                  setAuthenticator_completed__, cookie__);
        if(cb__ != null)
        {
            // The untyped callback is attached before the request is prepared or sent, so it is
            // already in place whenever completion happens.
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Normal mode, unlike the Idempotent setters in this class, so the runtime does not
            // treat this request as safe to repeat.
            result__.prepare__(__setAuthenticator_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // The authenticator proxy is the only argument, and the helper of its own proxy type
            // writes it.
            ServerAuthenticatorPrxHelper.write__(os__, auth);
            // Closes the parameter encapsulation that prepare__ opened. It must follow the last
            // argument write and come before send__.
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            // Local failures raised while marshaling or sending are stored in the result instead
            // of thrown, so the caller sees them from end_setAuthenticator or through the
            // exception callback.
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }
    
    /// <summary>
    /// Blocks until the reply is available. A success returns normally. A user exception in the
    /// reply is rethrown as-is only if it is InvalidCallbackException or ServerBootedException; any
    /// other is wrapped.
    /// </summary>
    public void end_setAuthenticator(Ice.AsyncResult r__)
    {
        // Direct cast, so passing an AsyncResult that is not an OutgoingAsync throws
        // InvalidCastException before any other step.
        IceInternal.OutgoingAsync outAsync__ = 
            (IceInternal.OutgoingAsync) r__;

        // Receives this proxy and the operation name, so the result is matched to this call before
        // waiting on it.
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __setAuthenticator_name);
        // A false return means the reply carries a failure, and only then is a user exception
        // unmarshalled.
        if(!outAsync__.wait__())
        {
            try
            {
                // Raises the exception held in the reply so that the catch clauses below can sort
                // it by type.
                outAsync__.throwUserException__();
            }
            catch(InvalidCallbackException __ex)
            {
                // "throw;" rethrows the declared exception unchanged, keeping its original stack
                // trace.
                throw;
            }
            catch(ServerBootedException __ex)
            {
                throw;
            }
            catch(Ice.UserException ex)
            {
                // Any user exception this operation does not declare becomes UnknownUserException,
                // carrying the type id from ice_name() and the original as its inner exception.
                // The general clause must come after the specific ones, or C# rejects them as
                // unreachable.
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
    }

    /// <summary>
    /// Invoked by the runtime when the result completes. It turns the outcome of
    /// end_setAuthenticator into a call to at most one of the two callbacks.
    /// </summary>
    private void setAuthenticator_completed__(Ice.AsyncResult r__, Callback_Server_setAuthenticator cb__, 
                                              Ice.ExceptionCallback excb__)
    {
        try
        {
            // Goes through end_, so reply exceptions are sorted and wrapped exactly as for a
            // caller who calls end_ directly.
            end_setAuthenticator(r__);
        }
        catch(Ice.Exception ex__)
        {
            // Every Ice.Exception, local or user, goes to excb__. When no exception callback is
            // set, the exception is dropped.
            if(excb__ != null)
            {
                excb__(ex__);
            }
            // Returns before the success branch, so cb__ and excb__ never both run for one
            // completion.
            return;
        }
        if(cb__ != null)
        {
            // Reached only when end_ succeeded. This call is outside the try, so an exception
            // thrown by cb__ is not routed to excb__.
            cb__();
        }
    }
    
    /// <summary>
    /// Overload with a typed result and no untyped callback. The returned
    /// AsyncResult&lt;Callback_Server_setBans&gt; is the one that carries the typed handlers.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_setBans> begin_setBans(Ban[] bans)
    {
        return begin_setBans(bans, null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_Server_setBans> begin_setBans(Ban[] bans, 
                                                                  System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_setBans(bans, ctx__, true, null, null);
    }
    
    /// <summary>
    /// Untyped-callback form without a context. Like the other three overloads, it only sets ctx__,
    /// the explicit flag, cb__ and cookie__ before forwarding.
    /// </summary>
    public Ice.AsyncResult begin_setBans(Ban[] bans, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setBans(bans, null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_setBans(Ban[] bans, System.Collections.Generic.Dictionary<string, string> ctx__, 
                                         Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setBans(bans, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Shared path for all setBans overloads. The steps and failure handling are the same as for
    /// setAuthenticator, but the argument here is a sequence of structs.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_setBans> begin_setBans(
        Ban[] bans, 
        System.Collections.Generic.Dictionary<string, string> ctx__, 
        bool explicitContext__,
        Ice.AsyncCallback cb__, object cookie__)
    {
        // Mode check before anything is built. Its exceptions escape begin_setBans directly.
        checkAsyncTwowayOnly__(__setBans_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_setBans> result__ =
            new IceInternal.TwowayOutgoingAsync<Callback_Server_setBans>(this, __setBans_name, setBans_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Idempotent marks the request as safe to repeat, so the runtime may retry it in cases
            // where a Normal call would not be retried.
            result__.prepare__(__setBans_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // A null array is sent as size 0. For example, null and new Ban[0] both marshal to a
            // single size of 0, so the two are indistinguishable on the wire.
            if(bans == null)
            {
                os__.writeSize(0);
            }
            else
            {
                // The size prefix comes first, then each element in order. The count written here
                // must equal the number of write__ calls that follow.
                os__.writeSize(bans.Length);
                for(int ix__ = 0; ix__ < bans.Length; ++ix__)
                {
                    // Null slots are never sent as null. Each is replaced by a default-constructed
                    // Ban, so {b1, null} goes out as two bans, the second with default field
                    // values.
                    bool tmp__ = bans[ix__] == null;
                    Ban this__ = tmp__ ? new Ban() : bans[ix__];
                    this__.write__(os__);
                }
            }
            // Closes the encapsulation after the whole sequence, including the empty case where
            // only the size was written.
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            // Marshaling failures on any element land in the result, not in the caller's stack.
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }
    
    /// <summary>
    /// Only ServerBootedException is declared for setBans. Every other user exception in the reply
    /// is wrapped.
    /// </summary>
    public void end_setBans(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = 
            (IceInternal.OutgoingAsync) r__;

        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __setBans_name);
        // The exception sorting runs only when the reply is not a success. A successful reply has
        // nothing to unmarshal for this operation.
        if(!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch(ServerBootedException __ex)
            {
                throw;
            }
            catch(Ice.UserException ex)
            {
                // Wraps anything but ServerBootedException, keeping its type id and the original
                // exception.
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
    }

    /// <summary>
    /// Same success-or-exception routing as setAuthenticator_completed__, applied to end_setBans.
    /// </summary>
    private void setBans_completed__(Ice.AsyncResult r__, Callback_Server_setBans cb__, Ice.ExceptionCallback excb__)
    {
        try
        {
            end_setBans(r__);
        }
        catch(Ice.Exception ex__)
        {
            // A missing exception callback means failures of this call go unreported through this
            // path.
            if(excb__ != null)
            {
                excb__(ex__);
            }
            return;
        }
        if(cb__ != null)
        {
            cb__();
        }
    }
    
    /// <summary>
    /// Typed-result overload with no context and no untyped callback. It passes null and false.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_setChannelState> begin_setChannelState(Channel state)
    {
        return begin_setChannelState(state, null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_Server_setChannelState> begin_setChannelState(
        Channel state, 
        System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_setChannelState(state, ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_setChannelState(Channel state, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setChannelState(state, null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_setChannelState(Channel state, 
                                                 System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                 Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setChannelState(state, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Shared path for setChannelState. A single Channel struct is marshalled, with a null replaced
    /// by a default instance.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_setChannelState> begin_setChannelState(
        Channel state, 
        System.Collections.Generic.Dictionary<string, string> ctx__, 
        bool explicitContext__,
        Ice.AsyncCallback cb__, object cookie__)
    {
        // Exceptions from the mode check escape begin_ directly, since this call is outside the
        // try.
        checkAsyncTwowayOnly__(__setChannelState_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_setChannelState> result__ = 
            new IceInternal.TwowayOutgoingAsync<Callback_Server_setChannelState>(this, __setChannelState_name, 
                                                                                 setChannelState_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Idempotent, like setBans, so the runtime may resend the request where needed.
            result__.prepare__(__setChannelState_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // A null state is never sent as null. A freshly constructed Channel with default
            // fields goes out instead, so the server always receives a complete structure.
            if(state == null)
            {
                Channel tmp__ = new Channel();
                tmp__.write__(os__);
            }
            else
            {
                // A non-null struct writes its own fields in declared order.
                state.write__(os__);
            }
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }
    
    /// <summary>
    /// InvalidChannelException and ServerBootedException pass through unchanged, and other user
    /// exceptions are wrapped.
    /// </summary>
    public void end_setChannelState(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = 
            (IceInternal.OutgoingAsync) r__;

        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __setChannelState_name);
        if(!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch(InvalidChannelException __ex)
            {
                throw;
            }
            catch(ServerBootedException __ex)
            {
                throw;
            }
            catch(Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
    }

    /// <summary>
    /// Routes the outcome of end_setChannelState to exactly one of the callbacks, with the success
    /// callback skipped on any Ice.Exception.
    /// </summary>
    private void setChannelState_completed__(Ice.AsyncResult r__, Callback_Server_setChannelState cb__, 
                                             Ice.ExceptionCallback excb__)
    {
        try
        {
            end_setChannelState(r__);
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
            cb__();
        }
    }
    
    /// <summary>
    /// setConf overloads follow the same null/false and ctx/true forwarding pattern as the two-way
    /// operations.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_setConf> begin_setConf(string key, string value)
    {
        return begin_setConf(key, value, null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_Server_setConf> begin_setConf(string key, string value, 
                                                                  System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_setConf(key, value, ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_setConf(string key, string value, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setConf(key, value, null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_setConf(string key, string value, 
                                         System.Collections.Generic.Dictionary<string, string> ctx__, 
                                         Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setConf(key, value, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Oneway path: there is no checkAsyncTwowayOnly__ call, and a OnewayOutgoingAsync is used. The
    /// request is sent without any reply being decoded, so no server-side outcome comes back.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_setConf> begin_setConf(
        string key, 
        string value, 
        System.Collections.Generic.Dictionary<string, string> ctx__, 
        bool explicitContext__,
        Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_Server_setConf> result__ = 
            new IceInternal.OnewayOutgoingAsync<Callback_Server_setConf>(this, __setConf_name, setConf_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Idempotent even though oneway, which keeps the request eligible for the runtime's
            // retry rules.
            result__.prepare__(__setConf_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // Writes key first, then value. Strings go out without names, so this order must match
            // the operation's parameter order.
            os__.writeString(key);
            os__.writeString(value);
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            // Local failures of a oneway send are still stored in the result, so end_setConf can
            // report them.
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Delegates to the base-class end__ with the operation name. There is no reply to unpack and
    /// no user exception to sort.
    /// </summary>
    public void end_setConf(Ice.AsyncResult r__)
    {
        end__(r__, __setConf_name);
    }

    /// <summary>
    /// Takes only a success callback. With no reply there is no exception branch here, unlike the
    /// two-way handlers.
    /// </summary>
    private void setConf_completed__(Callback_Server_setConf cb__)
    {
        if(cb__ != null)
        {
            cb__();
        }
    }

    /// <summary>
    /// setState overloads forward the User state with null/false or ctx/true, exactly as the other
    /// setters do.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_setState> begin_setState(User state)
    {
        return begin_setState(state, null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_Server_setState> begin_setState(User state, 
                                                                    System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_setState(state, ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_setState(User state, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setState(state, null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_setState(User state, 
                                          System.Collections.Generic.Dictionary<string, string> ctx__, 
                                          Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setState(state, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Shared path for setState. It mirrors setChannelState, but with a User struct and its own set
    /// of declared exceptions.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_setState> begin_setState(
        User state, 
        System.Collections.Generic.Dictionary<string, string> ctx__, 
        bool explicitContext__,
        Ice.AsyncCallback cb__, object cookie__)
    {
        // This mode check is outside the try, so its exceptions are thrown from begin_setState
        // itself.
        checkAsyncTwowayOnly__(__setState_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_setState> result__ = 
            new IceInternal.TwowayOutgoingAsync<Callback_Server_setState>(this, __setState_name, setState_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Idempotent, so the runtime may resend the whole state on retry.
            result__.prepare__(__setState_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // A null user state is replaced by a default-constructed User, so the server always
            // receives every field.
            if(state == null)
            {
                User tmp__ = new User();
                tmp__.write__(os__);
            }
            else
            {
                state.write__(os__);
            }
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Passes three declared exceptions through unchanged: InvalidChannelException,
    /// InvalidSessionException and ServerBootedException. Anything else is wrapped as
    /// UnknownUserException.
    /// </summary>
    public void end_setState(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = 
            (IceInternal.OutgoingAsync) r__;

        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __setState_name);
        // The catch chain only runs for a failed reply. A successful setState returns with nothing
        // to read.
        if(!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch(InvalidChannelException __ex)
            {
                throw;
            }
            catch(InvalidSessionException __ex)
            {
                throw;
            }
            catch(ServerBootedException __ex)
            {
                throw;
            }
            catch(Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
    }

    /// <summary>
    /// The same callback routing as the other two-way handlers, applied to end_setState.
    /// </summary>
    private void setState_completed__(Ice.AsyncResult r__, Callback_Server_setState cb__, Ice.ExceptionCallback excb__)
    {
        try
        {
            end_setState(r__);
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
            cb__();
        }
    }
    
    /// <summary>
    /// setSuperuserPassword overloads forward the password string with the usual context pairs.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_setSuperuserPassword> begin_setSuperuserPassword(string pw)
    {
        return begin_setSuperuserPassword(pw, null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_Server_setSuperuserPassword> begin_setSuperuserPassword(
        string pw, 
        System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_setSuperuserPassword(pw, ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_setSuperuserPassword(string pw, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setSuperuserPassword(pw, null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_setSuperuserPassword(string pw, 
                                                      System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                      Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setSuperuserPassword(pw, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Oneway like setConf: no two-way mode check, no reply, and a completion handler that takes
    /// only the success callback.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_setSuperuserPassword> begin_setSuperuserPassword(
        string pw, 
        System.Collections.Generic.Dictionary<string, string> ctx__, 
        bool explicitContext__,
        Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_Server_setSuperuserPassword> result__ = 
            new IceInternal.OnewayOutgoingAsync<Callback_Server_setSuperuserPassword>(this, __setSuperuserPassword_name, 
                                                                                      setSuperuserPassword_completed__, 
                                                                                      cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Idempotent mode with a single string parameter.
            result__.prepare__(__setSuperuserPassword_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // The password is written as a plain string inside the parameter encapsulation, with
            // no other transformation here.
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

    /// <summary>
    /// Uses the base-class end__, because a oneway call has no reply exceptions to sort.
    /// </summary>
    public void end_setSuperuserPassword(Ice.AsyncResult r__)
    {
        end__(r__, __setSuperuserPassword_name);
    }

    /// <summary>
    /// Runs cb__ if present. This handler has no exception callback.
    /// </summary>
    private void setSuperuserPassword_completed__(Callback_Server_setSuperuserPassword cb__)
    {
        if(cb__ != null)
        {
            cb__();
        }
    }

    /// <summary>
    /// setTexture overloads carry two arguments, userid and tex, through the same forwarding
    /// pattern.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_setTexture> begin_setTexture(int userid, byte[] tex)
    {
        return begin_setTexture(userid, tex, null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_Server_setTexture> begin_setTexture(
        int userid, byte[] tex, 
        System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_setTexture(userid, tex, ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_setTexture(int userid, byte[] tex, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setTexture(userid, tex, null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_setTexture(int userid, byte[] tex, 
                                            System.Collections.Generic.Dictionary<string, string> ctx__, 
                                            Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_setTexture(userid, tex, ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Shared path for setTexture. Two arguments are written in parameter order with no null
    /// substitution.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_setTexture> begin_setTexture(
        int userid, byte[] tex, 
        System.Collections.Generic.Dictionary<string, string> ctx__, 
        bool explicitContext__,
        Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__setTexture_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_setTexture> result__ = 
            new IceInternal.TwowayOutgoingAsync<Callback_Server_setTexture>(this, __setTexture_name, setTexture_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Idempotent, so a resend of the same texture for the same user is permitted by the
            // runtime.
            result__.prepare__(__setTexture_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // userid is written first as an int, then tex as a byte sequence. Unlike the struct
            // arguments elsewhere in this class, tex is handed to writeByteSeq unchanged.
            os__.writeInt(userid);
            os__.writeByteSeq(tex);
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }
    
    /// <summary>
    /// InvalidTextureException, InvalidUserException and ServerBootedException pass through
    /// unchanged. Other user exceptions are wrapped.
    /// </summary>
    public void end_setTexture(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = 
            (IceInternal.OutgoingAsync) r__;

        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __setTexture_name);
        if(!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch(InvalidTextureException __ex)
            {
                throw;
            }
            catch(InvalidUserException __ex)
            {
                throw;
            }
            catch(ServerBootedException __ex)
            {
                throw;
            }
            catch(Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
    }

    /// <summary>
    /// Success goes to cb__ and any Ice.Exception goes to excb__, never both.
    /// </summary>
    private void setTexture_completed__(Ice.AsyncResult r__, Callback_Server_setTexture cb__, Ice.ExceptionCallback excb__)
    {
        try
        {
            end_setTexture(r__);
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
            cb__();
        }
    }

    /// <summary>
    /// begin_start overloads have no operation arguments, only the context, callback and cookie
    /// combinations.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_start> begin_start()
    {
        return begin_start(null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_Server_start> begin_start(System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_start(ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_start(Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_start(null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_start(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_start(ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Shared path for start. The request body is an empty parameter encapsulation.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_start> begin_start(System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                               bool explicitContext__,
                                                               Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__start_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_start> result__ = 
            new IceInternal.TwowayOutgoingAsync<Callback_Server_start>(this, __start_name, start_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Normal mode, so the runtime does not treat start as safe to repeat.
            result__.prepare__(__start_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // With no parameters, the encapsulation opened by prepare__ is still closed before
            // sending.
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }
    
    /// <summary>
    /// ServerBootedException and ServerFailureException are rethrown as-is, and any other user
    /// exception is wrapped.
    /// </summary>
    public void end_start(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = 
            (IceInternal.OutgoingAsync) r__;

        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __start_name);
        if(!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch(ServerBootedException __ex)
            {
                throw;
            }
            catch(ServerFailureException __ex)
            {
                throw;
            }
            catch(Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
    }

    /// <summary>
    /// Routes the outcome of end_start to the success callback or the exception callback.
    /// </summary>
    private void start_completed__(Ice.AsyncResult r__, Callback_Server_start cb__, Ice.ExceptionCallback excb__)
    {
        try
        {
            end_start(r__);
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
            cb__();
        }
    }

    public Ice.AsyncResult<Callback_Server_stop> begin_stop()
    {
        return begin_stop(null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_Server_stop> begin_stop(System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_stop(ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_stop(Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_stop(null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_stop(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_stop(ctx__, true, cb__, cookie__);
    }
    
    /// <summary>
    /// Shared path for stop. It has the same shape as start: no arguments and Normal mode.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_stop> begin_stop(System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                             bool explicitContext__,
                                                             Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__stop_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_stop> result__ = 
            new IceInternal.TwowayOutgoingAsync<Callback_Server_stop>(this, __stop_name, stop_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Normal rather than Idempotent, so stop is not treated as repeatable.
            result__.prepare__(__stop_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }
    
    /// <summary>
    /// Only ServerBootedException is declared for stop, and everything else from the reply is
    /// wrapped.
    /// </summary>
    public void end_stop(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = 
            (IceInternal.OutgoingAsync) r__;

        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __stop_name);
        if(!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch(ServerBootedException __ex)
            {
                throw;
            }
            catch(Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
    }

    /// <summary>
    /// Same routing as start_completed__, applied to end_stop.
    /// </summary>
    private void stop_completed__(Ice.AsyncResult r__, Callback_Server_stop cb__, Ice.ExceptionCallback excb__)
    {
        try
        {
            end_stop(r__);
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
            cb__();
        }
    }

    /// <summary>
    /// begin_unregisterUser overloads forward userid with null/false or ctx/true, plus the callback
    /// and cookie where given.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_unregisterUser> begin_unregisterUser(int userid)
    {
        return begin_unregisterUser(userid, null, false, null, null);
    }
    
    public Ice.AsyncResult<Callback_Server_unregisterUser> begin_unregisterUser(
        int userid, 
        System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_unregisterUser(userid, ctx__, true, null, null);
    }
    
    public Ice.AsyncResult begin_unregisterUser(int userid, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_unregisterUser(userid, null, false, cb__, cookie__);
    }
    
    public Ice.AsyncResult begin_unregisterUser(int userid, 
                                                System.Collections.Generic.Dictionary<string, string> ctx__, 
                                                Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_unregisterUser(userid, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Waits on the result from begin_unregisterUser. InvalidUserException and
    /// ServerBootedException are passed through unchanged, and other user exceptions become
    /// UnknownUserException.
    /// </summary>
    public void end_unregisterUser(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = 
            (IceInternal.OutgoingAsync) r__;

        // Matches the result against this proxy and the unregisterUser operation name before
        // waiting.
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __unregisterUser_name);
        if(!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch(InvalidUserException __ex)
            {
                throw;
            }
            catch(ServerBootedException __ex)
            {
                throw;
            }
            catch(Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
    }
}

}
