/*
 * Client-side asynchronous calls for a group of remote Server operations, all built on one
 * pattern. The public begin_ overloads differ only in whether the caller gives a request context
 * and an Ice.AsyncCallback with a cookie. They all funnel into a private begin_ that checks the
 * proxy is twoway, marshals the arguments into the request encapsulation and sends it; any local
 * failure is stored in the returned result instead of being thrown. The matching end_ must get
 * that result back: it checks the result belongs to the same operation and proxy, waits for the
 * reply, lets the operation's declared exceptions through, wraps other user exceptions, and reads
 * a return value when there is one. The _completed__ methods call end_ and send the outcome to
 * either the exception callback or the success callback. The operation name fields are used by
 * both prepare__ and check__, which ties each result to its own end_ method.
 */
namespace Murmur
{

    public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx
    {
        /// <summary>
        /// Completion hook for redirectWhisperGroup: end_redirectWhisperGroup raises any failure
        /// stored in r__. Such a failure goes to excb__, and a success runs cb__ with no arguments
        /// because the operation returns nothing. Either delegate may be null and is then skipped.
        /// </summary>
        private void redirectWhisperGroup_completed__(Ice.AsyncResult r__, Callback_Server_redirectWhisperGroup cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                // This rethrows both local failures captured during sending and user exceptions
                // from the reply, so the catch below sees every Ice.Exception.
                end_redirectWhisperGroup(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Returning here keeps the success callback from also running after a failure has
                // been reported.
                return;
            }
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Simplest overload: no context and no untyped callback. It passes explicitCtx__ false so
        /// prepare__ knows the caller supplied no context.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_registerUser>
        begin_registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info)
        {
            return begin_registerUser(info, null, false, null, null);
        }

        /// <summary>
        /// The true flag marks the context as given by the caller, even when ctx__ itself is null,
        /// so prepare__ uses exactly what was passed.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_registerUser>
        begin_registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info,
                           System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_registerUser(info, ctx__, true, null, null);
        }

