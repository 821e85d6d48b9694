/*
 * Client-side proxy for a remote object of the ::Murmur::Meta interface, offering each of its nine
 * operations as a blocking call and as a begin_/end_ asynchronous pair. Each blocking call settles
 * its context and then loops: it fetches a delegate from the base proxy, invokes the operation on
 * it, and hands local failures to inherited handlers that either throw or let the loop try again.
 * Each asynchronous call marshals its arguments into a TwowayOutgoingAsync and sends it, and the
 * matching end_ method later waits for and unmarshals the reply. The private *_completed__ methods
 * also call end_ and route the outcome to typed callbacks. Static casts and the stream
 * read__/write__ pair wrap a plain proxy in this type, and only checkedCast asks the remote object
 * whether it implements the interface.
 */
using _System = global::System;
namespace Murmur {

    /// <summary>
    /// Instances in this class are made by the static casts and read__, each built with the default
    /// constructor and then filled by copyFrom__ from an existing proxy.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
    public sealed class MetaPrxHelper : global::Ice.ObjectPrxHelperBase, MetaPrx {
        /// <summary>
        /// One operation-name constant per remote operation, nine in all. Each name goes to the
        /// twoway-only checks, to prepare__ as the operation name of the async request, and to
        /// check__ so that an end_ call can reject a result begun for a different operation.
        /// </summary>
        private const string __addCallback_name = "addCallback";

        private const string __getAllServers_name = "getAllServers";

        private const string __getBootedServers_name = "getBootedServers";

        private const string __getDefaultConf_name = "getDefaultConf";

        private const string __getServer_name = "getServer";

        private const string __getUptime_name = "getUptime";

        private const string __getVersion_name = "getVersion";

        private const string __newServer_name = "newServer";

        private const string __removeCallback_name = "removeCallback";

        /// <summary>
        /// Overload without a context: it passes a null context with explicitContext false, so the
        /// private method leaves the null in place and the choice of context is left to the
        /// runtime.
        /// </summary>
        public void addCallback(MetaCallbackPrx cb) {
            this.addCallback(cb, null, false);
        }

        /// <summary>
        /// Overload with an explicit context: explicitContext true makes a null argument become
        /// emptyContext_ in the private method, so passing null here sends an empty context instead
        /// of staying null as in the overload above.
        /// </summary>
        public void addCallback(MetaCallbackPrx cb, global::System.Collections.Generic.Dictionary<string, string> context__) {
            this.addCallback(cb, context__, true);
        }

