/*
 * Client-side proxy for the Murmur ServerCallback interface, which sends seven one-way
 * notifications about channels and users to a remote callback object. Each notification can be
 * sent synchronously or through a begin/end asynchronous pair. Synchronous calls fetch a delegate
 * from the Ice base class and loop until it succeeds, passing each local failure to the base-class
 * handlers with the idempotent flag set. Asynchronous calls build a OnewayOutgoingAsync request
 * and marshal the arguments, writing a default struct in place of null. They report failures
 * through the returned result instead of throwing. The static cast and read__ helpers wrap a
 * generic proxy in this type; only checkedCast first asks the remote object through ice_isA
 * whether it supports the type id in ids__.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Murmur
{
    /// <summary>
    /// Sealed proxy helper that inherits connection, delegate and retry handling from
    /// Ice.ObjectPrxHelperBase and adds typed operations for ServerCallbackPrx. Instances are
    /// created empty and filled by copyFrom__ in the cast and read__ helpers below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    [ComVisible(false)]
    public sealed class ServerCallbackPrxHelper : Ice.ObjectPrxHelperBase, ServerCallbackPrx
    {
        /// <summary>
        /// Overload without a context: passes explicitContext__ false, so the null context is left
        /// as is for the base class to handle.
        /// </summary>
        public void channelCreated(Channel state)
        {
            channelCreated(state, null, false);
        }

        /// <summary>
        /// Overload with a caller-supplied context: explicitContext__ is true even when context__
        /// is null, which makes the core method substitute the empty context.
        /// </summary>
        public void channelCreated(Channel state, Dictionary<string, string> context__)
        {
            channelCreated(state, context__, true);
        }

        /// <summary>
        /// Synchronous core shared by both public overloads. It returns only after the delegate
        /// call completes without a local exception; otherwise the base-class handlers decide
        /// whether to go round the loop again.
        /// </summary>
        private void channelCreated(Channel state, Dictionary<string, string> context__, bool explicitContext__)
        {
            // An explicit null context is replaced by emptyContext_, so passing null deliberately
            // means "send no entries" rather than being treated like the overload that supplied no
            // context at all.
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // Attempt counter passed by ref to the handlers so it persists across loop iterations.
            // It starts at 0 for every call, so one call never inherits another call's retry
            // count.
            int cnt = 0;
            // The loop has no exit condition of its own; it ends only through the return after a
            // successful call or through an exception thrown out of one of the handlers.
            while(true)
            {
                // Declared outside the try so the catch blocks can hand the failed delegate to the
                // handlers; it stays null if getDelegate__ itself throws.
                Ice.ObjectDel_ delBase = null;
                try
                {
                    delBase = getDelegate__(false);
                    // The cast depends on createDelegateM__ and createDelegateD__ returning types
                    // that implement ServerCallbackDel_.
                    ServerCallbackDel_ del = (ServerCallbackDel_)delBase;
                    del.channelCreated(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    // LocalExceptionWrapper is caught before the more general LocalException. The
                    // relaxed handler with true marks the operation as idempotent, so it may be
                    // repeated even when a request may already have reached the server.
                    handleExceptionWrapperRelaxed__(delBase, ex, true, ref cnt);
                }
                catch(Ice.LocalException __ex)
                {
                    // Other local exceptions go to the general handler, again flagged idempotent,
                    // which updates cnt and either lets the loop retry or throws.
                    handleException__(delBase, __ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Sends channelRemoved with no explicit context.
        /// </summary>
        public void channelRemoved(Channel state)
        {
            channelRemoved(state, null, false);
        }

        /// <summary>
        /// Sends channelRemoved with a caller context; null here becomes the empty context.
        /// </summary>
        public void channelRemoved(Channel state, Dictionary<string, string> context__)
        {
            channelRemoved(state, context__, true);
        }

        /// <summary>
        /// Same retry loop as channelCreated, dispatched to the delegate's channelRemoved.
        /// </summary>
        private void channelRemoved(Channel state, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase = null;
                try
                {
                    delBase = getDelegate__(false);
                    ServerCallbackDel_ del = (ServerCallbackDel_)delBase;
                    del.channelRemoved(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapperRelaxed__(delBase, ex, true, ref cnt);
                }
                catch(Ice.LocalException __ex)
                {
                    handleException__(delBase, __ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Sends channelStateChanged with no explicit context.
        /// </summary>
        public void channelStateChanged(Channel state)
        {
            channelStateChanged(state, null, false);
        }

        /// <summary>
        /// Sends channelStateChanged with a caller context; null becomes the empty context.
        /// </summary>
        public void channelStateChanged(Channel state, Dictionary<string, string> context__)
        {
            channelStateChanged(state, context__, true);
        }

        /// <summary>
        /// Same retry loop as channelCreated, dispatched to the delegate's channelStateChanged.
        /// </summary>
        private void channelStateChanged(Channel state, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase = null;
                try
                {
                    delBase = getDelegate__(false);
                    ServerCallbackDel_ del = (ServerCallbackDel_)delBase;
                    del.channelStateChanged(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapperRelaxed__(delBase, ex, true, ref cnt);
                }
                catch(Ice.LocalException __ex)
                {
                    handleException__(delBase, __ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Sends userConnected with no explicit context.
        /// </summary>
        public void userConnected(User state)
        {
            userConnected(state, null, false);
        }

        /// <summary>
        /// Sends userConnected with a caller context; null becomes the empty context.
        /// </summary>
        public void userConnected(User state, Dictionary<string, string> context__)
        {
            userConnected(state, context__, true);
        }

        /// <summary>
        /// Same retry loop as channelCreated, but carrying a User instead of a Channel.
        /// </summary>
        private void userConnected(User state, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase = null;
                try
                {
                    delBase = getDelegate__(false);
                    ServerCallbackDel_ del = (ServerCallbackDel_)delBase;
                    del.userConnected(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapperRelaxed__(delBase, ex, true, ref cnt);
                }
                catch(Ice.LocalException __ex)
                {
                    handleException__(delBase, __ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Sends userDisconnected with no explicit context.
        /// </summary>
        public void userDisconnected(User state)
        {
            userDisconnected(state, null, false);
        }

        /// <summary>
        /// Sends userDisconnected with a caller context; null becomes the empty context.
        /// </summary>
        public void userDisconnected(User state, Dictionary<string, string> context__)
        {
            userDisconnected(state, context__, true);
        }

        /// <summary>
        /// Same retry loop as userConnected, dispatched to the delegate's userDisconnected.
        /// </summary>
        private void userDisconnected(User state, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase = null;
                try
                {
                    delBase = getDelegate__(false);
                    ServerCallbackDel_ del = (ServerCallbackDel_)delBase;
                    del.userDisconnected(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapperRelaxed__(delBase, ex, true, ref cnt);
                }
                catch(Ice.LocalException __ex)
                {
                    handleException__(delBase, __ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Sends userStateChanged with no explicit context.
        /// </summary>
        public void userStateChanged(User state)
        {
            userStateChanged(state, null, false);
        }

        /// <summary>
        /// Sends userStateChanged with a caller context; null becomes the empty context.
        /// </summary>
        public void userStateChanged(User state, Dictionary<string, string> context__)
        {
            userStateChanged(state, context__, true);
        }

        /// <summary>
        /// Same retry loop as userConnected, dispatched to the delegate's userStateChanged.
        /// </summary>
        private void userStateChanged(User state, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase = null;
                try
                {
                    delBase = getDelegate__(false);
                    ServerCallbackDel_ del = (ServerCallbackDel_)delBase;
                    del.userStateChanged(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapperRelaxed__(delBase, ex, true, ref cnt);
                }
                catch(Ice.LocalException __ex)
                {
                    handleException__(delBase, __ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// The only operation here with two arguments, a User and a TextMessage; it is sent with no
        /// explicit context.
        /// </summary>
        public void userTextMessage(User state, TextMessage message)
        {
            userTextMessage(state, message, null, false);
        }

        /// <summary>
        /// Two-argument form with a caller context; null becomes the empty context.
        /// </summary>
        public void userTextMessage(User state, TextMessage message, Dictionary<string, string> context__)
        {
            userTextMessage(state, message, context__, true);
        }

        /// <summary>
        /// Same retry loop as the other operations, passing both arguments to the delegate in
        /// declaration order.
        /// </summary>
        private void userTextMessage(User state, TextMessage message, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase = null;
                try
                {
                    delBase = getDelegate__(false);
                    ServerCallbackDel_ del = (ServerCallbackDel_)delBase;
                    del.userTextMessage(state, message, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapperRelaxed__(delBase, ex, true, ref cnt);
                }
                catch(Ice.LocalException __ex)
                {
                    handleException__(delBase, __ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Operation name used both when preparing the asynchronous request and in
        /// end_channelCreated, so the two always agree.
        /// </summary>
        private const string __channelCreated_name = "channelCreated";

        /// <summary>
        /// Typed-result overload with no context and no callback. The caller attaches typed
        /// callbacks to the returned AsyncResult or calls end_channelCreated.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_channelCreated> begin_channelCreated(Channel state)
        {
            return begin_channelCreated(state, null, false, null, null);
        }

        /// <summary>
        /// Typed-result overload with an explicit context; a null ctx__ still counts as explicit.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_channelCreated> begin_channelCreated(Channel state, Dictionary<string, string> ctx__)
        {
            return begin_channelCreated(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload taking a generic AsyncCallback and a cookie, which is handed to the
        /// result object for the caller to retrieve.
        /// </summary>
        public Ice.AsyncResult begin_channelCreated(Channel state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelCreated(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped overload combining an explicit context with a generic callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_channelCreated(Channel state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelCreated(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes an asynchronous channelCreated by passing the result and this operation's name
        /// to the base-class end__; local failures raised during begin surface here rather than
        /// from begin.
        /// </summary>
        public void end_channelCreated(Ice.AsyncResult r__)
        {
            end__(r__, __channelCreated_name);
        }

        /// <summary>
        /// Asynchronous core shared by the four begin overloads. It creates the result, optionally
        /// attaches the generic callback, marshals the Channel and sends, and always returns the
        /// result object.
        /// </summary>
        private Ice.AsyncResult<Callback_ServerCallback_channelCreated> begin_channelCreated(Channel state, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // The result is bound to this proxy, the operation name, the typed completion adapter
            // below and the cookie, so typed callbacks run through channelCreated_completed__.
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelCreated> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelCreated>(this, __channelCreated_name, channelCreated_completed__, cookie__);
            // The generic callback is attached only when one was supplied; the typed overloads
            // pass null here.
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            // Every step that can raise a local exception sits inside the try, so failures while
            // preparing, marshalling or sending are delivered through the result instead of
            // escaping begin.
            try
            {
                // Prepared as Idempotent, matching the true flag the synchronous path passes to
                // its retry handlers; the context and its explicit flag are forwarded unchanged.
                result__.prepare__(__channelCreated_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // A null Channel is never put on the wire. A default-constructed Channel is
                // written instead, so the receiver always reads a complete struct with default
                // field values.
                if(state == null)
                {
                    Channel tmp = new Channel();
                    tmp.write__(os__);
                }
                else
                {
                    state.write__(os__);
                }
                // Ends the argument encapsulation; it must follow the last write__ and come before
                // send__.
                os__.endWriteEncaps();
                // Hands the marshalled request to the result for sending.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Records the failure on the result so completion callbacks and end_channelCreated
                // see it; begin itself still returns normally.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion adapter invoked with the typed callback; a null callback is allowed and
        /// simply does nothing, since a one-way call has no return value to pass on.
        /// </summary>
        private void channelCreated_completed__(Callback_ServerCallback_channelCreated cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Operation name shared by begin_channelRemoved and end_channelRemoved.
        /// </summary>
        private const string __channelRemoved_name = "channelRemoved";

        /// <summary>
        /// Typed-result overload with no context and no callback.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_channelRemoved> begin_channelRemoved(Channel state)
        {
            return begin_channelRemoved(state, null, false, null, null);
        }

        /// <summary>
        /// Typed-result overload with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_channelRemoved> begin_channelRemoved(Channel state, Dictionary<string, string> ctx__)
        {
            return begin_channelRemoved(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload with a generic callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_channelRemoved(Channel state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelRemoved(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped overload with an explicit context, a generic callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_channelRemoved(Channel state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelRemoved(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes an asynchronous channelRemoved by operation name.
        /// </summary>
        public void end_channelRemoved(Ice.AsyncResult r__)
        {
            end__(r__, __channelRemoved_name);
        }

        /// <summary>
        /// Same preparation and marshalling as begin_channelCreated, under the channelRemoved name.
        /// </summary>
        private Ice.AsyncResult<Callback_ServerCallback_channelRemoved> begin_channelRemoved(Channel state, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelRemoved> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelRemoved>(this, __channelRemoved_name, channelRemoved_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__channelRemoved_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // A null Channel is replaced by a default one so the request always carries a full
                // struct.
                if(state == null)
                {
                    Channel tmp = new Channel();
                    tmp.write__(os__);
                }
                else
                {
                    state.write__(os__);
                }
                os__.endWriteEncaps();
                // Sends only after the encapsulation has been closed.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Local failures are stored on the result, not thrown.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Runs the typed callback if there is one; null is ignored.
        /// </summary>
        private void channelRemoved_completed__(Callback_ServerCallback_channelRemoved cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Operation name shared by begin_channelStateChanged and end_channelStateChanged.
        /// </summary>
        private const string __channelStateChanged_name = "channelStateChanged";

        /// <summary>
        /// Typed-result overload with no context and no callback.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_channelStateChanged> begin_channelStateChanged(Channel state)
        {
            return begin_channelStateChanged(state, null, false, null, null);
        }

        /// <summary>
        /// Typed-result overload with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_channelStateChanged> begin_channelStateChanged(Channel state, Dictionary<string, string> ctx__)
        {
            return begin_channelStateChanged(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload with a generic callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_channelStateChanged(Channel state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelStateChanged(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped overload with an explicit context, a generic callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_channelStateChanged(Channel state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelStateChanged(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes an asynchronous channelStateChanged by operation name.
        /// </summary>
        public void end_channelStateChanged(Ice.AsyncResult r__)
        {
            end__(r__, __channelStateChanged_name);
        }

        /// <summary>
        /// Same flow as begin_channelCreated, under the channelStateChanged name.
        /// </summary>
        private Ice.AsyncResult<Callback_ServerCallback_channelStateChanged> begin_channelStateChanged(Channel state, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelStateChanged> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelStateChanged>(this, __channelStateChanged_name, channelStateChanged_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__channelStateChanged_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // A null Channel is written as a default-constructed Channel.
                if(state == null)
                {
                    Channel tmp = new Channel();
                    tmp.write__(os__);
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
                // Local failures are stored on the result, not thrown.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Runs the typed callback if there is one.
        /// </summary>
        private void channelStateChanged_completed__(Callback_ServerCallback_channelStateChanged cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Operation name shared by begin_userConnected and end_userConnected.
        /// </summary>
        private const string __userConnected_name = "userConnected";

        /// <summary>
        /// Typed-result overload with no context and no callback.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_userConnected> begin_userConnected(User state)
        {
            return begin_userConnected(state, null, false, null, null);
        }

        /// <summary>
        /// Typed-result overload with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_userConnected> begin_userConnected(User state, Dictionary<string, string> ctx__)
        {
            return begin_userConnected(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload with a generic callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_userConnected(User state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userConnected(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped overload with an explicit context, a generic callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_userConnected(User state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userConnected(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes an asynchronous userConnected by operation name.
        /// </summary>
        public void end_userConnected(Ice.AsyncResult r__)
        {
            end__(r__, __userConnected_name);
        }

        /// <summary>
        /// Same flow as the channel operations, but marshals a User struct.
        /// </summary>
        private Ice.AsyncResult<Callback_ServerCallback_userConnected> begin_userConnected(User state, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userConnected> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userConnected>(this, __userConnected_name, userConnected_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__userConnected_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // A null User is written as a default-constructed User, so the wire format never
                // depends on whether the caller passed null.
                if(state == null)
                {
                    User tmp = new User();
                    tmp.write__(os__);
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
                // Local failures are stored on the result, not thrown.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Runs the typed callback if there is one.
        /// </summary>
        private void userConnected_completed__(Callback_ServerCallback_userConnected cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Operation name shared by begin_userDisconnected and end_userDisconnected.
        /// </summary>
        private const string __userDisconnected_name = "userDisconnected";

        /// <summary>
        /// Typed-result overload with no context and no callback.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_userDisconnected> begin_userDisconnected(User state)
        {
            return begin_userDisconnected(state, null, false, null, null);
        }

        /// <summary>
        /// Typed-result overload with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_userDisconnected> begin_userDisconnected(User state, Dictionary<string, string> ctx__)
        {
            return begin_userDisconnected(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload with a generic callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_userDisconnected(User state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userDisconnected(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped overload with an explicit context, a generic callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_userDisconnected(User state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userDisconnected(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes an asynchronous userDisconnected by operation name.
        /// </summary>
        public void end_userDisconnected(Ice.AsyncResult r__)
        {
            end__(r__, __userDisconnected_name);
        }

        /// <summary>
        /// Same flow as begin_userConnected, under the userDisconnected name.
        /// </summary>
        private Ice.AsyncResult<Callback_ServerCallback_userDisconnected> begin_userDisconnected(User state, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userDisconnected> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userDisconnected>(this, __userDisconnected_name, userDisconnected_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__userDisconnected_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // A null User is written as a default-constructed User.
                if(state == null)
                {
                    User tmp = new User();
                    tmp.write__(os__);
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
                // Local failures are stored on the result, not thrown.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Runs the typed callback if there is one.
        /// </summary>
        private void userDisconnected_completed__(Callback_ServerCallback_userDisconnected cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Operation name shared by begin_userStateChanged and end_userStateChanged.
        /// </summary>
        private const string __userStateChanged_name = "userStateChanged";

        /// <summary>
        /// Typed-result overload with no context and no callback.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_userStateChanged> begin_userStateChanged(User state)
        {
            return begin_userStateChanged(state, null, false, null, null);
        }

        /// <summary>
        /// Typed-result overload with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_userStateChanged> begin_userStateChanged(User state, Dictionary<string, string> ctx__)
        {
            return begin_userStateChanged(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload with a generic callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_userStateChanged(User state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userStateChanged(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped overload with an explicit context, a generic callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_userStateChanged(User state, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userStateChanged(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes an asynchronous userStateChanged by operation name.
        /// </summary>
        public void end_userStateChanged(Ice.AsyncResult r__)
        {
            end__(r__, __userStateChanged_name);
        }

        /// <summary>
        /// Same flow as begin_userConnected, under the userStateChanged name.
        /// </summary>
        private Ice.AsyncResult<Callback_ServerCallback_userStateChanged> begin_userStateChanged(User state, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userStateChanged> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userStateChanged>(this, __userStateChanged_name, userStateChanged_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__userStateChanged_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // A null User is written as a default-constructed User.
                if(state == null)
                {
                    User tmp = new User();
                    tmp.write__(os__);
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
                // Local failures are stored on the result, not thrown.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Runs the typed callback if there is one.
        /// </summary>
        private void userStateChanged_completed__(Callback_ServerCallback_userStateChanged cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Operation name shared by begin_userTextMessage and end_userTextMessage.
        /// </summary>
        private const string __userTextMessage_name = "userTextMessage";

        /// <summary>
        /// Typed-result overload for the two-argument operation, with no context and no callback.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_userTextMessage> begin_userTextMessage(User state, TextMessage message)
        {
            return begin_userTextMessage(state, message, null, false, null, null);
        }

        /// <summary>
        /// Typed-result overload with an explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_ServerCallback_userTextMessage> begin_userTextMessage(User state, TextMessage message, Dictionary<string, string> ctx__)
        {
            return begin_userTextMessage(state, message, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload with a generic callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_userTextMessage(User state, TextMessage message, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userTextMessage(state, message, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Untyped overload with an explicit context, a generic callback and a cookie.
        /// </summary>
        public Ice.AsyncResult begin_userTextMessage(User state, TextMessage message, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userTextMessage(state, message, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes an asynchronous userTextMessage by operation name.
        /// </summary>
        public void end_userTextMessage(Ice.AsyncResult r__)
        {
            end__(r__, __userTextMessage_name);
        }

        /// <summary>
        /// Marshals two structs in a fixed order, User first and then TextMessage; the receiver
        /// reads them in that same order, so swapping the two blocks would corrupt the request.
        /// </summary>
        private Ice.AsyncResult<Callback_ServerCallback_userTextMessage> begin_userTextMessage(User state, TextMessage message, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userTextMessage> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userTextMessage>(this, __userTextMessage_name, userTextMessage_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__userTextMessage_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // Each argument is checked for null separately. For example, with a real User and
                // a null message the stream holds that User followed by a default TextMessage.
                if(state == null)
                {
                    User tmp = new User();
                    tmp.write__(os__);
                }
                else
                {
                    state.write__(os__);
                }
                // A separate tmp is declared in each if block; both are scoped to their own block,
                // so the names do not clash.
                if(message == null)
                {
                    TextMessage tmp = new TextMessage();
                    tmp.write__(os__);
                }
                else
                {
                    message.write__(os__);
                }
                // Closes the encapsulation only after both arguments are written.
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Local failures are stored on the result, not thrown.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Runs the typed callback if there is one.
        /// </summary>
        private void userTextMessage_completed__(Callback_ServerCallback_userTextMessage cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }
        
        /// <summary>
        /// Returns null for a null proxy and returns the same object if it is already a
        /// ServerCallbackPrx. Otherwise it asks the remote object through ice_isA and wraps a copy
        /// only if that answer is true, returning null when it is false.
        /// </summary>
        public static new ServerCallbackPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerCallbackPrx r = b as ServerCallbackPrx;
            // Because of the short-circuit &&, no remote ice_isA call is made when the cast
            // already succeeded. For example, passing an existing ServerCallbackPrxHelper leaves r
            // non-null, skips the check and returns the same instance.
            if(r == null && b.ice_isA(ice_staticId()))
            {
                ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
                // copyFrom__ fills the new helper from b, so the original proxy object is not
                // modified.
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }
        
        /// <summary>
        /// Same as the previous checkedCast, but the ctx dictionary is sent with the ice_isA
        /// request.
        /// </summary>
        public static new ServerCallbackPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            ServerCallbackPrx r = b as ServerCallbackPrx;
            if(r == null && b.ice_isA(ice_staticId(), ctx))
            {
                ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        /// <summary>
        /// Facet form: it always performs the remote ice_isA check on the facet proxy, even when b
        /// is already typed, because the facet proxy returned by ice_facet is a different proxy.
        /// </summary>
        public static new ServerCallbackPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            // ice_facet returns a proxy to the named facet of the same object; the type check and
            // the copy both use this proxy, not b.
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId()))
                {
                    ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // Reached when the facet exists but does not support the ServerCallback type id, or
            // when the facet does not exist.
            return null;
        }

        /// <summary>
        /// Facet form of checkedCast that also sends ctx with the ice_isA request.
        /// </summary>
        public static new ServerCallbackPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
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
                    ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        /// <summary>
        /// Makes no remote call: it returns b itself if it is already typed, otherwise a new helper
        /// copied from b. Whether the remote object really supports ServerCallback only shows up
        /// when an operation is called.
        /// </summary>
        public static new ServerCallbackPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerCallbackPrx r = b as ServerCallbackPrx;
            if(r == null)
            {
                ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }
        
        
        /// <summary>
        /// Facet form without a remote check: it always returns a new helper copied from the facet
        /// proxy, even when b is already a ServerCallbackPrx.
        /// </summary>
        public static new ServerCallbackPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
            h.copyFrom__(bb);
            return h;
        }
        /// <summary>
        /// Type ids this proxy reports, with the base Ice object id first; ice_staticId relies on
        /// this interface's id staying at index 1.
        /// </summary>
        public static readonly string[] ids__ = {
            "::Ice::Object",
            "::Murmur::ServerCallback"
        };

        /// <summary>
        /// Returns the id used by checkedCast's ice_isA queries; reordering ids__ would change what
        /// is checked.
        /// </summary>
        public static new string ice_staticId()
        {
            return ids__[1];
        }

        /// <summary>
        /// Factory for the delegate the base class uses when the call goes through a connection.
        /// The synchronous methods cast every delegate to ServerCallbackDel_, so this type must
        /// implement it.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ServerCallbackDelM_();
        }

        /// <summary>
        /// Factory for the alternate delegate the base class selects; the same ServerCallbackDel_
        /// cast requirement applies.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ServerCallbackDelD_();
        }

        /// <summary>
        /// Writes the proxy to the stream through writeProxy; a null proxy is passed through as is.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, ServerCallbackPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// Reads a proxy from the stream and wraps it in this helper without any remote type check,
        /// much like uncheckedCast.
        /// </summary>
        public static ServerCallbackPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            // A null proxy read from the stream yields null rather than an empty helper.
            if(proxy != null)
            {
                ServerCallbackPrxHelper result = new ServerCallbackPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
