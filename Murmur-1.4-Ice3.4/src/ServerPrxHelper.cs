/*
 * Client-side calls to a Murmur server object. Most operations have a public overload without a
 * context, a public overload that takes a request context, and a private worker that both call
 * with a flag saying whether the caller supplied the context. The worker replaces an explicitly
 * passed null context with Ice's shared empty context. It then loops: it gets a delegate from the
 * Ice base class, casts it to ServerDel_, forwards the arguments and returns the result. Ice local
 * failures go to the base class's handlers along with a per-call retryCount, and the loop tries
 * again whenever a handler returns instead of throwing.
 */
namespace Murmur
{
    using System.Collections.Generic;

    public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx
    {
        /// <summary>
        /// The caller passes a context here, so the flag is true, and a null argument reaches the
        /// delegate as Ice's empty context rather than as null.
        /// </summary>
        public Dictionary<int, string> getUserNames(int[] ids, Dictionary<string, string> context__)
        {
            return getUserNames(ids, context__, true);
        }

        /// <summary>
        /// Worker for getUserNames. The ids array and the context go unchanged to the delegate, and
        /// its map from id to name is returned as is. An exception other than the two Ice local
        /// exception types caught below leaves the loop at once, and so does an
        /// InvalidCastException from the cast.
        /// </summary>
        private Dictionary<int, string> getUserNames(int[] ids, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Only the explicit-context path is changed. When explicitContext__ is false the
            // context is still null when it reaches the delegate, so the two public overloads pass
            // different values for "no context".
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // retryCount exists for one call only and starts at 0. The base handlers get it by ref
            // and can raise it between attempts, so every new call starts counting again from 0.
            int retryCount = 0;
            // The loop has no exit condition. It ends only by returning the delegate's result or
            // when an exception escapes, including one thrown by a handler. A handler that returns
            // normally means another attempt.
            while (true)
            {
                // This is reset to null on every pass. If the two-way check or getDelegate__
                // throws, the handlers then receive null rather than the delegate from an earlier
                // failed attempt.
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    // This runs before any delegate is fetched. An Ice local exception from it is
                    // caught below and handled while delegateBase is still null.
                    base.checkTwowayOnly__(__getUserNames_name);
                    delegateBase = base.getDelegate__(false);
                    // The cast expects the base class to return a ServerDel_. A mismatch throws
                    // InvalidCastException, which neither catch clause handles.
                    return ((ServerDel_)delegateBase).getUserNames(ids, context__);
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // The relaxed wrapper handler gets the delegate, the wrapper, true and the
                    // shared retryCount. Failures reported through a wrapper are therefore counted
                    // together with the plain local exceptions handled below.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Every plain Ice local exception gets the same true flag and retryCount. If
                    // the handler returns, control goes back to the top of the loop and the whole
                    // sequence runs again, two-way check included.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// This overload passes null with the flag false, so the worker leaves the context null
        /// instead of replacing it.
        /// </summary>
        public Dictionary<int, User> getUsers()
        {
            return getUsers(null, false);
        }

        /// <summary>
        /// The flag is true here, so getUsers(null) and getUsers() reach the delegate with
        /// different contexts: the empty context in the first case, null in the second.
        /// </summary>
        public Dictionary<int, User> getUsers(Dictionary<string, string> context__)
        {
            return getUsers(context__, true);
        }

        /// <summary>
        /// Worker for getUsers. Its only argument is the context, and it returns the delegate's map
        /// from int key to User unchanged. For example, getUsers() passes a null context through
        /// this method, while getUsers(someMap) passes someMap untouched.
        /// </summary>
        private Dictionary<int, User> getUsers(Dictionary<string, string> context__, bool explicitContext__)
        {
            // The null check runs only for explicit calls, so a caller-supplied dictionary, even
            // an empty one, is never replaced.
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Each call has its own counter. Two threads calling getUsers at the same time do not
            // share retry counts, because the counter is a local and not a field.
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    // The operation name is passed on so the check can identify which call it
                    // refused.
                    base.checkTwowayOnly__(__getUsers_name);
                    delegateBase = base.getDelegate__(false);
                    // The cast is done once per attempt because a retry may return a different
                    // delegate from getDelegate__.
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    return serverDelegate.getUsers(context__);
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // The same relaxed handling as getUserNames: a wrapped failure can lead to a
                    // retry and shares the one retryCount.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // If this handler returns, the next pass fetches a fresh delegate. It does not
                    // reuse the one that failed.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Without a context, hasPermission forwards null and false. The three int arguments keep
        /// their order all the way to the delegate.
        /// </summary>
        public bool hasPermission(int session, int channelid, int perm)
        {
            return this.hasPermission(session, channelid, perm, null, false);
        }

        /// <summary>
        /// The caller's context, or the empty context if it is null, goes with the permission
        /// query.
        /// </summary>
        public bool hasPermission(int session, int channelid, int perm, Dictionary<string, string> context__)
        {
            return this.hasPermission(session, channelid, perm, context__, true);
        }

        /// <summary>
        /// Worker for hasPermission. session, channelid and perm go to the delegate in that order,
        /// and its bool is returned. Unlike getUsers, a wrapped failure goes to
        /// handleExceptionWrapper__, which receives neither the true flag nor retryCount.
        /// </summary>
        private bool hasPermission(int session, int channelid, int perm, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Only the handleException__ path below can change this counter. The wrapper handler
            // in this method is never given it.
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    // The two-way check comes first. A refusal here is an Ice local exception and
                    // goes to handleException__ with a null delegate.
                    base.checkTwowayOnly__(__hasPermission_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The returned bool leaves the loop directly. A retried attempt sends the same
                    // session, channelid and perm again.
                    return serverDelegate.hasPermission(session, channelid, perm, context__);
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // The plain wrapper handler gets only the delegate and the wrapper. Any retry
                    // it allows does not advance retryCount, because the local is not passed to
                    // it. Changing this call to the relaxed form would change which wrapped
                    // failures can be sent again.
                    base.handleExceptionWrapper__(delegateBase, wrapper);
                }
                catch (Ice.LocalException exception)
                {
                    // Plain local exceptions still use the counted handler, so this method mixes
                    // both handling styles.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// id() forwards a null context with the flag false.
        /// </summary>
        public int id()
        {
            return this.id(null, false);
        }

        /// <summary>
        /// An explicit context overload. A null argument becomes Ice's empty context in the worker.
        /// </summary>
        public int id(Dictionary<string, string> context__)
        {
            return this.id(context__, true);
        }

        /// <summary>
        /// Worker for id. It returns the int from the delegate and takes no arguments besides the
        /// context. Wrapped failures use the relaxed, counted handler.
        /// </summary>
        private int id(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    // A local exception raised here skips getDelegate__ on this pass. The next
                    // pass, if any, runs the check again.
                    base.checkTwowayOnly__(__id_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The int result leaves the method directly. There is no post-processing.
                    return serverDelegate.id(context__);
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // A relaxed wrapper failure shares retryCount with the handler below.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // When a handler returns, control goes back to the loop top and a new delegate
                    // is requested.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// A no-context form. userid and channelid go on in that order, with a null context.
        /// </summary>
        public bool isListening(int userid, int channelid)
        {
            return this.isListening(userid, channelid, null, false);
        }

        /// <summary>
        /// The explicit-context form. Its flag makes the worker replace a null context.
        /// </summary>
        public bool isListening(int userid, int channelid, Dictionary<string, string> context__)
        {
            return this.isListening(userid, channelid, context__, true);
        }

        /// <summary>
        /// Worker for isListening. It forwards userid and channelid and returns the delegate's
        /// bool. Its structure matches id, with the relaxed wrapper handler and one shared
        /// retryCount.
        /// </summary>
        private bool isListening(int userid, int channelid, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    // The check uses this operation's own name constant, so each worker reports
                    // its own operation.
                    base.checkTwowayOnly__(__isListening_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // Argument order matters: the delegate receives userid first and channelid
                    // second, the same order as startListening and stopListening.
                    return serverDelegate.isListening(userid, channelid, context__);
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed handling with counting.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling for plain local exceptions. The loop resumes only if the
                    // handler returns.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// isRunning() passes null with the flag false.
        /// </summary>
        public bool isRunning()
        {
            return this.isRunning(null, false);
        }

        /// <summary>
        /// With the flag true, a null context is normalised before sending.
        /// </summary>
        public bool isRunning(Dictionary<string, string> context__)
        {
            return this.isRunning(context__, true);
        }

        /// <summary>
        /// Worker for isRunning. It returns the delegate's bool unchanged. Apart from the context
        /// it carries no arguments, so a retry resends nothing else.
        /// </summary>
        private bool isRunning(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    // The two-way check precedes delegate lookup, as in most workers here.
                    base.checkTwowayOnly__(__isRunning_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // Returning from inside try means a normal result never reaches either catch
                    // clause.
                    return serverDelegate.isRunning(context__);
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed, counted handling of wrapped failures.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling. A thrown result ends the call for the caller.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Kick without a context. Session and reason go through with null and false.
        /// </summary>
        public void kickUser(int session, string reason)
        {
            this.kickUser(session, reason, null, false);
        }

        /// <summary>
        /// The explicit-context kick sets the flag so that a null context becomes the empty
        /// context.
        /// </summary>
        public void kickUser(int session, string reason, Dictionary<string, string> context__)
        {
            this.kickUser(session, reason, context__, true);
        }

        /// <summary>
        /// Worker for kickUser. It forwards session and reason, and the delegate returns nothing.
        /// Wrapped failures use the plain handler that receives no retryCount.
        /// </summary>
        private void kickUser(int session, string reason, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    // The two-way check applies here even though the operation returns nothing.
                    base.checkTwowayOnly__(__kickUser_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The delegate call has no result, so success is shown only by reaching the
                    // return below.
                    serverDelegate.kickUser(session, reason, context__);
                    // This return is the only way out of the loop on success. Without it, the loop
                    // would fetch a delegate and send the kick again.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // The plain wrapper handler, without the counter, as in hasPermission.
                    base.handleExceptionWrapper__(delegateBase, wrapper);
                }
                catch (Ice.LocalException exception)
                {
                    // The counted handler for plain local exceptions.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Forwards session, source and target with no context.
        /// </summary>
        public void redirectWhisperGroup(int session, string source, string target)
        {
            this.redirectWhisperGroup(session, source, target, null, false);
        }

        /// <summary>
        /// The explicit-context overload for redirecting a whisper group.
        /// </summary>
        public void redirectWhisperGroup(int session, string source, string target, Dictionary<string, string> context__)
        {
            this.redirectWhisperGroup(session, source, target, context__, true);
        }

        /// <summary>
        /// Worker for redirectWhisperGroup. It passes session, source and target in that order and
        /// returns nothing. It uses the relaxed wrapper handler, unlike kickUser.
        /// </summary>
        private void redirectWhisperGroup(int session, string source, string target, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__redirectWhisperGroup_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The two strings are passed in the order source, then target. Swapping them
                    // at any layer would reverse the redirect.
                    serverDelegate.redirectWhisperGroup(session, source, target, context__);
                    // Ends the loop after one successful send.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // A relaxed wrapped failure is counted in retryCount.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // The counted handler. If it returns, the redirect is attempted again with the
                    // same arguments.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Register without a context. The info map is passed on as given.
        /// </summary>
        public int registerUser(Dictionary<UserInfo, string> info)
        {
            return this.registerUser(info, null, false);
        }

        /// <summary>
        /// The explicit-context form. A null context becomes the empty context in the worker.
        /// </summary>
        public int registerUser(Dictionary<UserInfo, string> info, Dictionary<string, string> context__)
        {
            return this.registerUser(info, context__, true);
        }

        /// <summary>
        /// Worker for registerUser. It sends a dictionary keyed by UserInfo and returns the
        /// delegate's int. Wrapped failures use the uncounted plain handler.
        /// </summary>
        private int registerUser(Dictionary<UserInfo, string> info, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    // The two-way check runs before the request, since this operation returns a
                    // value.
                    base.checkTwowayOnly__(__registerUser_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The info dictionary is the same reference on every attempt, so changes the
                    // caller makes to it during a retry would be seen by later sends.
                    return serverDelegate.registerUser(info, context__);
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // The plain wrapper handler gets no retryCount, as for the other methods that
                    // use this form.
                    base.handleExceptionWrapper__(delegateBase, wrapper);
                }
                catch (Ice.LocalException exception)
                {
                    // Only this path increments the local counter.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Removes a callback with a null context and the flag false.
        /// </summary>
        public void removeCallback(ServerCallbackPrx cb)
        {
            this.removeCallback(cb, null, false);
        }

        /// <summary>
        /// An explicit-context overload for removeCallback.
        /// </summary>
        public void removeCallback(ServerCallbackPrx cb, Dictionary<string, string> context__)
        {
            this.removeCallback(cb, context__, true);
        }

        /// <summary>
        /// Worker for removeCallback. It forwards the ServerCallbackPrx proxy and returns nothing.
        /// Wrapped failures take the plain, uncounted handler.
        /// </summary>
        private void removeCallback(ServerCallbackPrx cb, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__removeCallback_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The cb proxy is passed through as given, null or not. No check is made here.
                    serverDelegate.removeCallback(cb, context__);
                    // Stops after the first successful delegate call.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Uncounted wrapper handling.
                    base.handleExceptionWrapper__(delegateBase, wrapper);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling for other Ice local exceptions.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Removes a channel by id with no context.
        /// </summary>
        public void removeChannel(int channelid)
        {
            this.removeChannel(channelid, null, false);
        }

        /// <summary>
        /// The explicit-context channel removal.
        /// </summary>
        public void removeChannel(int channelid, Dictionary<string, string> context__)
        {
            this.removeChannel(channelid, context__, true);
        }

        /// <summary>
        /// Worker for removeChannel. It sends channelid and returns nothing. It uses the plain
        /// wrapper handler, matching the other remove operations on callbacks.
        /// </summary>
        private void removeChannel(int channelid, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__removeChannel_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // channelid goes on unchanged. Any range or existence rule is up to the
                    // delegate and the server.
                    serverDelegate.removeChannel(channelid, context__);
                    // The return ends the loop once the removal call completes.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Uncounted wrapper handling.
                    base.handleExceptionWrapper__(delegateBase, wrapper);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling. A returning handler means the removal is sent again.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Removes a context callback with null context and the flag false.
        /// </summary>
        public void removeContextCallback(ServerContextCallbackPrx cb)
        {
            this.removeContextCallback(cb, null, false);
        }

        /// <summary>
        /// The explicit-context overload.
        /// </summary>
        public void removeContextCallback(ServerContextCallbackPrx cb, Dictionary<string, string> context__)
        {
            this.removeContextCallback(cb, context__, true);
        }

        /// <summary>
        /// Worker for removeContextCallback. It passes a ServerContextCallbackPrx rather than a
        /// ServerCallbackPrx, and otherwise mirrors removeCallback, including the plain wrapper
        /// handler.
        /// </summary>
        private void removeContextCallback(ServerContextCallbackPrx cb, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__removeContextCallback_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The proxy argument is forwarded by reference on every attempt.
                    serverDelegate.removeContextCallback(cb, context__);
                    // Leaves the loop on success.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Uncounted wrapper handling.
                    base.handleExceptionWrapper__(delegateBase, wrapper);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Note the order here: channelid comes first, then session and group, unlike
        /// redirectWhisperGroup, which starts with session.
        /// </summary>
        public void removeUserFromGroup(int channelid, int session, string group)
        {
            this.removeUserFromGroup(channelid, session, group, null, false);
        }

        /// <summary>
        /// The explicit-context overload. It keeps the same channelid, session, group order.
        /// </summary>
        public void removeUserFromGroup(int channelid, int session, string group, Dictionary<string, string> context__)
        {
            this.removeUserFromGroup(channelid, session, group, context__, true);
        }

        /// <summary>
        /// Worker for removeUserFromGroup. It forwards the three values in the order received,
        /// returns nothing, and uses the relaxed, counted wrapper handler.
        /// </summary>
        private void removeUserFromGroup(int channelid, int session, string group, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__removeUserFromGroup_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The argument order must match the delegate's signature. Both the first and
                    // second parameters are ints, so a swap would still compile.
                    serverDelegate.removeUserFromGroup(channelid, session, group, context__);
                    // Ends the loop on success.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed wrapped failures share retryCount.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // The counted handler for plain local exceptions.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Sends a text to one session with no context.
        /// </summary>
        public void sendMessage(int session, string text)
        {
            this.sendMessage(session, text, null, false);
        }

        /// <summary>
        /// The explicit-context form of sendMessage.
        /// </summary>
        public void sendMessage(int session, string text, Dictionary<string, string> context__)
        {
            this.sendMessage(session, text, context__, true);
        }

        /// <summary>
        /// Worker for sendMessage. It passes session and text. Wrapped failures use the plain
        /// handler, so retryCount only moves through handleException__.
        /// </summary>
        private void sendMessage(int session, string text, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__sendMessage_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // No result comes back, so reaching the next line is the only success signal.
                    serverDelegate.sendMessage(session, text, context__);
                    // Without this return, a successful message would be sent again on the next
                    // pass.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Uncounted wrapper handling.
                    base.handleExceptionWrapper__(delegateBase, wrapper);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// channelid, tree and text are forwarded without a context.
        /// </summary>
        public void sendMessageChannel(int channelid, bool tree, string text)
        {
            this.sendMessageChannel(channelid, tree, text, null, false);
        }

        /// <summary>
        /// The explicit-context form. The tree flag is passed through unchanged.
        /// </summary>
        public void sendMessageChannel(int channelid, bool tree, string text, Dictionary<string, string> context__)
        {
            this.sendMessageChannel(channelid, tree, text, context__, true);
        }

        /// <summary>
        /// Worker for sendMessageChannel. It forwards channelid, the tree flag and text in that
        /// order, returns nothing, and uses the plain wrapper handler like sendMessage.
        /// </summary>
        private void sendMessageChannel(int channelid, bool tree, string text, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__sendMessageChannel_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // tree is a plain bool passed to the delegate. This layer gives it no meaning
                    // of its own.
                    serverDelegate.sendMessageChannel(channelid, tree, text, context__);
                    // Exits on success.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Uncounted wrapper handling.
                    base.handleExceptionWrapper__(delegateBase, wrapper);
                }
                catch (Ice.LocalException exception)
                {
                    // The counted handler.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Passes the receiver id array with a null context.
        /// </summary>
        public void sendWelcomeMessage(int[] receiverUserIDs)
        {
            this.sendWelcomeMessage(receiverUserIDs, null, false);
        }

        /// <summary>
        /// The explicit-context overload for sendWelcomeMessage.
        /// </summary>
        public void sendWelcomeMessage(int[] receiverUserIDs, Dictionary<string, string> context__)
        {
            this.sendWelcomeMessage(receiverUserIDs, context__, true);
        }

        /// <summary>
        /// Worker for sendWelcomeMessage. There is no two-way check, so each pass starts directly
        /// with getDelegate__. Wrapped failures use the relaxed, counted handler.
        /// </summary>
        private void sendWelcomeMessage(int[] receiverUserIDs, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    // This is the first call that can fail on each pass. A local exception from it
                    // reaches the handlers with delegateBase null.
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The same receiverUserIDs array is passed on every attempt.
                    serverDelegate.sendWelcomeMessage(receiverUserIDs, context__);
                    // Ends the loop after one completed send.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed, counted wrapper handling.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Sets a channel's ACL with no context. All four values go on in order.
        /// </summary>
        public void setACL(int channelid, ACL[] acls, Group[] groups, bool inherit)
        {
            this.setACL(channelid, acls, groups, inherit, null, false);
        }

        /// <summary>
        /// The explicit-context overload for setACL.
        /// </summary>
        public void setACL(int channelid, ACL[] acls, Group[] groups, bool inherit, Dictionary<string, string> context__)
        {
            this.setACL(channelid, acls, groups, inherit, context__, true);
        }

        /// <summary>
        /// Worker for setACL. It forwards channelid, the acls and groups arrays and the inherit
        /// flag, returns nothing, and uses relaxed, counted wrapper handling.
        /// </summary>
        private void setACL(int channelid, ACL[] acls, Group[] groups, bool inherit, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__setACL_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The two arrays go to the delegate as references, unchanged.
                    serverDelegate.setACL(channelid, acls, groups, inherit, context__);
                    // Exits the loop on success.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed wrapped failures share retryCount.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // The counted handler.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Installs an authenticator proxy with no context.
        /// </summary>
        public void setAuthenticator(ServerAuthenticatorPrx auth)
        {
            this.setAuthenticator(auth, null, false);
        }

        /// <summary>
        /// The explicit-context overload.
        /// </summary>
        public void setAuthenticator(ServerAuthenticatorPrx auth, Dictionary<string, string> context__)
        {
            this.setAuthenticator(auth, context__, true);
        }

        /// <summary>
        /// Worker for setAuthenticator. It forwards the ServerAuthenticatorPrx, returns nothing,
        /// and handles wrapped failures with the plain handler, which is not counted.
        /// </summary>
        private void setAuthenticator(ServerAuthenticatorPrx auth, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__setAuthenticator_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // auth is passed through as given. This layer checks nothing about it.
                    serverDelegate.setAuthenticator(auth, context__);
                    // The return ends the loop.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Uncounted wrapper handling.
                    base.handleExceptionWrapper__(delegateBase, wrapper);
                }
                catch (Ice.LocalException exception)
                {
                    // The counted handler.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Sends a ban array with no context.
        /// </summary>
        public void setBans(Ban[] bans)
        {
            this.setBans(bans, null, false);
        }

        /// <summary>
        /// The explicit-context form of setBans.
        /// </summary>
        public void setBans(Ban[] bans, Dictionary<string, string> context__)
        {
            this.setBans(bans, context__, true);
        }

        /// <summary>
        /// Worker for setBans. It forwards the whole array in one call and returns nothing. Its
        /// wrapped failures use the relaxed, counted handler.
        /// </summary>
        private void setBans(Ban[] bans, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__setBans_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The array is passed by reference, so each retry sends its current contents.
                    serverDelegate.setBans(bans, context__);
                    // Exits after the first success.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed, counted wrapper handling.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Pushes a Channel value with no context.
        /// </summary>
        public void setChannelState(Channel state)
        {
            this.setChannelState(state, null, false);
        }

        /// <summary>
        /// The explicit-context overload.
        /// </summary>
        public void setChannelState(Channel state, Dictionary<string, string> context__)
        {
            this.setChannelState(state, context__, true);
        }

        /// <summary>
        /// Worker for setChannelState. It forwards a single Channel value, returns nothing, and
        /// uses relaxed, counted wrapper handling.
        /// </summary>
        private void setChannelState(Channel state, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__setChannelState_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The Channel object is forwarded unchanged.
                    serverDelegate.setChannelState(state, context__);
                    // Leaves the loop on success.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed wrapped failures.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Sets one key and value pair with no context.
        /// </summary>
        public void setConf(string key, string value)
        {
            this.setConf(key, value, null, false);
        }

        /// <summary>
        /// The explicit-context form.
        /// </summary>
        public void setConf(string key, string value, Dictionary<string, string> context__)
        {
            this.setConf(key, value, context__, true);
        }

        /// <summary>
        /// Worker for setConf. It forwards key then value, returns nothing, and handles wrapped
        /// failures with the relaxed, counted handler.
        /// </summary>
        private void setConf(string key, string value, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__setConf_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // Key comes first and value second. Both are strings, so reversing them would
                    // still compile.
                    serverDelegate.setConf(key, value, context__);
                    // Exits on success.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed, counted wrapper handling.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Pushes a User value with no context.
        /// </summary>
        public void setState(User state)
        {
            this.setState(state, null, false);
        }

        /// <summary>
        /// The explicit-context overload.
        /// </summary>
        public void setState(User state, Dictionary<string, string> context__)
        {
            this.setState(state, context__, true);
        }

        /// <summary>
        /// Worker for setState. It forwards one User value and uses relaxed, counted wrapper
        /// handling.
        /// </summary>
        private void setState(User state, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__setState_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // The User object passes through unchanged.
                    serverDelegate.setState(state, context__);
                    // The return ends the loop.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed wrapped failures.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Forwards pw with a null context.
        /// </summary>
        public void setSuperuserPassword(string pw)
        {
            this.setSuperuserPassword(pw, null, false);
        }

        /// <summary>
        /// The explicit-context overload. The string is passed on untouched.
        /// </summary>
        public void setSuperuserPassword(string pw, Dictionary<string, string> context__)
        {
            this.setSuperuserPassword(pw, context__, true);
        }

        /// <summary>
        /// Worker for setSuperuserPassword. It forwards one string and uses relaxed, counted
        /// wrapper handling, so a retry sends the same string again.
        /// </summary>
        private void setSuperuserPassword(string pw, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__setSuperuserPassword_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // pw goes to the delegate as given. This layer does not inspect it.
                    serverDelegate.setSuperuserPassword(pw, context__);
                    // Exits on success.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed, counted wrapper handling.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Sends userid and a byte array with no context.
        /// </summary>
        public void setTexture(int userid, byte[] tex)
        {
            this.setTexture(userid, tex, null, false);
        }

        /// <summary>
        /// The explicit-context form of setTexture.
        /// </summary>
        public void setTexture(int userid, byte[] tex, Dictionary<string, string> context__)
        {
            this.setTexture(userid, tex, context__, true);
        }

        /// <summary>
        /// Worker for setTexture. It forwards userid and tex, returns nothing, and uses relaxed,
        /// counted wrapper handling.
        /// </summary>
        private void setTexture(int userid, byte[] tex, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__setTexture_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // tex is passed by reference. A retry resends the array's current contents.
                    serverDelegate.setTexture(userid, tex, context__);
                    // Leaves the loop on success.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed wrapped failures.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// start() passes null and false.
        /// </summary>
        public void start()
        {
            this.start(null, false);
        }

        /// <summary>
        /// The explicit-context start.
        /// </summary>
        public void start(Dictionary<string, string> context__)
        {
            this.start(context__, true);
        }

        /// <summary>
        /// Worker for start. It carries only the context, returns nothing, and handles wrapped
        /// failures with the plain, uncounted handler, as stop does.
        /// </summary>
        private void start(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__start_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // Success is shown only by this call returning.
                    serverDelegate.start(context__);
                    // Without this return, the loop would call start again.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Uncounted wrapper handling.
                    base.handleExceptionWrapper__(delegateBase, wrapper);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Forwards userid and channelid with no context.
        /// </summary>
        public void startListening(int userid, int channelid)
        {
            this.startListening(userid, channelid, null, false);
        }

        /// <summary>
        /// The explicit-context overload.
        /// </summary>
        public void startListening(int userid, int channelid, Dictionary<string, string> context__)
        {
            this.startListening(userid, channelid, context__, true);
        }

        /// <summary>
        /// Worker for startListening. Like sendWelcomeMessage, it makes no two-way check before
        /// getting the delegate, and it handles wrapped failures with the relaxed, counted handler.
        /// </summary>
        private void startListening(int userid, int channelid, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    // This is the first step of each pass. A failure here reaches the handlers
                    // with a null delegate.
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // userid comes before channelid, matching isListening.
                    serverDelegate.startListening(userid, channelid, context__);
                    // Exits on success.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed, counted wrapper handling.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// stop() passes null and false.
        /// </summary>
        public void stop()
        {
            this.stop(null, false);
        }

        /// <summary>
        /// The explicit-context stop.
        /// </summary>
        public void stop(Dictionary<string, string> context__)
        {
            this.stop(context__, true);
        }

        /// <summary>
        /// Worker for stop. It mirrors start, with a two-way check, no arguments beyond the
        /// context, and the plain wrapper handler.
        /// </summary>
        private void stop(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    base.checkTwowayOnly__(__stop_name);
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // No result. Reaching the return is the success path.
                    serverDelegate.stop(context__);
                    // Ends the loop so stop is not sent twice.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Uncounted wrapper handling.
                    base.handleExceptionWrapper__(delegateBase, wrapper);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }

        /// <summary>
        /// Forwards userid and channelid with no context.
        /// </summary>
        public void stopListening(int userid, int channelid)
        {
            this.stopListening(userid, channelid, null, false);
        }

        /// <summary>
        /// The explicit-context overload.
        /// </summary>
        public void stopListening(int userid, int channelid, Dictionary<string, string> context__)
        {
            this.stopListening(userid, channelid, context__, true);
        }

        /// <summary>
        /// Worker for stopListening. It mirrors startListening exactly, including skipping the
        /// two-way check and using the relaxed, counted wrapper handler.
        /// </summary>
        private void stopListening(int userid, int channelid, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int retryCount = 0;
            while (true)
            {
                Ice.ObjectDel_ delegateBase = null;
                try
                {
                    // Delegate lookup is the first step on each pass.
                    delegateBase = base.getDelegate__(false);
                    ServerDel_ serverDelegate = (ServerDel_) delegateBase;
                    // Argument order is userid, then channelid.
                    serverDelegate.stopListening(userid, channelid, context__);
                    // Exits on success.
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper wrapper)
                {
                    // Relaxed, counted wrapper handling.
                    base.handleExceptionWrapperRelaxed__(delegateBase, wrapper, true, ref retryCount);
                }
                catch (Ice.LocalException exception)
                {
                    // Counted handling. If the handler throws, that ends the call.
                    base.handleException__(delegateBase, exception, true, ref retryCount);
                }
            }
        }
    }
}
