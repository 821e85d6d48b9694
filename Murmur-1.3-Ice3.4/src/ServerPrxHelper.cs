namespace Murmur
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ComVisible(false), global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx
    {
        /// <summary>
        /// One constant per remote operation name; each private overload below passes its own
        /// constant to checkTwowayOnly__, so the check is tied to the operation actually being
        /// invoked.
        /// </summary>
        private const string __addCallback_name = "addCallback";

        private const string __addChannel_name = "addChannel";

        private const string __addContextCallback_name = "addContextCallback";

        private const string __addUserToGroup_name = "addUserToGroup";

        private const string __delete_name = "delete";

        private const string __effectivePermissions_name = "effectivePermissions";

        private const string __getACL_name = "getACL";

        private const string __getAllConf_name = "getAllConf";

        private const string __getBans_name = "getBans";

        private const string __getCertificateList_name = "getCertificateList";

        private const string __getChannels_name = "getChannels";

        private const string __getChannelState_name = "getChannelState";

        private const string __getConf_name = "getConf";

        private const string __getLog_name = "getLog";

        private const string __getLogLen_name = "getLogLen";

        private const string __getRegistration_name = "getRegistration";

        private const string __getRegisteredUsers_name = "getRegisteredUsers";

        private const string __getState_name = "getState";

        private const string __getTexture_name = "getTexture";

        private const string __getTree_name = "getTree";

        private const string __getUptime_name = "getUptime";

        private const string __getUserIds_name = "getUserIds";

        private const string __getUserNames_name = "getUserNames";

        private const string __getUsers_name = "getUsers";

        private const string __hasPermission_name = "hasPermission";

        private const string __isRunning_name = "isRunning";

        private const string __id_name = "id";

        private const string __removeCallback_name = "removeCallback";

        private const string __kickUser_name = "kickUser";

        private const string __registerUser_name = "registerUser";

        private const string __redirectWhisperGroup_name = "redirectWhisperGroup";

        private const string __removeChannel_name = "removeChannel";

        private const string __removeContextCallback_name = "removeContextCallback";

        private const string __removeUserFromGroup_name = "removeUserFromGroup";

        private const string __sendMessageChannel_name = "sendMessageChannel";

        private const string __sendMessage_name = "sendMessage";

        private const string __setAuthenticator_name = "setAuthenticator";

        private const string __setACL_name = "setACL";

        private const string __setBans_name = "setBans";

        private const string __setChannelState_name = "setChannelState";

        private const string __setConf_name = "setConf";

        private const string __setState_name = "setState";

        private const string __setSuperuserPassword_name = "setSuperuserPassword";

        private const string __setTexture_name = "setTexture";

        private const string __start_name = "start";

        private const string __stop_name = "stop";

        private const string __unregisterUser_name = "unregisterUser";

        private const string __updateCertificate_name = "updateCertificate";

        private const string __updateRegistration_name = "updateRegistration";

        private const string __verifyPassword_name = "verifyPassword";

        /// <summary>
        /// No-context overload: it passes null with explicitContext__ false, so the private
        /// overload leaves context__ as null instead of substituting the empty context.
        /// </summary>
        public void
        addCallback(ServerCallbackPrx cb)
        {
            addCallback(cb, null, false);
        }

        /// <summary>
        /// Context overload: explicitContext__ true marks the dictionary as caller-chosen, so even
        /// a null argument is turned into the empty context by the private overload.
        /// </summary>
        public void
        addCallback(ServerCallbackPrx cb, Dictionary<string, string> context__)
        {
            addCallback(cb, context__, true);
        }

        /// <summary>
        /// Shared body for both public addCallback overloads, using the same attempt loop as every
        /// private overload in this class: normalise the context, then repeat check, fetch, cast
        /// and call until the call returns or a handler lets an exception out.
        /// </summary>
        private void
        addCallback(ServerCallbackPrx cb, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Only an explicit null is replaced. With the no-context overload context__ stays
            // null, so the delegate can still tell "no context given" apart from "empty context
            // given".
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // cnt__ is declared outside the loop and passed by ref to the handler, so the attempt
            // count carries over between iterations instead of restarting at zero each time round.
            int cnt__ = 0;
            // The loop has no exit condition of its own. It ends only through the return after a
            // successful delegate call, or when a handler lets an exception escape.
            while(true)
            {
                // Reset to null on every attempt. If checkTwowayOnly__ or getDelegate__ throws,
                // the handlers therefore receive null rather than the delegate left over from an
                // earlier attempt.
                Ice.ObjectDel_ del__ = null;
                try
                {
                    // Run on every attempt, before any delegate is fetched, with this operation's
                    // own name constant.
                    checkTwowayOnly__(__addCallback_name);
                    del__ = getDelegate__(false);
                    // The cast throws InvalidCastException if the delegate is not a ServerDel_.
                    // That exception is not an Ice.LocalException, so it leaves the loop at once
                    // without a retry.
                    ServerDel_ del_ = (ServerDel_)del__;
                    del_.addCallback(cb, context__);
                    // For a void operation this return is the only normal way out. Without it the
                    // loop would call addCallback on the server again.
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // Wrapped failures go to the plain handler, which gets neither the flag nor
                    // the counter. addCallback is one of the operations here that does not use
                    // handleExceptionWrapperRelaxed__.
                    handleExceptionWrapper__(del__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // Passing true and the counter lets the base class decide whether this attempt
                    // may be repeated. If the handler returns normally, the loop starts a fresh
                    // attempt with a newly fetched delegate.
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the int produced by the remote addChannel unchanged. name and parent are
        /// forwarded without any local check, so an empty name or any parent number reaches the
        /// server as given.
        /// </summary>
        public int
        addChannel(string name, int parent)
        {
            return addChannel(name, parent, null, false);
        }

        public int
        addChannel(string name, int parent, Dictionary<string, string> context__)
        {
            return addChannel(name, parent, context__, true);
        }

        /// <summary>
        /// Same attempt loop as addCallback. Here the return inside try both yields the result and
        /// ends the loop, so no partial result is held between attempts.
        /// </summary>
        private int
        addChannel(string name, int parent, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__addChannel_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    // The value comes straight from the delegate. If the call throws, the return
                    // is skipped, one of the catch blocks runs, and control goes back to the top
                    // of the loop.
                    return del_.addChannel(name, parent, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // Like addCallback, wrapped exceptions here go to the handler that takes no
                    // counter.
                    handleExceptionWrapper__(del__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// All five arguments are forwarded as given; there is no local check that cb is non-null
        /// or that session and ctx are in any range.
        /// </summary>
        public void
        addContextCallback(int session, string action, string text, ServerContextCallbackPrx cb, int ctx)
        {
            addContextCallback(session, action, text, cb, ctx, null, false);
        }

        public void
        addContextCallback(int session, string action, string text, ServerContextCallbackPrx cb, int ctx, Dictionary<string, string> context__)
        {
            addContextCallback(session, action, text, cb, ctx, context__, true);
        }

        /// <summary>
        /// Shared body for both addContextCallback overloads, with the same check, fetch, cast and
        /// call steps repeated per attempt.
        /// </summary>
        private void
        addContextCallback(int session, string action, string text, ServerContextCallbackPrx cb, int ctx, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__addContextCallback_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    // Every argument, including the callback proxy cb, is handed to the delegate
                    // in the same order as the public signature.
                    del_.addContextCallback(session, action, text, cb, ctx, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // addContextCallback also sends wrapped exceptions to the plain handler
                    // without the counter, the same as addCallback and addChannel.
                    handleExceptionWrapper__(del__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Forwards channelid, session and group to the private overload with a null context and
        /// explicitContext__ false.
        /// </summary>
        public void
        addUserToGroup(int channelid, int session, string group)
        {
            addUserToGroup(channelid, session, group, null, false);
        }

        public void
        addUserToGroup(int channelid, int session, string group, Dictionary<string, string> context__)
        {
            addUserToGroup(channelid, session, group, context__, true);
        }

        /// <summary>
        /// Shared body for the addUserToGroup overloads. From here on, every operation in this
        /// class uses the relaxed handling for wrapped exceptions shown below.
        /// </summary>
        private void
        addUserToGroup(int channelid, int session, string group, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__addUserToGroup_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    del_.addUserToGroup(channelid, session, group, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // Unlike the operations above, wrapped exceptions here go to
                    // handleExceptionWrapperRelaxed__ with the same true flag and cnt__ that
                    // handleException__ gets. Both kinds of failure therefore add to one shared
                    // attempt count. addUserToGroup, effectivePermissions and every get operation
                    // here use this form; addCallback, addChannel, addContextCallback and delete
                    // do not.
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Apart from the optional context, the remote delete takes no arguments and returns
        /// nothing; success is signalled only by returning without an exception.
        /// </summary>
        public void
        delete()
        {
            delete(null, false);
        }

        public void
        delete(Dictionary<string, string> context__)
        {
            delete(context__, true);
        }

        /// <summary>
        /// Shared body for both delete overloads, with the same empty-context substitution as the
        /// other private overloads.
        /// </summary>
        private void
        delete(Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__delete_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    // If this call throws, the loop may run it again after the handlers return, so
                    // a retried delete can reach the server more than once only if a handler
                    // allows it.
                    del_.delete(context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // delete uses the plain wrapper handler without the counter, as addCallback
                    // does.
                    handleExceptionWrapper__(del__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the int produced by the server for this session and channel. The bits in that
        /// value are not interpreted here.
        /// </summary>
        public int
        effectivePermissions(int session, int channelid)
        {
            return effectivePermissions(session, channelid, null, false);
        }

        public int
        effectivePermissions(int session, int channelid, Dictionary<string, string> context__)
        {
            return effectivePermissions(session, channelid, context__, true);
        }

        /// <summary>
        /// Shared body for both effectivePermissions overloads. The int result is returned from
        /// inside try, so no local variable holds it across attempts.
        /// </summary>
        private int
        effectivePermissions(int session, int channelid, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__effectivePermissions_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.effectivePermissions(session, channelid, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // Relaxed handling with the shared counter, the same as addUserToGroup.
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Three results come back through out parameters rather than a return value, so callers
        /// must supply variables for acls, groups and inherit.
        /// </summary>
        public void
        getACL(int channelid, out ACL[] acls, out Group[] groups, out bool inherit)
        {
            getACL(channelid, out acls, out groups, out inherit, null, false);
        }

        public void
        getACL(int channelid, out ACL[] acls, out Group[] groups, out bool inherit, Dictionary<string, string> context__)
        {
            getACL(channelid, out acls, out groups, out inherit, context__, true);
        }

        /// <summary>
        /// Shared body for both getACL overloads. The out parameters are passed straight through to
        /// the delegate.
        /// </summary>
        private void
        getACL(int channelid, out ACL[] acls, out Group[] groups, out bool inherit, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getACL_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    // The outs are filled only by the delegate. The method returns only after this
                    // call completes, so every path that returns has assigned all three, as C#
                    // requires of out parameters.
                    del_.getACL(channelid, out acls, out groups, out inherit, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // A failed attempt reaches this handler before any return, so the next
                    // iteration calls the delegate again and the outs are written afresh.
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the server's whole configuration as a string-to-string dictionary, exactly as
        /// the delegate returns it.
        /// </summary>
        public Dictionary<string, string>
        getAllConf()
        {
            return getAllConf(null, false);
        }

        public Dictionary<string, string>
        getAllConf(Dictionary<string, string> context__)
        {
            return getAllConf(context__, true);
        }

        private Dictionary<string, string>
        getAllConf(Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getAllConf_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    // The dictionary object produced by the delegate is returned as is; this proxy
                    // neither copies nor filters it.
                    return del_.getAllConf(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the Ban array from the server unchanged; no ordering or filtering is applied on
        /// this side.
        /// </summary>
        public Ban[]
        getBans()
        {
            return getBans(null, false);
        }

        public Ban[]
        getBans(Dictionary<string, string> context__)
        {
            return getBans(context__, true);
        }

        /// <summary>
        /// Shared body for both getBans overloads, with relaxed handling for wrapped exceptions
        /// like the other get operations.
        /// </summary>
        private Ban[]
        getBans(Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getBans_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getBans(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns a jagged array for the given session: each element is one byte array, as
        /// produced by the delegate.
        /// </summary>
        public byte[][]
        getCertificateList(int session)
        {
            return getCertificateList(session, null, false);
        }

        public byte[][]
        getCertificateList(int session, Dictionary<string, string> context__)
        {
            return getCertificateList(session, context__, true);
        }

        private byte[][]
        getCertificateList(int session, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getCertificateList_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    // The session number is passed through unchanged. Whatever the server returns
                    // for an unknown session is returned here too.
                    return del_.getCertificateList(session, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Fetches one Channel by its id. The returned object is whatever the delegate produced,
        /// with no lookup or caching done here.
        /// </summary>
        public Channel
        getChannelState(int channelid)
        {
            return getChannelState(channelid, null, false);
        }

        public Channel
        getChannelState(int channelid, Dictionary<string, string> context__)
        {
            return getChannelState(channelid, context__, true);
        }

        private Channel
        getChannelState(int channelid, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getChannelState_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getChannelState(channelid, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the channels keyed by int, as the delegate produces them; this proxy does not
        /// rebuild or validate the map.
        /// </summary>
        public Dictionary<int, Channel>
        getChannels()
        {
            return getChannels(null, false);
        }

        public Dictionary<int, Channel>
        getChannels(Dictionary<string, string> context__)
        {
            return getChannels(context__, true);
        }

        private Dictionary<int, Channel>
        getChannels(Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getChannels_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    // No arguments apart from the context, so a repeated attempt sends exactly the
                    // same request.
                    return del_.getChannels(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// key is forwarded unchanged. What an unknown or empty key yields depends on the server,
        /// not on this method.
        /// </summary>
        public string
        getConf(string key)
        {
            return getConf(key, null, false);
        }

        public string
        getConf(string key, Dictionary<string, string> context__)
        {
            return getConf(key, context__, true);
        }

        private string
        getConf(string key, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getConf_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getConf(key, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// first and last are passed through as given. No ordering or range check is made on this
        /// side, so reversed or negative bounds reach the server unchanged.
        /// </summary>
        public LogEntry[]
        getLog(int first, int last)
        {
            return getLog(first, last, null, false);
        }

        public LogEntry[]
        getLog(int first, int last, Dictionary<string, string> context__)
        {
            return getLog(first, last, context__, true);
        }

        private LogEntry[]
        getLog(int first, int last, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getLog_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    // The LogEntry array comes straight from the delegate. A retry after a failure
                    // fetches the range again rather than keeping any earlier partial data.
                    return del_.getLog(first, last, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the int length reported by the server. Pairing it with getLog takes two separate
        /// remote calls, so the log can change in between.
        /// </summary>
        public int
        getLogLen()
        {
            return getLogLen(null, false);
        }

        public int
        getLogLen(Dictionary<string, string> context__)
        {
            return getLogLen(context__, true);
        }

        private int
        getLogLen(Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getLogLen_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getLogLen(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// filter is forwarded as given, including an empty string. The int-to-string dictionary
        /// from the server is returned unchanged.
        /// </summary>
        public Dictionary<int, string>
        getRegisteredUsers(string filter)
        {
            return getRegisteredUsers(filter, null, false);
        }

        public Dictionary<int, string>
        getRegisteredUsers(string filter, Dictionary<string, string> context__)
        {
            return getRegisteredUsers(filter, context__, true);
        }

        private Dictionary<int, string>
        getRegisteredUsers(string filter, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getRegisteredUsers_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getRegisteredUsers(filter, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns a dictionary keyed by UserInfo for one user id, as the delegate produces it.
        /// </summary>
        public Dictionary<UserInfo, string>
        getRegistration(int userid)
        {
            return getRegistration(userid, null, false);
        }

        public Dictionary<UserInfo, string>
        getRegistration(int userid, Dictionary<string, string> context__)
        {
            return getRegistration(userid, context__, true);
        }

        private Dictionary<UserInfo, string>
        getRegistration(int userid, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getRegistration_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    // userid passes through without a range check; negative or unknown ids reach
                    // the server as given.
                    return del_.getRegistration(userid, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the User state for one session number, passed straight to the delegate.
        /// </summary>
        public User
        getState(int session)
        {
            return getState(session, null, false);
        }

        public User
        getState(int session, Dictionary<string, string> context__)
        {
            return getState(session, context__, true);
        }

        private User
        getState(int session, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getState_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getState(session, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the raw byte array for userid as the delegate produces it; the bytes are not
        /// inspected here.
        /// </summary>
        public byte[]
        getTexture(int userid)
        {
            return getTexture(userid, null, false);
        }

        public byte[]
        getTexture(int userid, Dictionary<string, string> context__)
        {
            return getTexture(userid, context__, true);
        }

        private byte[]
        getTexture(int userid, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getTexture_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getTexture(userid, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the Tree result of the remote getTree unchanged; no local copy of the tree is
        /// kept between calls.
        /// </summary>
        public Tree
        getTree()
        {
            return getTree(null, false);
        }

        public Tree
        getTree(Dictionary<string, string> context__)
        {
            return getTree(context__, true);
        }

        private Tree
        getTree(Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getTree_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getTree(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the int produced by the remote getUptime; the value is not converted here.
        /// </summary>
        public int
        getUptime()
        {
            return getUptime(null, false);
        }

        public int
        getUptime(Dictionary<string, string> context__)
        {
            return getUptime(context__, true);
        }

        private int
        getUptime(Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getUptime_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getUptime(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// names is passed as given, with no null or empty check here. The string-to-int dictionary
        /// from the server is returned unchanged.
        /// </summary>
        public Dictionary<string, int>
        getUserIds(string[] names)
        {
            return getUserIds(names, null, false);
        }

        public Dictionary<string, int>
        getUserIds(string[] names, Dictionary<string, string> context__)
        {
            return getUserIds(names, context__, true);
        }

        private Dictionary<string, int>
        getUserIds(string[] names, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getUserIds_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getUserIds(names, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// ids is passed as given, with no check for null, empty or duplicate entries.
        /// </summary>
        public Dictionary<int, string>
        getUserNames(int[] ids)
        {
            return getUserNames(ids, null, false);
        }

        public Dictionary<int, string>
        getUserNames(int[] ids, Dictionary<string, string> context__)
        {
            return getUserNames(ids, context__, true);
        }

        private Dictionary<int, string>
        getUserNames(int[] ids, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getUserNames_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getUserNames(ids, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns all users keyed by int, as produced by the delegate; no copy or filtering is
        /// made here.
        /// </summary>
        public Dictionary<int, User>
        getUsers()
        {
            return getUsers(null, false);
        }

        public Dictionary<int, User>
        getUsers(Dictionary<string, string> context__)
        {
            return getUsers(context__, true);
        }

        private Dictionary<int, User>
        getUsers(Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__(__getUsers_name);
                    del__ = getDelegate__(false);
                    ServerDel_ del_ = (ServerDel_)del__;
                    return del_.getUsers(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the bool answer for the session, channel and perm triple. All three ints are
        /// forwarded with null context and explicitContext__ false.
        /// </summary>
        public bool
        hasPermission(int session, int channelid, int perm)
        {
            return hasPermission(session, channelid, perm, null, false);
        }

        /// <summary>
        /// Context overload: it forwards with explicitContext__ true, so a null context__ is
        /// treated as empty rather than absent.
        /// </summary>
        public bool
        hasPermission(int session, int channelid, int perm, Dictionary<string, string> context__)
        {
            return hasPermission(session, channelid, perm, context__, true);
        }
    }
}