        /// <summary>
        /// This form returns the untyped Ice.AsyncResult; cb__ and cookie__ are attached in the
        /// private begin_registerUser, and cb__ fires when the call completes.
        /// </summary>
        public Ice.AsyncResult begin_registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_registerUser(info, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Combines an explicit context with an untyped callback; like the other three public
        /// overloads, it only forwards to the private begin_registerUser.
        /// </summary>
        public Ice.AsyncResult begin_registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info,
                                                  System.Collections.Generic.Dictionary<string, string> ctx__,
                                                  Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_registerUser(info, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Collects the int result of a registerUser call. r__ must be the value returned by one of
        /// the begin_registerUser overloads on this proxy; check__ compares the operation name and
        /// proxy and rejects a result from another call. The method blocks in wait__ until the
        /// reply arrives.
        /// </summary>
        public int
        end_registerUser(Ice.AsyncResult r__)
        {
            // The cast needs the concrete outgoing-call object; a result of another type fails
            // here with an InvalidCastException before any check.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __registerUser_name);
            // A false return means the reply did not succeed and carries a user exception, so it
            // is raised and sorted below instead of reading a return value.
            if(!outAsync__.wait__())
            {
                try
                {
                    // Rethrowing the stored exception lets the catch clauses sort it by type.
                    // InvalidUserException and ServerBootedException reach the caller unchanged.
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
                catch(Ice.UserException ex__)
                {
                    // Any user exception that registerUser does not declare is wrapped in
                    // UnknownUserException, keeping its Ice name and the original as inner
                    // exception, so callers only need to handle the declared types.
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            int ret__;
            // The reply body is an encapsulation. startReadEncaps and endReadEncaps must bracket
            // the read, and the single int is its only content: a reply holding 42 returns 42.
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            ret__ = is__.readInt();
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Every begin_registerUser overload ends here. The order matters: the twoway check comes
        /// first, then the result object is built, then the optional callback is attached, and only
        /// then is the request prepared, filled and sent. Local failures while marshalling or
        /// sending are stored in the result, so they surface from end_registerUser or the exception
        /// callback instead of from this call.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_registerUser>
        begin_registerUser(System.Collections.Generic.Dictionary<UserInfo, string> info,
                           System.Collections.Generic.Dictionary<string, string> ctx__,
                           bool explicitCtx__,
                           Ice.AsyncCallback cb__, object cookie__)
        {
            // registerUser returns a value, so it needs a reply; this rejects proxies that cannot
            // deliver one before any request state is built.
            checkAsyncTwowayOnly__(__registerUser_name);
            // registerUser_completed__ becomes the typed completion hook, and cookie__ travels
            // with the result so untyped callbacks can read it back.
            IceInternal.TwowayOutgoingAsync<Callback_Server_registerUser> result__ =
                    new IceInternal.TwowayOutgoingAsync<Callback_Server_registerUser>(this, __registerUser_name,
                                                                                      new IceInternal.ProxyTwowayCallback<Callback_Server_registerUser>(
                                                                                         registerUser_completed__),
                                                                                      cookie__);
            // The typed overloads pass null here; they get their callbacks through the
            // AsyncResult<Callback_Server_registerUser> they return.
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal mode tells the runtime registerUser is not idempotent. prepare__ also
                // opens the request encapsulation that endWriteEncaps closes below.
                result__.prepare__(__registerUser_name, Ice.OperationMode.Normal, ctx__, explicitCtx__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The dictionary of user fields is the only argument; UserInfoMapHelper writes it
                // in the layout the server reads back.
                UserInfoMapHelper.write(os__, info);
                // This must follow the last argument and come before send__, or the encapsulation
                // sent would be incomplete.
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // The exception is handed to the result instead of thrown, so the caller still
                // gets a result back and meets the failure when it calls end_registerUser.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void registerUser_completed__(Ice.AsyncResult r__, Callback_Server_registerUser cb__,
                                              Ice.ExceptionCallback excb__)
        {
            // Starts at 0 and only gets a real value when end_registerUser succeeds; on failure
            // the return skips cb__, so the default is never handed out.
            int ret__ = default(int);
            try
            {
                ret__ = end_registerUser(r__);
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
                // On success the typed callback gets the int that end_registerUser read from the
                // reply.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Asks the server to drop a ServerCallbackPrx. Without context or untyped callback,
        /// explicitCtx__ is false.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_removeCallback>
        begin_removeCallback(ServerCallbackPrx cb)
        {
            return begin_removeCallback(cb, null, false, null, null);
        }

        /// <summary>
        /// Passing a context sets explicitCtx__ true even if ctx__ is null.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_removeCallback>
        begin_removeCallback(ServerCallbackPrx cb,
                             System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_removeCallback(cb, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped form; cb__ and cookie__ are handed to the private begin_removeCallback.
        /// </summary>
        public Ice.AsyncResult begin_removeCallback(ServerCallbackPrx cb, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_removeCallback(cb, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_removeCallback(ServerCallbackPrx cb,
                                                    System.Collections.Generic.Dictionary<string, string> ctx__,
                                                    Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_removeCallback(cb, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Void end_ method: after the operation and proxy check and the wait, there is no return
        /// value to read, so it can only return or throw. InvalidCallbackException and
        /// ServerBootedException pass through; other user exceptions become UnknownUserException.
        /// </summary>
        public void
        end_removeCallback(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __removeCallback_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidCallbackException)
                {
                    throw;
                }
                catch(ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        /// <summary>
        /// Same send sequence as the other private begin_ methods. The single argument is the
        /// callback proxy, marshalled as a proxy reference.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_removeCallback>
        begin_removeCallback(ServerCallbackPrx cb,
                             System.Collections.Generic.Dictionary<string, string> ctx__,
                             bool explicitCtx__,
                             Ice.AsyncCallback cb__, object cookie__)
        {
            // The call waits for a reply so that declared exceptions such as
            // InvalidCallbackException can reach the caller; a proxy that cannot deliver a reply
            // is rejected here.
            checkAsyncTwowayOnly__(__removeCallback_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_removeCallback> result__ =
                    new IceInternal.TwowayOutgoingAsync<Callback_Server_removeCallback>(this,
                                                                                        __removeCallback_name,
                                                                                        new IceInternal.ProxyTwowayCallback
                                                                                            <Callback_Server_removeCallback>(
                                                                                            removeCallback_completed__),
                                                                                        cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__removeCallback_name, Ice.OperationMode.Normal, ctx__, explicitCtx__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // ServerCallbackPrxHelper.write__ puts the proxy into the stream in the form the
                // server reads back to find the callback to remove.
                ServerCallbackPrxHelper.write__(os__, cb);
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
        /// Routes the end_removeCallback outcome: exceptions go to excb__, and success runs cb__
        /// with no arguments. Either delegate may be null.
        /// </summary>
        private void removeCallback_completed__(Ice.AsyncResult r__, Callback_Server_removeCallback cb__,
                                                Ice.ExceptionCallback excb__)
        {
            try
            {
                end_removeCallback(r__);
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
        /// Removes a channel by its integer id; the overload passes no context.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_removeChannel>
        begin_removeChannel(int channelid)
        {
            return begin_removeChannel(channelid, null, false, null, null);
        }

        /// <summary>
        /// Passing a context sets explicitCtx__ true even if ctx__ is null.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_removeChannel>
        begin_removeChannel(int channelid,
                            System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_removeChannel(channelid, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped form; cb__ fires through whenCompletedWithAsyncCallback in the private
        /// begin_removeChannel.
        /// </summary>
        public Ice.AsyncResult begin_removeChannel(int channelid, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_removeChannel(channelid, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_removeChannel(int channelid,
                                                   System.Collections.Generic.Dictionary<string, string> ctx__,
                                                   Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_removeChannel(channelid, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the removeChannel reply. InvalidChannelException and ServerBootedException
        /// pass through unchanged; any other user exception is wrapped in UnknownUserException.
        /// </summary>
        public void
        end_removeChannel(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __removeChannel_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidChannelException)
                {
                    throw;
                }
                catch(ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        /// <summary>
        /// Builds and sends the removeChannel request with Normal mode and a single int argument;
        /// local failures are stored in the result.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_removeChannel>
        begin_removeChannel(int channelid,
                            System.Collections.Generic.Dictionary<string, string> ctx__,
                            bool explicitCtx__,
                            Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__removeChannel_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_removeChannel> result__ =
                    new IceInternal.TwowayOutgoingAsync<Callback_Server_removeChannel>(this,
                                                                                       __removeChannel_name,
                                                                                       new IceInternal.ProxyTwowayCallback
                                                                                           <Callback_Server_removeChannel>(
                                                                                           removeChannel_completed__),
                                                                                       cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__removeChannel_name, Ice.OperationMode.Normal, ctx__, explicitCtx__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The channel id is written as the only argument; its range is checked by the
                // server, which answers with InvalidChannelException for an unknown id.
                os__.writeInt(channelid);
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
        /// Routes the end_removeChannel outcome to excb__ or cb__, skipping whichever is null.
        /// </summary>
        private void removeChannel_completed__(Ice.AsyncResult r__, Callback_Server_removeChannel cb__,
                                               Ice.ExceptionCallback excb__)
        {
            try
            {
                end_removeChannel(r__);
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
        /// Removes a ServerContextCallbackPrx registration; this form gives no context.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_removeContextCallback>
        begin_removeContextCallback(ServerContextCallbackPrx cb)
        {
            return begin_removeContextCallback(cb, null, false, null, null);
        }

        /// <summary>
        /// Passing a context sets explicitCtx__ true even if ctx__ is null.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_removeContextCallback>
        begin_removeContextCallback(ServerContextCallbackPrx cb,
                                    System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_removeContextCallback(cb, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped form; forwards cb__ and cookie__ unchanged.
        /// </summary>
        public Ice.AsyncResult begin_removeContextCallback(ServerContextCallbackPrx cb, Ice.AsyncCallback cb__,
                                                           object cookie__)
        {
            return begin_removeContextCallback(cb, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_removeContextCallback(ServerContextCallbackPrx cb,
                                                           System.Collections.Generic.Dictionary<string, string> ctx__,
                                                           Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_removeContextCallback(cb, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Checks the operation and proxy, then waits. InvalidCallbackException and
        /// ServerBootedException pass through; other user exceptions are wrapped. Nothing is read
        /// on success.
        /// </summary>
        public void
        end_removeContextCallback(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __removeContextCallback_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidCallbackException)
                {
                    throw;
                }
                catch(ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        /// <summary>
        /// Same request sequence as removeCallback, but the argument is a ServerContextCallbackPrx
        /// and the completion hook is removeContextCallback_completed__.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_removeContextCallback>
        begin_removeContextCallback(ServerContextCallbackPrx cb,
                                    System.Collections.Generic.Dictionary<string, string> ctx__,
                                    bool explicitCtx__,
                                    Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__removeContextCallback_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_removeContextCallback> result__ =
                    new IceInternal.TwowayOutgoingAsync<Callback_Server_removeContextCallback>(this,
                                                                                               __removeContextCallback_name,
                                                                                               new IceInternal.ProxyTwowayCallback
                                                                                                   <Callback_Server_removeContextCallback>(
                                                                                                   removeContextCallback_completed__),
                                                                                               cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__removeContextCallback_name, Ice.OperationMode.Normal, ctx__, explicitCtx__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The proxy is written with the ServerContextCallbackPrxHelper, which matches the
                // argument's type.
                ServerContextCallbackPrxHelper.write__(os__, cb);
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
        /// Routes the end_removeContextCallback outcome to excb__ or cb__, skipping whichever is
        /// null.
        /// </summary>
        private void removeContextCallback_completed__(Ice.AsyncResult r__, Callback_Server_removeContextCallback cb__,
                                                       Ice.ExceptionCallback excb__)
        {
            try
            {
                end_removeContextCallback(r__);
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
        /// Removes a session from a named group in a channel; this form gives no context and no
        /// untyped callback.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_removeUserFromGroup>
        begin_removeUserFromGroup(int channelid, int session, string group)
        {
            return begin_removeUserFromGroup(channelid, session, group, null, false, null, null);
        }

        /// <summary>
        /// Passing a context sets explicitCtx__ true even if ctx__ is null.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_removeUserFromGroup>
        begin_removeUserFromGroup(int channelid, int session, string group,
                                  System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_removeUserFromGroup(channelid, session, group, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped form with cb__ and cookie__.
        /// </summary>
        public Ice.AsyncResult begin_removeUserFromGroup(int channelid, int session, string group, Ice.AsyncCallback cb__,
                                                         object cookie__)
        {
            return begin_removeUserFromGroup(channelid, session, group, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_removeUserFromGroup(int channelid, int session, string group,
                                                         System.Collections.Generic.Dictionary<string, string> ctx__,
                                                         Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_removeUserFromGroup(channelid, session, group, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Accepts three declared exceptions: InvalidChannelException for the channel id,
        /// InvalidSessionException for the session, and ServerBootedException. Any other user
        /// exception is wrapped in UnknownUserException.
        /// </summary>
        public void
        end_removeUserFromGroup(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __removeUserFromGroup_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidChannelException)
                {
                    throw;
                }
                catch(InvalidSessionException)
                {
                    throw;
                }
                catch(ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        /// <summary>
        /// Builds and sends removeUserFromGroup. Unlike most operations here, it is sent as
        /// Idempotent.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_removeUserFromGroup>
        begin_removeUserFromGroup(int channelid, int session, string group,
                                  System.Collections.Generic.Dictionary<string, string> ctx__,
                                  bool explicitCtx__,
                                  Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__removeUserFromGroup_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_removeUserFromGroup> result__ =
                    new IceInternal.TwowayOutgoingAsync<Callback_Server_removeUserFromGroup>(this,
                                                                                             __removeUserFromGroup_name,
                                                                                             new IceInternal.ProxyTwowayCallback
                                                                                                 <Callback_Server_removeUserFromGroup>(
                                                                                                 removeUserFromGroup_completed__),
                                                                                             cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Idempotent mode tells the runtime that repeating this call has the same effect
                // as one call. setACL is the only other operation here sent this way.
                result__.prepare__(__removeUserFromGroup_name, Ice.OperationMode.Idempotent, ctx__, explicitCtx__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // Arguments go out in declared order: channelid, then session, then group. The
                // server reads them in the same order, so the writes must not be reordered.
                os__.writeInt(channelid);
                os__.writeInt(session);
                os__.writeString(group);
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
        /// Routes the end_removeUserFromGroup outcome to excb__ or cb__, skipping whichever is
        /// null.
        /// </summary>
        private void removeUserFromGroup_completed__(Ice.AsyncResult r__, Callback_Server_removeUserFromGroup cb__,
                                                     Ice.ExceptionCallback excb__)
        {
            try
            {
                end_removeUserFromGroup(r__);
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
        /// Sends a text message to one session; this form gives no context.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_sendMessage>
        begin_sendMessage(int session, string text)
        {
            return begin_sendMessage(session, text, null, false, null, null);
        }

        /// <summary>
        /// Passing a context sets explicitCtx__ true even if ctx__ is null.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_sendMessage>
        begin_sendMessage(int session, string text,
                          System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_sendMessage(session, text, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped form with cb__ and cookie__.
        /// </summary>
        public Ice.AsyncResult begin_sendMessage(int session, string text, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_sendMessage(session, text, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_sendMessage(int session, string text,
                                                 System.Collections.Generic.Dictionary<string, string> ctx__,
                                                 Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_sendMessage(session, text, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the sendMessage reply; InvalidSessionException and ServerBootedException pass
        /// through, and any other user exception is wrapped.
        /// </summary>
        public void
        end_sendMessage(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __sendMessage_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidSessionException)
                {
                    throw;
                }
                catch(ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        /// <summary>
        /// Builds and sends sendMessage with Normal mode; the session id and the text are the two
        /// arguments.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_sendMessage>
        begin_sendMessage(int session, string text,
                          System.Collections.Generic.Dictionary<string, string> ctx__,
                          bool explicitCtx__,
                          Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__sendMessage_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_sendMessage> result__ =
                    new IceInternal.TwowayOutgoingAsync<Callback_Server_sendMessage>(this, __sendMessage_name,
                                                                                     new IceInternal.ProxyTwowayCallback
                                                                                         <Callback_Server_sendMessage>(
                                                                                         sendMessage_completed__),
                                                                                     cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__sendMessage_name, Ice.OperationMode.Normal, ctx__, explicitCtx__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The session id is written before the text, matching the declared argument order.
                os__.writeInt(session);
                os__.writeString(text);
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
        /// Routes the end_sendMessage outcome to excb__ or cb__, skipping whichever is null.
        /// </summary>
        private void sendMessage_completed__(Ice.AsyncResult r__, Callback_Server_sendMessage cb__,
                                             Ice.ExceptionCallback excb__)
        {
            try
            {
                end_sendMessage(r__);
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
        /// Sends text to a channel; the tree flag is passed through to the server unchanged. This
        /// form gives no context.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_sendMessageChannel>
        begin_sendMessageChannel(int channelid, bool tree, string text)
        {
            return begin_sendMessageChannel(channelid, tree, text, null, false, null, null);
        }

        /// <summary>
        /// Passing a context sets explicitCtx__ true even if ctx__ is null.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_sendMessageChannel>
        begin_sendMessageChannel(int channelid, bool tree, string text,
                                 System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_sendMessageChannel(channelid, tree, text, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped form with cb__ and cookie__.
        /// </summary>
        public Ice.AsyncResult begin_sendMessageChannel(int channelid, bool tree, string text, Ice.AsyncCallback cb__,
                                                        object cookie__)
        {
            return begin_sendMessageChannel(channelid, tree, text, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_sendMessageChannel(int channelid, bool tree, string text,
                                                        System.Collections.Generic.Dictionary<string, string> ctx__,
                                                        Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_sendMessageChannel(channelid, tree, text, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the sendMessageChannel reply; InvalidChannelException and
        /// ServerBootedException pass through, and other user exceptions are wrapped.
        /// </summary>
        public void
        end_sendMessageChannel(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __sendMessageChannel_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidChannelException)
                {
                    throw;
                }
                catch(ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        /// <summary>
        /// Builds and sends sendMessageChannel with Normal mode; local failures are kept in the
        /// result.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_sendMessageChannel>
        begin_sendMessageChannel(int channelid, bool tree, string text,
                                 System.Collections.Generic.Dictionary<string, string> ctx__,
                                 bool explicitCtx__,
                                 Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__sendMessageChannel_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_sendMessageChannel> result__ =
                    new IceInternal.TwowayOutgoingAsync<Callback_Server_sendMessageChannel>(this,
                                                                                            __sendMessageChannel_name,
                                                                                            new IceInternal.ProxyTwowayCallback
                                                                                                <Callback_Server_sendMessageChannel>(
                                                                                                sendMessageChannel_completed__),
                                                                                            cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__sendMessageChannel_name, Ice.OperationMode.Normal, ctx__, explicitCtx__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // Written in declared order: channel id, then the bool flag, then the text.
                os__.writeInt(channelid);
                os__.writeBool(tree);
                os__.writeString(text);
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
        /// Routes the end_sendMessageChannel outcome to excb__ or cb__, skipping whichever is null.
        /// </summary>
        private void sendMessageChannel_completed__(Ice.AsyncResult r__, Callback_Server_sendMessageChannel cb__,
                                                    Ice.ExceptionCallback excb__)
        {
            try
            {
                end_sendMessageChannel(r__);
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
        /// Replaces a channel's ACL entries and groups and sets the inherit flag; this form gives
        /// no context.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_setACL>
        begin_setACL(int channelid, ACL[] acls, Group[] groups, bool inherit)
        {
            return begin_setACL(channelid, acls, groups, inherit, null, false, null, null);
        }

        /// <summary>
        /// Passing a context sets explicitCtx__ true even if ctx__ is null.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_setACL>
        begin_setACL(int channelid, ACL[] acls, Group[] groups, bool inherit,
                     System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_setACL(channelid, acls, groups, inherit, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped form with cb__ and cookie__.
        /// </summary>
        public Ice.AsyncResult begin_setACL(int channelid, ACL[] acls, Group[] groups, bool inherit, Ice.AsyncCallback cb__,
                                            object cookie__)
        {
            return begin_setACL(channelid, acls, groups, inherit, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_setACL(int channelid, ACL[] acls, Group[] groups, bool inherit,
                                            System.Collections.Generic.Dictionary<string, string> ctx__,
                                            Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_setACL(channelid, acls, groups, inherit, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the setACL reply; InvalidChannelException and ServerBootedException pass
        /// through, and other user exceptions are wrapped.
        /// </summary>
        public void
        end_setACL(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __setACL_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidChannelException)
                {
                    throw;
                }
                catch(ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        /// <summary>
        /// Marshals a channel id, two sequences and a bool, then sends as Idempotent. Each sequence
        /// is written as a size followed by that many elements.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_setACL>
        begin_setACL(int channelid, ACL[] acls, Group[] groups, bool inherit,
                     System.Collections.Generic.Dictionary<string, string> ctx__,
                     bool explicitCtx__,
                     Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__setACL_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_setACL> result__ =
                    new IceInternal.TwowayOutgoingAsync<Callback_Server_setACL>(this, __setACL_name,
                                                                                new IceInternal.ProxyTwowayCallback
                                                                                    <Callback_Server_setACL>(
                                                                                    setACL_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Idempotent, like removeUserFromGroup, so the runtime treats a repeated setACL as
                // having the same effect as one.
                result__.prepare__(__setACL_name, Ice.OperationMode.Idempotent, ctx__, explicitCtx__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeInt(channelid);
                // A null acls array is written as size 0, so the server cannot tell null from an
                // empty array: both mean no ACL entries.
                if(acls == null)
                {
                    os__.writeSize(0);
                }
                else
                {
                    // The size prefix tells the reader how many ACL elements follow, so it must
                    // equal the number written by the loop.
                    os__.writeSize(acls.Length);
                    // A null element is replaced by a new default ACL before writing. For example,
                    // { a, null } goes out as size 2 followed by a and a default ACL, which keeps
                    // the count matching the size.
                    for(int ix__ = 0; ix__ < acls.Length; ix__++)
                    {
                        ((acls[ix__] == null) ? new ACL() : acls[ix__]).write__(os__);
                    }
                }
                // Groups follow the same rule as acls: null becomes size 0, and the groups come
                // after all ACL entries in the stream.
                if(groups == null)
                {
                    os__.writeSize(0);
                }
                else
                {
                    os__.writeSize(groups.Length);
                    // Null Group elements are written as new default Group values, so the element
                    // count still matches the size written above.
                    for(int ix__ = 0; ix__ < groups.Length; ix__++)
                    {
                        ((groups[ix__] == null) ? new Group() : groups[ix__]).write__(os__);
                    }
                }
                // inherit is the last argument written, after both sequences, before the
                // encapsulation is closed.
                os__.writeBool(inherit);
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
        /// Routes the end_setACL outcome to excb__ or cb__, skipping whichever is null.
        /// </summary>
        private void setACL_completed__(Ice.AsyncResult r__, Callback_Server_setACL cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_setACL(r__);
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
        /// Installs a ServerAuthenticatorPrx; this form gives no context, so explicitCtx__ is
        /// false.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_setAuthenticator>
        begin_setAuthenticator(ServerAuthenticatorPrx auth)
        {
            return begin_setAuthenticator(auth, null, false, null, null);
        }

        /// <summary>
        /// Passing a context sets explicitCtx__ true even if ctx__ is null, so prepare__ uses the
        /// caller's value as given.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_setAuthenticator>
        begin_setAuthenticator(ServerAuthenticatorPrx auth,
                               System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_setAuthenticator(auth, ctx__, true, null, null);
        }
    }

}