        /// <summary>
        /// Retry loop used in the same shape by every blocking call in this class. Each pass
        /// rechecks twoway mode, fetches a delegate and invokes the operation. Success returns. A
        /// local failure goes to a base-class handler that either throws out of the loop or returns
        /// so the next pass can try again.
        /// </summary>
        private void addCallback(MetaCallbackPrx cb, global::System.Collections.Generic.Dictionary<string, string> context__,
                                 bool explicitContext__) {
            // Null stands for "no context given" only when explicitContext is false. An explicit
            // null is replaced by emptyContext_ before any pass runs.
            if (explicitContext__ && context__ == null) {
                context__ = emptyContext_;
            }
            // Attempt counter shared by all passes of this one call. handleException__ receives it
            // by reference, so the handler sees and updates a single count across retries instead
            // of a fresh zero each time.
            int cnt__ = 0;
            while (true) {
                // Reset on each pass, so that if the twoway check or getDelegate__ throws, the
                // handler receives null rather than the delegate left over from an earlier failed
                // attempt.
                global::Ice.ObjectDel_ delBase__ = null;
                try {
                    // Placed inside the try, so a local exception from this check goes through the
                    // same handlers as a failure of the call itself.
                    checkTwowayOnly__(__addCallback_name);
                    // Every call in this class passes false here. The returned object is also
                    // handed to the exception handlers, so they act on the delegate that actually
                    // failed.
                    delBase__ = getDelegate__(false);
                    // This cast holds only if the delegate factories near the end of the class
                    // produce objects that implement MetaDel_.
                    MetaDel_ del__ = (MetaDel_)delBase__;
                    del__.addCallback(cb, context__);
                    // Leaves the loop after the first pass that completes without a local
                    // exception. A user exception such as InvalidCallbackException is not caught
                    // by either handler below, so it escapes without any retry.
                    return;
                }
                catch (global::IceInternal.LocalExceptionWrapper ex__) {
                    // addCallback, newServer and removeCallback use this form, which takes no
                    // retry counter. The other six operations use handleExceptionWrapperRelaxed__
                    // with the counter. The split matches the async path, where these three are
                    // sent with OperationMode.Normal and the other six with
                    // OperationMode.Idempotent.
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch (global::Ice.LocalException ex__) {
                    // Plain local exceptions: the handler either throws, which ends the call, or
                    // returns, in which case the while loop starts another pass with a new
                    // delegate.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// No-context blocking form: a null context with explicitContext false, the same pattern as
        /// addCallback.
        /// </summary>
        public ServerPrx[] getAllServers() {
            return this.getAllServers(null, false);
        }

        public ServerPrx[] getAllServers(global::System.Collections.Generic.Dictionary<string, string> context__) {
            return this.getAllServers(context__, true);
        }

        /// <summary>
        /// Same loop as addCallback, except that the delegate's result is returned directly and
        /// wrapped failures go to the relaxed handler together with the shared counter.
        /// </summary>
        private ServerPrx[] getAllServers(global::System.Collections.Generic.Dictionary<string, string> context__,
                                          bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while (true) {
                global::Ice.ObjectDel_ delBase__ = null;
                try {
                    checkTwowayOnly__(__getAllServers_name);
                    delBase__ = getDelegate__(false);
                    MetaDel_ del__ = (MetaDel_)delBase__;
                    return del__.getAllServers(context__);
                }
                catch (global::IceInternal.LocalExceptionWrapper ex__) {
                    // Relaxed form, used by every operation marked Idempotent in the async path.
                    // Because it takes cnt__, wrapped failures count toward the same attempt total
                    // as plain local exceptions.
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch (global::Ice.LocalException ex__) {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        public ServerPrx[] getBootedServers() {
            return this.getBootedServers(null, false);
        }

        public ServerPrx[] getBootedServers(global::System.Collections.Generic.Dictionary<string, string> context__) {
            return this.getBootedServers(context__, true);
        }

        /// <summary>
        /// Same retry loop and relaxed handling as getAllServers. It returns the delegate's array
        /// of server proxies.
        /// </summary>
        private ServerPrx[] getBootedServers(global::System.Collections.Generic.Dictionary<string, string> context__,
                                             bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while (true) {
                global::Ice.ObjectDel_ delBase__ = null;
                try {
                    checkTwowayOnly__(__getBootedServers_name);
                    delBase__ = getDelegate__(false);
                    MetaDel_ del__ = (MetaDel_)delBase__;
                    // The array is returned exactly as the delegate produced it; this method
                    // neither copies nor filters it.
                    return del__.getBootedServers(context__);
                }
                catch (global::IceInternal.LocalExceptionWrapper ex__) {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch (global::Ice.LocalException ex__) {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the server's default configuration as a string-to-string map.
        /// </summary>
        public global::System.Collections.Generic.Dictionary<string, string> getDefaultConf() {
            return this.getDefaultConf(null, false);
        }

        public global::System.Collections.Generic.Dictionary<string, string> getDefaultConf(
            global::System.Collections.Generic.Dictionary<string, string> context__) {
            return this.getDefaultConf(context__, true);
        }

        /// <summary>
        /// Same idempotent retry pattern. Nothing is sent but the context, and the map comes back
        /// from the delegate.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<string, string> getDefaultConf(
            global::System.Collections.Generic.Dictionary<string, string> context__,
            bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while (true) {
                global::Ice.ObjectDel_ delBase__ = null;
                try {
                    checkTwowayOnly__(__getDefaultConf_name);
                    delBase__ = getDelegate__(false);
                    MetaDel_ del__ = (MetaDel_)delBase__;
                    return del__.getDefaultConf(context__);
                }
                catch (global::IceInternal.LocalExceptionWrapper ex__) {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch (global::Ice.LocalException ex__) {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// id is forwarded unchanged. The client does no range check, so any int, including zero or
        /// a negative value, reaches the server.
        /// </summary>
        public ServerPrx getServer(int id) {
            return this.getServer(id, null, false);
        }

        public ServerPrx getServer(int id, global::System.Collections.Generic.Dictionary<string, string> context__) {
            return this.getServer(id, context__, true);
        }

        /// <summary>
        /// Every retry pass sends the same id again, because the loop body re-invokes the delegate
        /// with the original argument.
        /// </summary>
        private ServerPrx getServer(int id, global::System.Collections.Generic.Dictionary<string, string> context__,
                                    bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while (true) {
                global::Ice.ObjectDel_ delBase__ = null;
                try {
                    checkTwowayOnly__(__getServer_name);
                    delBase__ = getDelegate__(false);
                    MetaDel_ del__ = (MetaDel_)delBase__;
                    return del__.getServer(id, context__);
                }
                catch (global::IceInternal.LocalExceptionWrapper ex__) {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch (global::Ice.LocalException ex__) {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the delegate's int unchanged. The async path reads the same value with a single
        /// readInt in end_getUptime.
        /// </summary>
        public int getUptime() {
            return this.getUptime(null, false);
        }

        public int getUptime(global::System.Collections.Generic.Dictionary<string, string> context__) {
            return this.getUptime(context__, true);
        }

        /// <summary>
        /// Idempotent retry pattern with no in-parameters.
        /// </summary>
        private int getUptime(global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while (true) {
                global::Ice.ObjectDel_ delBase__ = null;
                try {
                    checkTwowayOnly__(__getUptime_name);
                    delBase__ = getDelegate__(false);
                    MetaDel_ del__ = (MetaDel_)delBase__;
                    return del__.getUptime(context__);
                }
                catch (global::IceInternal.LocalExceptionWrapper ex__) {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch (global::Ice.LocalException ex__) {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Results come back only through the four out parameters. C# requires each of them to be
        /// assigned on a normal return, and the delegate's out arguments meet that requirement.
        /// </summary>
        public void getVersion(out int major, out int minor, out int patch, out string text) {
            getVersion(out major, out minor, out patch, out text, null, false);
        }

        public void getVersion(out int major, out int minor, out int patch, out string text,
                               global::System.Collections.Generic.Dictionary<string, string> context__) {
            getVersion(out major, out minor, out patch, out text, context__, true);
        }

        /// <summary>
        /// Same relaxed retry pattern as the other idempotent operations. The outs pass straight
        /// through to the delegate.
        /// </summary>
        private void getVersion(out int major, out int minor, out int patch, out string text,
                                global::System.Collections.Generic.Dictionary<string, string> context__,
                                bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while (true) {
                global::Ice.ObjectDel_ delBase__ = null;
                try {
                    checkTwowayOnly__(__getVersion_name);
                    delBase__ = getDelegate__(false);
                    MetaDel_ del__ = (MetaDel_)delBase__;
                    // Handing the caller's variables directly to the delegate means this method
                    // never holds its own copies. The return below ends the loop once a pass
                    // completes.
                    del__.getVersion(out major, out minor, out patch, out text, context__);
                    return;
                }
                catch (global::IceInternal.LocalExceptionWrapper ex__) {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch (global::Ice.LocalException ex__) {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Non-idempotent like addCallback: wrapped failures use the handler without a counter.
        /// </summary>
        public ServerPrx newServer() {
            return this.newServer(null, false);
        }

        public ServerPrx newServer(global::System.Collections.Generic.Dictionary<string, string> context__) {
            return this.newServer(context__, true);
        }

        /// <summary>
        /// The proxy for the new server comes straight from the delegate. No cast or check is
        /// applied to it here.
        /// </summary>
        private ServerPrx newServer(global::System.Collections.Generic.Dictionary<string, string> context__,
                                    bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while (true) {
                global::Ice.ObjectDel_ delBase__ = null;
                try {
                    checkTwowayOnly__(__newServer_name);
                    delBase__ = getDelegate__(false);
                    MetaDel_ del__ = (MetaDel_)delBase__;
                    return del__.newServer(context__);
                }
                catch (global::IceInternal.LocalExceptionWrapper ex__) {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch (global::Ice.LocalException ex__) {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        public void removeCallback(MetaCallbackPrx cb) {
            this.removeCallback(cb, null, false);
        }

        public void removeCallback(MetaCallbackPrx cb, global::System.Collections.Generic.Dictionary<string, string> context__) {
            this.removeCallback(cb, context__, true);
        }

        /// <summary>
        /// Mirror of addCallback with the same pair of handlers. cb is sent again on every retry
        /// pass.
        /// </summary>
        private void removeCallback(MetaCallbackPrx cb, global::System.Collections.Generic.Dictionary<string, string> context__,
                                    bool explicitContext__) {
            if (explicitContext__ && context__ == null) {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while (true) {
                global::Ice.ObjectDel_ delBase__ = null;
                try {
                    checkTwowayOnly__(__removeCallback_name);
                    delBase__ = getDelegate__(false);
                    MetaDel_ del__ = (MetaDel_)delBase__;
                    del__.removeCallback(cb, context__);
                    return;
                }
                catch (global::IceInternal.LocalExceptionWrapper ex__) {
                    // Same counter-free wrapper handling as addCallback and newServer, which are
                    // the other Normal-mode operations.
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch (global::Ice.LocalException ex__) {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Four public begin_ overloads per operation. The two without an AsyncCallback return
        /// AsyncResult typed with the operation's callback delegate. The two with one return the
        /// untyped AsyncResult. All four forward to one private begin_, with explicitContext
        /// recording whether a context was supplied.
        /// </summary>
        public global::Ice.AsyncResult<Callback_Meta_addCallback>
        begin_addCallback(MetaCallbackPrx cb) {
            return this.begin_addCallback(cb, null, false, null, null);
        }

        public global::Ice.AsyncResult<Callback_Meta_addCallback>
        begin_addCallback(MetaCallbackPrx cb,
                          global::System.Collections.Generic.Dictionary<string, string> ctx__) {
            return this.begin_addCallback(cb, ctx__, true, null, null);
        }

        /// <summary>
        /// cookie__ is handed to the result object unchanged. Nothing in this class reads it back.
        /// </summary>
        public global::Ice.AsyncResult
        begin_addCallback(MetaCallbackPrx cb, global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_addCallback(cb, null, false, cb__, cookie__);
        }

        public global::Ice.AsyncResult
        begin_addCallback(MetaCallbackPrx cb,
                          global::System.Collections.Generic.Dictionary<string, string> ctx__,
                          global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_addCallback(cb, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes an async addCallback. The cast fails for an AsyncResult that is not an
        /// OutgoingAsync, check__ ties the result to this proxy and operation name, and wait__
        /// blocks until the reply is in.
        /// </summary>
        public void end_addCallback(global::Ice.AsyncResult r__) {
            global::IceInternal.OutgoingAsync outAsync__ = (global::IceInternal.OutgoingAsync)r__;
            global::IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __addCallback_name);
            // wait__ returning false means the reply carries a user exception.
            // throwUserException__ raises it so the catch clauses below can sort it.
            if (!outAsync__.wait__()) {
                try {
                    outAsync__.throwUserException__();
                }
                catch (InvalidCallbackException) {
                    // InvalidCallbackException is the one user exception this operation declares,
                    // so it reaches the caller unchanged.
                    throw;
                }
                catch (global::Ice.UserException ex__) {
                    // Any other user exception was not declared for this operation. It is reported
                    // as UnknownUserException carrying its Slice name, with the original attached.
                    throw new global::Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        /// <summary>
        /// Builds, marshals and sends the request without blocking. checkAsyncTwowayOnly__ runs
        /// before the try, so a proxy that is not twoway makes begin_ throw at once instead of
        /// returning a failed result.
        /// </summary>
        private global::Ice.AsyncResult<Callback_Meta_addCallback>
        begin_addCallback(MetaCallbackPrx cb, 
                          global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                          global::Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__addCallback_name);
            // The result is bound to addCallback_completed__, which runs on completion to call
            // end_addCallback and route the outcome to the typed callbacks.
            global::IceInternal.TwowayOutgoingAsync<Callback_Meta_addCallback> result__ = new global::IceInternal.TwowayOutgoingAsync<Callback_Meta_addCallback>( this, __addCallback_name, addCallback_completed__, cookie__);
            // The untyped AsyncCallback is attached only when one of the overloads that take cb__
            // supplied it.
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                // prepare__ starts the request with the operation name, its mode and the context.
                // Unlike the blocking path, the caller's ctx__ is passed as given, null included,
                // along with explicitContext.
                result__.prepare__(__addCallback_name, global::Ice.OperationMode.Normal, ctx__, explicitContext__);
                global::IceInternal.BasicStream os__ = result__.ostr__;
                // Parameters are written in their declared order. The callback proxy is the sole
                // parameter.
                MetaCallbackPrxHelper.write__(os__, cb);
                // The encapsulation opened by prepare__ must be closed before send__, so that the
                // parameter block is complete when the request goes out.
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch (global::Ice.LocalException ex__) {
                // Local failures while preparing or sending are stored in the result rather than
                // thrown. The caller still receives result__ and sees the error from end_ or from
                // the exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion adapter. end_addCallback rethrows any failure, and that failure goes to the
        /// exception callback if one was given. Otherwise the success callback runs with no
        /// arguments.
        /// </summary>
        private void
        addCallback_completed__(global::Ice.AsyncResult r__, Callback_Meta_addCallback cb__, global::Ice.ExceptionCallback excb__) {
            try {
                end_addCallback(r__);
            }
            catch (global::Ice.Exception ex__) {
                if (excb__ != null) {
                    excb__(ex__);
                }
                // Returning here keeps the success callback from running after a failure, even
                // when no exception callback was set.
                return;
            }
            if (cb__ != null) {
                cb__();
            }
        }

        /// <summary>
        /// Typed async start with no context and no AsyncCallback. All four begin_getAllServers
        /// overloads end in the same private method.
        /// </summary>
        public global::Ice.AsyncResult<Callback_Meta_getAllServers>
        begin_getAllServers() {
            return this.begin_getAllServers(null, false, null, null);
        }

        public global::Ice.AsyncResult<Callback_Meta_getAllServers>
        begin_getAllServers(global::System.Collections.Generic.Dictionary<string, string> ctx__) {
            return this.begin_getAllServers(ctx__, true, null, null);
        }

        public global::Ice.AsyncResult
        begin_getAllServers(global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getAllServers(null, false, cb__, cookie__);
        }

        public global::Ice.AsyncResult
        begin_getAllServers(global::System.Collections.Generic.Dictionary<string, string> ctx__,
                            global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getAllServers(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same completion steps as end_addCallback, except that this operation declares no user
        /// exception, so every user exception becomes UnknownUserException.
        /// </summary>
        public ServerPrx[] end_getAllServers(global::Ice.AsyncResult r__) {
            global::IceInternal.OutgoingAsync outAsync__ = (global::IceInternal.OutgoingAsync)r__;
            global::IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getAllServers_name);
            if (!outAsync__.wait__()) {
                try {
                    outAsync__.throwUserException__();
                }
                catch (global::Ice.UserException ex__) {
                    throw new global::Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            ServerPrx[] ret__;
            // Decoding must follow the server's write order: open the reply encapsulation, read
            // the element count, then read one proxy per element.
            global::IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // The count is checked against the bytes left in the reply, with 2 as the smallest
            // encoded size of one element. For example, a count of 1000 with 100 bytes remaining
            // would need at least 2000 bytes, so it is rejected before the array is allocated.
            int szx__ = istr__.readAndCheckSeqSize(2);
            ret__ = new ServerPrx[szx__];
            for (int ix__ = 0; ix__ < szx__; ++ix__) {
                // Each element is decoded into a typed ServerPrx by ServerPrxHelper.read__, in the
                // order the server wrote them.
                ret__[ix__] = ServerPrxHelper.read__(istr__);
            }
            // Closes the reply encapsulation after the last element. An empty sequence gives a
            // zero-length array, not null.
            istr__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// No in-parameters: the encapsulation that prepare__ opened is closed at once, so the
        /// request carries an empty parameter block.
        /// </summary>
        private global::Ice.AsyncResult<Callback_Meta_getAllServers>
        begin_getAllServers(
                            global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                            global::Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__getAllServers_name);
            global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getAllServers> result__ = new global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getAllServers>( this, __getAllServers_name, getAllServers_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                // Idempotent mode, unlike the Normal mode used by addCallback, newServer and
                // removeCallback.
                result__.prepare__(__getAllServers_name, global::Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                global::IceInternal.BasicStream os__ = result__.ostr__;
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch (global::Ice.LocalException ex__) {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Passes the decoded array to the typed success callback. ret__ is only assigned, and only
        /// used, on the success path.
        /// </summary>
        private void
        getAllServers_completed__(global::Ice.AsyncResult r__, Callback_Meta_getAllServers cb__, global::Ice.ExceptionCallback excb__) {
            ServerPrx[] ret__;
            try {
                ret__ = end_getAllServers(r__);
            }
            catch (global::Ice.Exception ex__) {
                if (excb__ != null) {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null) {
                cb__(ret__);
            }
        }

        public global::Ice.AsyncResult<Callback_Meta_getBootedServers>
        begin_getBootedServers() {
            return this.begin_getBootedServers(null, false, null, null);
        }

        public global::Ice.AsyncResult<Callback_Meta_getBootedServers>
        begin_getBootedServers(global::System.Collections.Generic.Dictionary<string, string> ctx__) {
            return this.begin_getBootedServers(ctx__, true, null, null);
        }

        public global::Ice.AsyncResult
        begin_getBootedServers(global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getBootedServers(null, false, cb__, cookie__);
        }

        public global::Ice.AsyncResult
        begin_getBootedServers(global::System.Collections.Generic.Dictionary<string, string> ctx__,
                               global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getBootedServers(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Decodes the booted-server list exactly as end_getAllServers does, since both replies
        /// have the same layout.
        /// </summary>
        public ServerPrx[] end_getBootedServers(global::Ice.AsyncResult r__) {
            global::IceInternal.OutgoingAsync outAsync__ = (global::IceInternal.OutgoingAsync)r__;
            global::IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getBootedServers_name);
            if (!outAsync__.wait__()) {
                try {
                    outAsync__.throwUserException__();
                }
                catch (global::Ice.UserException ex__) {
                    throw new global::Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            ServerPrx[] ret__;
            global::IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // The same minimum element size of 2 guards the count before the array is allocated.
            int szx__ = istr__.readAndCheckSeqSize(2);
            ret__ = new ServerPrx[szx__];
            for (int ix__ = 0; ix__ < szx__; ++ix__) {
                ret__[ix__] = ServerPrxHelper.read__(istr__);
            }
            istr__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Parameterless idempotent request, built the same way as begin_getAllServers.
        /// </summary>
        private global::Ice.AsyncResult<Callback_Meta_getBootedServers>
        begin_getBootedServers(
                               global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                               global::Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__getBootedServers_name);
            global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getBootedServers> result__ = new global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getBootedServers>( this, __getBootedServers_name, getBootedServers_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                result__.prepare__(__getBootedServers_name, global::Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                global::IceInternal.BasicStream os__ = result__.ostr__;
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch (global::Ice.LocalException ex__) {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Routes the array or the failure exactly as getAllServers_completed__ does.
        /// </summary>
        private void
        getBootedServers_completed__(global::Ice.AsyncResult r__, Callback_Meta_getBootedServers cb__, global::Ice.ExceptionCallback excb__) {
            ServerPrx[] ret__;
            try {
                ret__ = end_getBootedServers(r__);
            }
            catch (global::Ice.Exception ex__) {
                if (excb__ != null) {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null) {
                cb__(ret__);
            }
        }

        public global::Ice.AsyncResult<Callback_Meta_getDefaultConf>
        begin_getDefaultConf() {
            return this.begin_getDefaultConf(null, false, null, null);
        }

        public global::Ice.AsyncResult<Callback_Meta_getDefaultConf>
        begin_getDefaultConf(global::System.Collections.Generic.Dictionary<string, string> ctx__) {
            return this.begin_getDefaultConf(ctx__, true, null, null);
        }

        public global::Ice.AsyncResult
        begin_getDefaultConf(global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getDefaultConf(null, false, cb__, cookie__);
        }

        public global::Ice.AsyncResult
        begin_getDefaultConf(global::System.Collections.Generic.Dictionary<string, string> ctx__,
                             global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getDefaultConf(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same completion checks as the other operations that declare no user exception.
        /// </summary>
        public global::System.Collections.Generic.Dictionary<string, string> end_getDefaultConf(global::Ice.AsyncResult r__) {
            global::IceInternal.OutgoingAsync outAsync__ = (global::IceInternal.OutgoingAsync)r__;
            global::IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getDefaultConf_name);
            if (!outAsync__.wait__()) {
                try {
                    outAsync__.throwUserException__();
                }
                catch (global::Ice.UserException ex__) {
                    throw new global::Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            global::System.Collections.Generic.Dictionary<string, string> ret__;
            global::IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // ConfigMapHelper.read decodes the whole string map between the encapsulation markers.
            ret__ = global::Murmur.ConfigMapHelper.read(istr__);
            istr__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Idempotent request with no parameters; the map exists only in the reply.
        /// </summary>
        private global::Ice.AsyncResult<Callback_Meta_getDefaultConf>
        begin_getDefaultConf(
                             global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                             global::Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__getDefaultConf_name);
            global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getDefaultConf> result__ = new global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getDefaultConf>( this, __getDefaultConf_name, getDefaultConf_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                result__.prepare__(__getDefaultConf_name, global::Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                global::IceInternal.BasicStream os__ = result__.ostr__;
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch (global::Ice.LocalException ex__) {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// The map reaches the success callback only when end_getDefaultConf returns normally.
        /// </summary>
        private void
        getDefaultConf_completed__(global::Ice.AsyncResult r__, Callback_Meta_getDefaultConf cb__, global::Ice.ExceptionCallback excb__) {
            global::System.Collections.Generic.Dictionary<string, string> ret__;
            try {
                ret__ = end_getDefaultConf(r__);
            }
            catch (global::Ice.Exception ex__) {
                if (excb__ != null) {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null) {
                cb__(ret__);
            }
        }

        /// <summary>
        /// Typed async start for getServer. id is carried through every overload unchanged.
        /// </summary>
        public global::Ice.AsyncResult<Callback_Meta_getServer>
        begin_getServer(int id) {
            return this.begin_getServer(id, null, false, null, null);
        }

        public global::Ice.AsyncResult<Callback_Meta_getServer>
        begin_getServer(int id,
                        global::System.Collections.Generic.Dictionary<string, string> ctx__) {
            return this.begin_getServer(id, ctx__, true, null, null);
        }

        public global::Ice.AsyncResult
        begin_getServer(int id, global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getServer(id, null, false, cb__, cookie__);
        }

        public global::Ice.AsyncResult
        begin_getServer(int id,
                        global::System.Collections.Generic.Dictionary<string, string> ctx__,
                        global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getServer(id, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same completion checks; the reply holds a single proxy.
        /// </summary>
        public ServerPrx end_getServer(global::Ice.AsyncResult r__) {
            global::IceInternal.OutgoingAsync outAsync__ = (global::IceInternal.OutgoingAsync)r__;
            global::IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getServer_name);
            if (!outAsync__.wait__()) {
                try {
                    outAsync__.throwUserException__();
                }
                catch (global::Ice.UserException ex__) {
                    throw new global::Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            ServerPrx ret__;
            global::IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // The one result value is read as a ServerPrx between the encapsulation markers.
            ret__ = ServerPrxHelper.read__(istr__);
            istr__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// id is the only parameter, and it is marshaled before the encapsulation is closed.
        /// </summary>
        private global::Ice.AsyncResult<Callback_Meta_getServer>
        begin_getServer(int id, 
                        global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                        global::Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__getServer_name);
            global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getServer> result__ = new global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getServer>( this, __getServer_name, getServer_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                result__.prepare__(__getServer_name, global::Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                global::IceInternal.BasicStream os__ = result__.ostr__;
                // id is written as a 32-bit int, in the position where the server expects the
                // first parameter.
                os__.writeInt(id);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch (global::Ice.LocalException ex__) {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// The decoded proxy goes to the typed success callback, and failures go to the exception
        /// callback.
        /// </summary>
        private void
        getServer_completed__(global::Ice.AsyncResult r__, Callback_Meta_getServer cb__, global::Ice.ExceptionCallback excb__) {
            ServerPrx ret__;
            try {
                ret__ = end_getServer(r__);
            }
            catch (global::Ice.Exception ex__) {
                if (excb__ != null) {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null) {
                cb__(ret__);
            }
        }

        public global::Ice.AsyncResult<Callback_Meta_getUptime>
        begin_getUptime() {
            return this.begin_getUptime(null, false, null, null);
        }

        public global::Ice.AsyncResult<Callback_Meta_getUptime>
        begin_getUptime(global::System.Collections.Generic.Dictionary<string, string> ctx__) {
            return this.begin_getUptime(ctx__, true, null, null);
        }

        public global::Ice.AsyncResult
        begin_getUptime(global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getUptime(null, false, cb__, cookie__);
        }

        public global::Ice.AsyncResult
        begin_getUptime(global::System.Collections.Generic.Dictionary<string, string> ctx__,
                        global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getUptime(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same completion checks; the reply holds one int.
        /// </summary>
        public int end_getUptime(global::Ice.AsyncResult r__) {
            global::IceInternal.OutgoingAsync outAsync__ = (global::IceInternal.OutgoingAsync)r__;
            global::IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getUptime_name);
            if (!outAsync__.wait__()) {
                try {
                    outAsync__.throwUserException__();
                }
                catch (global::Ice.UserException ex__) {
                    throw new global::Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            int ret__;
            global::IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // Uptime arrives as a single 32-bit int, which is returned as read.
            ret__ = istr__.readInt();
            istr__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Idempotent request with no parameters.
        /// </summary>
        private global::Ice.AsyncResult<Callback_Meta_getUptime>
        begin_getUptime(
                        global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                        global::Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__getUptime_name);
            global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getUptime> result__ = new global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getUptime>( this, __getUptime_name, getUptime_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                result__.prepare__(__getUptime_name, global::Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                global::IceInternal.BasicStream os__ = result__.ostr__;
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch (global::Ice.LocalException ex__) {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// The int result is passed to the typed callback only when end_getUptime returns normally.
        /// </summary>
        private void
        getUptime_completed__(global::Ice.AsyncResult r__, Callback_Meta_getUptime cb__, global::Ice.ExceptionCallback excb__) {
            int ret__;
            try {
                ret__ = end_getUptime(r__);
            }
            catch (global::Ice.Exception ex__) {
                if (excb__ != null) {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null) {
                cb__(ret__);
            }
        }

        public global::Ice.AsyncResult<Callback_Meta_getVersion>
        begin_getVersion() {
            return this.begin_getVersion(null, false, null, null);
        }

        public global::Ice.AsyncResult<Callback_Meta_getVersion>
        begin_getVersion(global::System.Collections.Generic.Dictionary<string, string> ctx__) {
            return this.begin_getVersion(ctx__, true, null, null);
        }

        public global::Ice.AsyncResult
        begin_getVersion(global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getVersion(null, false, cb__, cookie__);
        }

        public global::Ice.AsyncResult
        begin_getVersion(global::System.Collections.Generic.Dictionary<string, string> ctx__,
                         global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_getVersion(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// The outputs are assigned only after the user-exception check. If end_getVersion throws,
        /// none of them are read from the reply.
        /// </summary>
        public void end_getVersion(out int major, out int minor, out int patch, out string text, global::Ice.AsyncResult r__) {
            global::IceInternal.OutgoingAsync outAsync__ = (global::IceInternal.OutgoingAsync)r__;
            global::IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getVersion_name);
            if (!outAsync__.wait__()) {
                try {
                    outAsync__.throwUserException__();
                }
                catch (global::Ice.UserException ex__) {
                    throw new global::Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            global::IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // The read order major, minor, patch, text must match the order the server writes
            // them. Swapping two of the int reads would silently exchange values of the same type.
            major = istr__.readInt();
            minor = istr__.readInt();
            patch = istr__.readInt();
            text = istr__.readString();
            istr__.endReadEncaps();
        }

        /// <summary>
        /// Idempotent request with no parameters; all four results come back in the reply.
        /// </summary>
        private global::Ice.AsyncResult<Callback_Meta_getVersion>
        begin_getVersion(
                         global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                         global::Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__getVersion_name);
            global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getVersion> result__ = new global::IceInternal.TwowayOutgoingAsync<Callback_Meta_getVersion>( this, __getVersion_name, getVersion_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                result__.prepare__(__getVersion_name, global::Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                global::IceInternal.BasicStream os__ = result__.ostr__;
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch (global::Ice.LocalException ex__) {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Locals receive the four outputs and are passed to the callback in the same order as the
        /// out parameters.
        /// </summary>
        private void
        getVersion_completed__(global::Ice.AsyncResult r__, Callback_Meta_getVersion cb__, global::Ice.ExceptionCallback excb__) {
            int major;
            int minor;
            int patch;
            string text;
            try {
                end_getVersion(out major, out minor, out patch, out text, r__);
            }
            catch (global::Ice.Exception ex__) {
                if (excb__ != null) {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null) {
                cb__(major, minor, patch, text);
            }
        }

        /// <summary>
        /// Typed async start for newServer. The private begin_ sends it in Normal mode.
        /// </summary>
        public global::Ice.AsyncResult<Callback_Meta_newServer>
        begin_newServer() {
            return this.begin_newServer(null, false, null, null);
        }

        public global::Ice.AsyncResult<Callback_Meta_newServer>
        begin_newServer(global::System.Collections.Generic.Dictionary<string, string> ctx__) {
            return this.begin_newServer(ctx__, true, null, null);
        }

        public global::Ice.AsyncResult
        begin_newServer(global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_newServer(null, false, cb__, cookie__);
        }

        public global::Ice.AsyncResult
        begin_newServer(global::System.Collections.Generic.Dictionary<string, string> ctx__,
                        global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_newServer(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same completion checks; the new server's proxy is the only value in the reply.
        /// </summary>
        public ServerPrx end_newServer(global::Ice.AsyncResult r__) {
            global::IceInternal.OutgoingAsync outAsync__ = (global::IceInternal.OutgoingAsync)r__;
            global::IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __newServer_name);
            if (!outAsync__.wait__()) {
                try {
                    outAsync__.throwUserException__();
                }
                catch (global::Ice.UserException ex__) {
                    throw new global::Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            ServerPrx ret__;
            global::IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // The returned proxy is read directly from the reply stream.
            ret__ = ServerPrxHelper.read__(istr__);
            istr__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Builds the parameterless newServer request.
        /// </summary>
        private global::Ice.AsyncResult<Callback_Meta_newServer>
        begin_newServer(global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                        global::Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__newServer_name);
            global::IceInternal.TwowayOutgoingAsync<Callback_Meta_newServer> result__ = new global::IceInternal.TwowayOutgoingAsync<Callback_Meta_newServer>( this, __newServer_name, newServer_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                // Normal mode, the same non-idempotent classification that selects
                // handleExceptionWrapper__ in the blocking newServer.
                result__.prepare__(__newServer_name, global::Ice.OperationMode.Normal, ctx__, explicitContext__);
                global::IceInternal.BasicStream os__ = result__.ostr__;
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch (global::Ice.LocalException ex__) {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// The new proxy goes to the typed callback only on success.
        /// </summary>
        private void
        newServer_completed__(global::Ice.AsyncResult r__, Callback_Meta_newServer cb__, global::Ice.ExceptionCallback excb__) {
            ServerPrx ret__;
            try {
                ret__ = end_newServer(r__);
            }
            catch (global::Ice.Exception ex__) {
                if (excb__ != null) {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null) {
                cb__(ret__);
            }
        }

        /// <summary>
        /// Typed async start for removeCallback, following the same overload pattern as
        /// begin_addCallback.
        /// </summary>
        public global::Ice.AsyncResult<Callback_Meta_removeCallback>
        begin_removeCallback(MetaCallbackPrx cb) {
            return this.begin_removeCallback(cb, null, false, null, null);
        }

        public global::Ice.AsyncResult<Callback_Meta_removeCallback>
        begin_removeCallback(MetaCallbackPrx cb,
                             global::System.Collections.Generic.Dictionary<string, string> ctx__) {
            return this.begin_removeCallback(cb, ctx__, true, null, null);
        }

        public global::Ice.AsyncResult
        begin_removeCallback(MetaCallbackPrx cb, global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_removeCallback(cb, null, false, cb__, cookie__);
        }

        public global::Ice.AsyncResult
        begin_removeCallback(MetaCallbackPrx cb,
                             global::System.Collections.Generic.Dictionary<string, string> ctx__,
                             global::Ice.AsyncCallback cb__, object cookie__) {
            return this.begin_removeCallback(cb, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same rules as end_addCallback: InvalidCallbackException passes through, and any other
        /// user exception is wrapped.
        /// </summary>
        public void end_removeCallback(global::Ice.AsyncResult r__) {
            global::IceInternal.OutgoingAsync outAsync__ = (global::IceInternal.OutgoingAsync)r__;
            global::IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __removeCallback_name);
            if (!outAsync__.wait__()) {
                try {
                    outAsync__.throwUserException__();
                }
                catch (InvalidCallbackException) {
                    // This is the only user exception declared for removeCallback, so it is
                    // rethrown as is.
                    throw;
                }
                catch (global::Ice.UserException ex__) {
                    throw new global::Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        /// <summary>
        /// Builds and sends removeCallback in Normal mode, the same way as begin_addCallback.
        /// </summary>
        private global::Ice.AsyncResult<Callback_Meta_removeCallback>
        begin_removeCallback(MetaCallbackPrx cb,
                             global::System.Collections.Generic.Dictionary<string, string> ctx__, 
                             bool explicitContext__,
                             global::Ice.AsyncCallback cb__, object cookie__) {
            checkAsyncTwowayOnly__(__removeCallback_name);
            global::IceInternal.TwowayOutgoingAsync<Callback_Meta_removeCallback> result__ = new global::IceInternal.TwowayOutgoingAsync<Callback_Meta_removeCallback>( this, __removeCallback_name, removeCallback_completed__, cookie__);
            if (cb__ != null) {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try {
                result__.prepare__(__removeCallback_name, global::Ice.OperationMode.Normal, ctx__, explicitContext__);
                global::IceInternal.BasicStream os__ = result__.ostr__;
                // The callback proxy to be removed is the sole parameter.
                MetaCallbackPrxHelper.write__(os__, cb);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch (global::Ice.LocalException ex__) {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion adapter with no result value. The success callback runs only when
        /// end_removeCallback does not throw.
        /// </summary>
        private void
        removeCallback_completed__(global::Ice.AsyncResult r__, Callback_Meta_removeCallback cb__, global::Ice.ExceptionCallback excb__) {
            try {
                end_removeCallback(r__);
            }
            catch (global::Ice.Exception ex__) {
                if (excb__ != null) {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null) {
                cb__();
            }
        }

        /// <summary>
        /// Contacts the remote server to verify that the object implements
        /// this type. Raises an <c>Ice.ObjectNotExistException</c> if the remote object
        /// does not exist.
        /// </summary>
        /// <param name="b">The proxy to check.</param>
        /// <returns>A proxy for this type, or <c>null</c> if the object does
        /// not support this type.</returns>
        public static MetaPrx checkedCast(global::Ice.ObjectPrx b) {
            // Null in gives null out, with no remote call.
            if (b == null) {
                return null;
            }
            // A proxy that is already a MetaPrx is returned as is. The && short-circuit then skips
            // ice_isA, so no request is sent.
            MetaPrx d = b as MetaPrx;
            // Otherwise ice_isA asks the server. Only a true answer creates a new helper, and a
            // false answer leaves d null.
            if (d == null && b.ice_isA(ice_staticId())) {
                MetaPrxHelper h = new MetaPrxHelper();
                // The helper takes over b's settings through copyFrom__, so the cast proxy
                // addresses the same object as b.
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Contacts the remote server to verify that the object implements
        /// this type. Raises an <c>Ice.ObjectNotExistException</c> if the remote object
        /// does not exist.
        /// </summary>
        /// <param name="b">The proxy to check.</param>
        /// <param name="ctx">The <c>Context</c> for the remote invocation.</param>
        /// <returns>A proxy for this type, or <c>null</c> if the object does
        /// not support this type.</returns>
        public static MetaPrx checkedCast(global::Ice.ObjectPrx b, global::System.Collections.Generic.Dictionary<string, string> ctx) {
            if (b == null) {
                return null;
            }
            MetaPrx d = b as MetaPrx;
            // Same as the overload above, except that ctx travels with the ice_isA request.
            if (d == null && b.ice_isA(ice_staticId(), ctx)) {
                MetaPrxHelper h = new MetaPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Contacts the remote server to verify that a facet of the object
        /// implements this type. Raises an <c>Ice.ObjectNotExistException</c> if the
        /// remote object does not exist.
        /// </summary>
        /// <param name="b">The proxy to check.</param>
        /// <param name="f">The name of the facet.</param>
        /// <returns>A proxy for this type, or <c>null</c> if the object does
        /// not support this type.</returns>
        public static MetaPrx checkedCast(global::Ice.ObjectPrx b, string f) {
            if (b == null) {
                return null;
            }
            // The facet overloads always make a new proxy through ice_facet and always ask the
            // server, even when b is already a MetaPrx, since the target facet may differ from
            // b's.
            global::Ice.ObjectPrx bb = b.ice_facet(f);
            // A FacetNotExistException from ice_isA gives null instead of an exception. Other
            // failures of ice_isA propagate to the caller.
            try {
                if (bb.ice_isA(ice_staticId())) {
                    MetaPrxHelper d = new MetaPrxHelper();
                    d.copyFrom__(bb);
                    return d;
                }
            } catch (global::Ice.FacetNotExistException) {}
            return null;
        }

        /// <summary>
        /// Contacts the remote server to verify that a facet of the object
        /// implements this type. Raises an <c>Ice.ObjectNotExistException</c> if the
        /// remote object does not exist.
        /// </summary>
        /// <param name="b">The proxy to check.</param>
        /// <param name="f">The name of the facet.</param>
        /// <param name="ctx">The <c>Context</c> for the remote invocation.</param>
        /// <returns>A proxy for this type, or <c>null</c> if the object does
        /// not support this type.</returns>
        public static MetaPrx checkedCast(global::Ice.ObjectPrx b, string f, global::System.Collections.Generic.Dictionary<string, string> ctx) {
            if (b == null) {
                return null;
            }
            // Facet version that also sends ctx with the ice_isA request.
            global::Ice.ObjectPrx bb = b.ice_facet(f);
            try {
                if (bb.ice_isA(ice_staticId(), ctx)) {
                    MetaPrxHelper d = new MetaPrxHelper();
                    d.copyFrom__(bb);
                    return d;
                }
            } catch (global::Ice.FacetNotExistException) {}
            return null;
        }

        /// <summary>
        /// Downcasts the given proxy to this type without contacting the remote
        /// server.
        /// </summary>
        /// <param name="b">The proxy to cast.</param>
        /// <returns>A proxy for this type.</returns>
        public static MetaPrx uncheckedCast(global::Ice.ObjectPrx b) {
            if (b == null) {
                return null;
            }
            // No request is sent. An existing MetaPrx is reused, and any other proxy is wrapped in
            // a new helper whatever type the remote object really has.
            MetaPrx d = b as MetaPrx;
            if (d == null) {
                MetaPrxHelper h = new MetaPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Downcasts the given proxy to this type without contacting the remote
        /// server.
        /// </summary>
        /// <param name="b">The proxy to cast.</param>
        /// <param name="f">The name of the facet.</param>
        /// <returns>A proxy for this type.</returns>
        public static MetaPrx uncheckedCast(global::Ice.ObjectPrx b, string f) {
            if (b == null) {
                return null;
            }
            // The facet form always builds a new helper for the facet proxy, even when b is
            // already a MetaPrx, and never contacts the server.
            global::Ice.ObjectPrx bb = b.ice_facet(f);
            MetaPrxHelper d = new MetaPrxHelper();
            d.copyFrom__(bb);
            return d;
        }

        /// <summary>
        /// Type IDs of this interface and its base. ice_staticId reads index 1, so the order of the
        /// entries matters.
        /// </summary>
        public static readonly string[] ids__ =
        { 
            "::Ice::Object",
            "::Murmur::Meta"
        };

        /// <summary>
        /// Returns the Slice type ID of this interface.
        /// </summary>
        /// <returns>The Slice type ID.</returns>
        public static string ice_staticId() {
            // Returns "::Murmur::Meta", the ID that checkedCast passes to ice_isA.
            return ids__[1];
        }

        /// <summary>
        /// Factories for the two delegate kinds, overriding the base proxy's. Whichever one the
        /// base selects, the blocking methods cast its product to MetaDel_, so both must implement
        /// that interface.
        /// </summary>
        protected override global::Ice.ObjectDelM_ createDelegateM__() {
            return new MetaDelM_();
        }

        protected override global::Ice.ObjectDelD_ createDelegateD__() {
            return new MetaDelD_();
        }

        /// <summary>
        /// Writes v__ through the stream's writeProxy. read__ below is its counterpart.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, MetaPrx v__) {
            os__.writeProxy(v__);
        }

        public static MetaPrx read__(IceInternal.BasicStream is__) {
            // A null proxy in the stream gives null. Otherwise the proxy is wrapped in a new
            // helper without asking the server whether it implements Meta, as uncheckedCast does.
            global::Ice.ObjectPrx proxy = is__.readProxy();
            if (proxy != null) {
                MetaPrxHelper result = new MetaPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }

    }

}
