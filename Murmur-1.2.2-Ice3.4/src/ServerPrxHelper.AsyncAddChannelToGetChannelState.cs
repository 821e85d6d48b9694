/*
 * Asynchronous client calls on a remote server object over Ice. Each operation has public begin_
 * overloads that fill in defaults and forward to one private begin_ method. That method marshals
 * the arguments into a twoway request, sends it and returns the pending result. The caller later
 * passes that result to the matching end_ method, which waits for the reply, rethrows the
 * operation's declared exceptions and unmarshals any return values. When a typed callback was
 * attached, the matching _completed__ method calls end_ itself and passes either the values or the
 * exception on.
 */
namespace Murmur
{
using System;
using System.Collections.Generic;

public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx
{
    /// <summary>
    /// Shared sender for every addChannel overload. explicitContext__ is true only when the caller
    /// passed a context dictionary, so that dictionary is used instead of the proxy's default
    /// context. cb__ and cookie__ are carried on the result for callers that use a plain
    /// AsyncCallback.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_addChannel> begin_addChannel(
        string name,
        int parent,
        Dictionary<string, string>? ctx__,
        bool explicitContext__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
    {
        // Throws before anything is built unless the proxy is twoway. A oneway or datagram proxy
        // could never carry the reply that end_addChannel has to read.
        checkAsyncTwowayOnly__(__addChannel_name);
        // The result object owns the outgoing and incoming streams for this call. It keeps
        // addChannel_completed__ so a typed callback attached later can be dispatched when the
        // reply arrives.
        var result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_addChannel>(
            this,
            __addChannel_name,
            addChannel_completed__,
            cookie__);
        if (cb__ != null)
        {
            // Attached before sending, so a reply that arrives very quickly still reaches the
            // callback.
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Writes the request header for this operation and opens the parameter encapsulation
            // that the writes below fill in. Normal mode means the runtime will not transparently
            // resend the request once it may have reached the server.
            result__.prepare__(__addChannel_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // Parameters go out in declaration order, name and then parent. The server reads them
            // back in the same order, so swapping these two lines would corrupt the request.
            os__.writeString(name);
            os__.writeInt(parent);
            // Closes the encapsulation. This must happen after the last parameter and before
            // send__.
            os__.endWriteEncaps();
            // Starts the send. Whether it finishes now or later, the outcome is reported through
            // result__.
            result__.send__(true);
        }
        catch (Ice.LocalException ex__)
        {
            // A local failure while marshalling or sending is not thrown from begin_addChannel. It
            // is stored on the result, so it surfaces from end_addChannel or through the exception
            // callback.
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Bridge the result runs when a typed addChannel callback is attached. It turns the reply into
    /// either cb__(value) or excb__(exception), and never both.
    /// </summary>
    private void addChannel_completed__(
        Ice.AsyncResult result__,
        Callback_Server_addChannel? cb__,
        Ice.ExceptionCallback? excb__)
    {
        int ret__;
        try
        {
            // end_addChannel throws for local failures as well as declared user exceptions, and
            // all of them are Ice.Exception, so this single catch routes every failure to excb__.
            ret__ = end_addChannel(result__);
        }
        catch (Ice.Exception ex__)
        {
            // With no exception callback the failure is dropped here. The early return also keeps
            // cb__ from running with an unassigned ret__.
            if (excb__ != null)
            {
                excb__(ex__);
            }
            return;
        }
        if (cb__ != null)
        {
            cb__(ret__);
        }
    }

    /// <summary>
    /// Simplest overload: no context, so the proxy's default context applies, and no async callback
    /// or cookie.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_addContextCallback> begin_addContextCallback(
        int session,
        string action,
        string text,
        ServerContextCallbackPrx? cb,
        int ctx)
        => begin_addContextCallback(session, action, text, cb, ctx, null, false, null, null);

    /// <summary>
    /// Passes explicitContext__ = true, so ctx__ replaces the proxy's default context for this one
    /// call.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_addContextCallback> begin_addContextCallback(
        int session,
        string action,
        string text,
        ServerContextCallbackPrx? cb,
        int ctx,
        Dictionary<string, string>? ctx__)
        => begin_addContextCallback(session, action, text, cb, ctx, ctx__, true, null, null);

    /// <summary>
    /// Returns the untyped AsyncResult because completion is reported through cb__ with cookie__,
    /// not through a typed callback.
    /// </summary>
    public Ice.AsyncResult begin_addContextCallback(
        int session,
        string action,
        string text,
        ServerContextCallbackPrx? cb,
        int ctx,
        Ice.AsyncCallback? cb__, object? cookie__)
        => begin_addContextCallback(session, action, text, cb, ctx, null, false, cb__, cookie__);

    /// <summary>
    /// Combines an explicit per-call context with an untyped completion callback and cookie.
    /// </summary>
    public Ice.AsyncResult begin_addContextCallback(
        int session,
        string action,
        string text,
        ServerContextCallbackPrx? cb,
        int ctx,
        Dictionary<string, string>? ctx__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_addContextCallback(session, action, text, cb, ctx, ctx__, true, cb__, cookie__);

    /// <summary>
    /// Completes a call started by begin_addContextCallback and has no return value. It blocks
    /// until the reply arrives if it has not yet done so.
    /// </summary>
    public void end_addContextCallback(Ice.AsyncResult r__)
    {
        // The cast fails for any AsyncResult that did not come from one of this proxy's begin_
        // methods.
        var outAsync__ = (IceInternal.OutgoingAsync)r__;
        // Rejects a result that belongs to a different proxy or to another operation, for example
        // a begin_delete result passed here.
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __addContextCallback_name);
        // wait__ returns false when the reply holds a user exception instead of a normal result;
        // local failures are raised from wait__ itself.
        if (!outAsync__.wait__())
        {
            try
            {
                // Decodes the user exception from the reply and throws it so the catch clauses
                // below can sort it.
                outAsync__.throwUserException__();
            }
            catch (InvalidCallbackException)
            {
                // InvalidCallbackException and ServerBootedException are the exceptions this
                // operation declares, so they reach the caller unchanged. These clauses must stay
                // ahead of the general Ice.UserException clause.
                throw;
            }
            catch (ServerBootedException)
            {
                throw;
            }
            catch (Ice.UserException ex)
            {
                // Any other user exception was not declared for this operation. It is wrapped in
                // UnknownUserException, keeping its Ice type name and the original as the inner
                // exception.
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
    }

    /// <summary>
    /// Private sender shared by the four begin_addContextCallback overloads. It follows the same
    /// prepare, write, send sequence as begin_addChannel.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_addContextCallback> begin_addContextCallback(
        int session,
        string action,
        string text,
        ServerContextCallbackPrx? cb,
        int ctx,
        Dictionary<string, string>? ctx__,
        bool explicitContext__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
    {
        checkAsyncTwowayOnly__(__addContextCallback_name);
        var result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_addContextCallback>(
            this,
            __addContextCallback_name,
            addContextCallback_completed__,
            cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Normal mode: the runtime will not retry this request on its own after it may have
            // been delivered.
            result__.prepare__(__addContextCallback_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // Written in order session, action, text, cb, ctx, matching the server's read order
            // exactly.
            os__.writeInt(session);
            os__.writeString(action);
            os__.writeString(text);
            // The callback proxy is marshalled by its helper, so the server receives a proxy it
            // can invoke. cb is declared nullable here.
            ServerContextCallbackPrxHelper.write__(os__, cb);
            os__.writeInt(ctx);
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch (Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Typed-callback bridge for addContextCallback. On success the callback is called with no
    /// arguments because the operation returns nothing.
    /// </summary>
    private void addContextCallback_completed__(
        Ice.AsyncResult result__,
        Callback_Server_addContextCallback? cb__,
        Ice.ExceptionCallback? excb__)
    {
        try
        {
            // Any exception from end_addContextCallback, including wrapped unknown ones, goes to
            // excb__ when one is set.
            end_addContextCallback(result__);
        }
        catch (Ice.Exception ex__)
        {
            if (excb__ != null)
            {
                excb__(ex__);
            }
            return;
        }
        if (cb__ != null)
        {
            cb__();
        }
    }

    /// <summary>
    /// Overload with no context and no callback; it forwards explicitContext__ = false.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_addUserToGroup> begin_addUserToGroup(
        int channelid,
        int session,
        string group)
        => begin_addUserToGroup(channelid, session, group, null, false, null, null);

    public Ice.AsyncResult<Callback_Server_addUserToGroup> begin_addUserToGroup(
        int channelid,
        int session,
        string group,
        Dictionary<string, string>? ctx__)
        => begin_addUserToGroup(channelid, session, group, ctx__, true, null, null);

    public Ice.AsyncResult begin_addUserToGroup(
        int channelid,
        int session,
        string group,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_addUserToGroup(channelid, session, group, null, false, cb__, cookie__);

    public Ice.AsyncResult begin_addUserToGroup(
        int channelid,
        int session,
        string group,
        Dictionary<string, string>? ctx__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_addUserToGroup(channelid, session, group, ctx__, true, cb__, cookie__);

    /// <summary>
    /// Completes addUserToGroup. InvalidChannelException, InvalidSessionException and
    /// ServerBootedException reach the caller as is; any other user exception arrives wrapped in
    /// UnknownUserException.
    /// </summary>
    public void end_addUserToGroup(Ice.AsyncResult r__)
    {
        var outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __addUserToGroup_name);
        if (!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch (InvalidChannelException)
            {
                throw;
            }
            catch (InvalidSessionException)
            {
                throw;
            }
            catch (ServerBootedException)
            {
                throw;
            }
            catch (Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
    }

    /// <summary>
    /// Private sender shared by the four begin_addUserToGroup overloads.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_addUserToGroup> begin_addUserToGroup(
        int channelid,
        int session,
        string group,
        Dictionary<string, string>? ctx__,
        bool explicitContext__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
    {
        checkAsyncTwowayOnly__(__addUserToGroup_name);
        var result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_addUserToGroup>(
            this,
            __addUserToGroup_name,
            addUserToGroup_completed__,
            cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Idempotent mode allows the runtime to resend this request automatically after some
            // connection failures, unlike the Normal-mode operations in this class.
            result__.prepare__(__addUserToGroup_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // Wire order is channelid, session, group.
            os__.writeInt(channelid);
            os__.writeInt(session);
            os__.writeString(group);
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch (Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Typed-callback bridge for addUserToGroup. It has no result values to hand over on success.
    /// </summary>
    private void addUserToGroup_completed__(
        Ice.AsyncResult result__,
        Callback_Server_addUserToGroup? cb__,
        Ice.ExceptionCallback? excb__)
    {
        try
        {
            end_addUserToGroup(result__);
        }
        catch (Ice.Exception ex__)
        {
            if (excb__ != null)
            {
                excb__(ex__);
            }
            return;
        }
        if (cb__ != null)
        {
            cb__();
        }
    }

    /// <summary>
    /// delete takes no parameters, so its overloads differ only in context and callback.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_delete> begin_delete()
        => begin_delete(null, false, null, null);

    public Ice.AsyncResult<Callback_Server_delete> begin_delete(Dictionary<string, string>? ctx__)
        => begin_delete(ctx__, true, null, null);

    public Ice.AsyncResult begin_delete(
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_delete(null, false, cb__, cookie__);

    public Ice.AsyncResult begin_delete(
        Dictionary<string, string>? ctx__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_delete(ctx__, true, cb__, cookie__);

    /// <summary>
    /// Completes delete. ServerBootedException is the only user exception passed through unchanged.
    /// </summary>
    public void end_delete(Ice.AsyncResult r__)
    {
        var outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __delete_name);
        if (!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch (ServerBootedException)
            {
                throw;
            }
            catch (Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
    }

    /// <summary>
    /// Private sender shared by the four begin_delete overloads.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_delete> begin_delete(
        Dictionary<string, string>? ctx__,
        bool explicitContext__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
    {
        checkAsyncTwowayOnly__(__delete_name);
        var result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_delete>(
            this,
            __delete_name,
            delete_completed__,
            cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Normal mode, so delete is never transparently resent once it may have been
            // delivered.
            result__.prepare__(__delete_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // The encapsulation is still opened by prepare__ and closed here even though nothing
            // is written into it.
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch (Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    private void delete_completed__(
        Ice.AsyncResult result__,
        Callback_Server_delete? cb__,
        Ice.ExceptionCallback? excb__)
    {
        try
        {
            end_delete(result__);
        }
        catch (Ice.Exception ex__)
        {
            if (excb__ != null)
            {
                excb__(ex__);
            }
            return;
        }
        if (cb__ != null)
        {
            cb__();
        }
    }

    /// <summary>
    /// getACL reads the access data of one channel, identified by channelid.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getACL> begin_getACL(int channelid)
        => begin_getACL(channelid, null, false, null, null);

    public Ice.AsyncResult<Callback_Server_getACL> begin_getACL(
        int channelid,
        Dictionary<string, string>? ctx__)
        => begin_getACL(channelid, ctx__, true, null, null);

    public Ice.AsyncResult begin_getACL(
        int channelid,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_getACL(channelid, null, false, cb__, cookie__);

    public Ice.AsyncResult begin_getACL(
        int channelid,
        Dictionary<string, string>? ctx__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_getACL(channelid, ctx__, true, cb__, cookie__);

    /// <summary>
    /// Results come back through three out parameters, in the order the reply carries them: acls,
    /// groups, inherit. All three are assigned only on success; on any exception the method throws
    /// before they are set.
    /// </summary>
    public void end_getACL(out ACL[] acls, out Group[] groups, out bool inherit, Ice.AsyncResult r__)
    {
        var outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getACL_name);
        if (!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch (InvalidChannelException)
            {
                throw;
            }
            catch (ServerBootedException)
            {
                throw;
            }
            catch (Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
        // Reading the reply only starts once wait__ has reported a normal result, so istr__ holds
        // return values and not an exception.
        IceInternal.BasicStream is__ = outAsync__.istr__;
        is__.startReadEncaps();
        {
            // Reads the ACL element count; the stream checks that count, using the given argument,
            // before the array is allocated. Zero gives an empty array.
            int sz__ = is__.readAndCheckSeqSize(16);
            acls = new ACL[sz__];
            for (int i__ = 0; i__ < sz__; i__++)
            {
                // Each entry is created empty and then filled from the stream, so the elements are
                // read in wire order.
                acls[i__] = new ACL();
                acls[i__].read__(is__);
            }
        }
        {
            // The groups sequence follows directly after the last ACL entry and is read the same
            // way.
            int sz__ = is__.readAndCheckSeqSize(7);
            groups = new Group[sz__];
            for (int i__ = 0; i__ < sz__; i__++)
            {
                groups[i__] = new Group();
                groups[i__].read__(is__);
            }
        }
        // The flag is the last value in the reply. endReadEncaps then closes the encapsulation
        // opened by startReadEncaps.
        inherit = is__.readBool();
        is__.endReadEncaps();
    }

    /// <summary>
    /// Private sender shared by the four begin_getACL overloads. It writes only channelid.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_getACL> begin_getACL(
        int channelid,
        Dictionary<string, string>? ctx__,
        bool explicitContext__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
    {
        checkAsyncTwowayOnly__(__getACL_name);
        var result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getACL>(
            this,
            __getACL_name,
            getACL_completed__,
            cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Idempotent mode, so a read such as this may be resent automatically.
            result__.prepare__(__getACL_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            os__.writeInt(channelid);
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch (Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Typed-callback bridge for getACL. It collects the three out values and passes them to cb__
    /// together.
    /// </summary>
    private void getACL_completed__(
        Ice.AsyncResult result__,
        Callback_Server_getACL? cb__,
        Ice.ExceptionCallback? excb__)
    {
        // These locals are assigned only when end_getACL succeeds. The early return in the catch
        // keeps cb__ from seeing them unassigned.
        ACL[] acls__;
        Group[] groups__;
        bool inherit__;
        try
        {
            end_getACL(out acls__, out groups__, out inherit__, result__);
        }
        catch (Ice.Exception ex__)
        {
            if (excb__ != null)
            {
                excb__(ex__);
            }
            return;
        }
        if (cb__ != null)
        {
            cb__(acls__, groups__, inherit__);
        }
    }

    /// <summary>
    /// getAllConf takes no parameters and returns a string-to-string dictionary.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getAllConf> begin_getAllConf()
        => begin_getAllConf(null, false, null, null);

    public Ice.AsyncResult<Callback_Server_getAllConf> begin_getAllConf(Dictionary<string, string>? ctx__)
        => begin_getAllConf(ctx__, true, null, null);

    public Ice.AsyncResult begin_getAllConf(
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_getAllConf(null, false, cb__, cookie__);

    public Ice.AsyncResult begin_getAllConf(
        Dictionary<string, string>? ctx__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_getAllConf(ctx__, true, cb__, cookie__);

    /// <summary>
    /// Completes getAllConf. It declares no user exceptions, so any user exception in the reply
    /// arrives as UnknownUserException.
    /// </summary>
    public Dictionary<string, string> end_getAllConf(Ice.AsyncResult r__)
    {
        var outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getAllConf_name);
        Dictionary<string, string> ret__;
        if (!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch (Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
        IceInternal.BasicStream is__ = outAsync__.istr__;
        is__.startReadEncaps();
        // The whole dictionary is decoded by ConfigMapHelper from the reply encapsulation.
        ret__ = ConfigMapHelper.read(is__);
        is__.endReadEncaps();
        return ret__;
    }

    /// <summary>
    /// Private sender shared by the four begin_getAllConf overloads. It sends an empty parameter
    /// encapsulation.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_getAllConf> begin_getAllConf(
        Dictionary<string, string>? ctx__,
        bool explicitContext__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
    {
        checkAsyncTwowayOnly__(__getAllConf_name);
        var result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getAllConf>(
            this,
            __getAllConf_name,
            getAllConf_completed__,
            cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__getAllConf_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch (Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Typed-callback bridge for getAllConf. It passes the decoded dictionary to cb__.
    /// </summary>
    private void getAllConf_completed__(
        Ice.AsyncResult result__,
        Callback_Server_getAllConf? cb__,
        Ice.ExceptionCallback? excb__)
    {
        Dictionary<string, string> ret__;
        try
        {
            ret__ = end_getAllConf(result__);
        }
        catch (Ice.Exception ex__)
        {
            if (excb__ != null)
            {
                excb__(ex__);
            }
            return;
        }
        if (cb__ != null)
        {
            cb__(ret__);
        }
    }

    /// <summary>
    /// getBans takes no parameters and returns an array of Ban.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getBans> begin_getBans()
        => begin_getBans(null, false, null, null);

    public Ice.AsyncResult<Callback_Server_getBans> begin_getBans(Dictionary<string, string>? ctx__)
        => begin_getBans(ctx__, true, null, null);

    public Ice.AsyncResult begin_getBans(
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_getBans(null, false, cb__, cookie__);

    public Ice.AsyncResult begin_getBans(
        Dictionary<string, string>? ctx__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_getBans(ctx__, true, cb__, cookie__);

    /// <summary>
    /// Completes getBans. ServerBootedException passes through; other user exceptions are wrapped.
    /// </summary>
    public Ban[] end_getBans(Ice.AsyncResult r__)
    {
        var outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getBans_name);
        Ban[] ret__;
        if (!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch (ServerBootedException)
            {
                throw;
            }
            catch (Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
        IceInternal.BasicStream is__ = outAsync__.istr__;
        is__.startReadEncaps();
        {
            // Reads and checks the element count, then fills each Ban in wire order. A count of
            // zero gives an empty array, not null.
            int sz__ = is__.readAndCheckSeqSize(20);
            ret__ = new Ban[sz__];
            for (int i__ = 0; i__ < sz__; i__++)
            {
                ret__[i__] = new Ban();
                ret__[i__].read__(is__);
            }
        }
        is__.endReadEncaps();
        return ret__;
    }

    /// <summary>
    /// Private sender shared by the four begin_getBans overloads, in Idempotent mode.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_getBans> begin_getBans(
        Dictionary<string, string>? ctx__,
        bool explicitContext__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
    {
        checkAsyncTwowayOnly__(__getBans_name);
        var result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getBans>(
            this,
            __getBans_name,
            getBans_completed__,
            cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__getBans_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch (Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Typed-callback bridge for getBans. It passes the array to cb__ only on success.
    /// </summary>
    private void getBans_completed__(
        Ice.AsyncResult result__,
        Callback_Server_getBans? cb__,
        Ice.ExceptionCallback? excb__)
    {
        Ban[] ret__;
        try
        {
            ret__ = end_getBans(result__);
        }
        catch (Ice.Exception ex__)
        {
            if (excb__ != null)
            {
                excb__(ex__);
            }
            return;
        }
        if (cb__ != null)
        {
            cb__(ret__);
        }
    }

    /// <summary>
    /// getCertificateList takes a session number and returns a jagged byte array.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getCertificateList> begin_getCertificateList(int session)
        => begin_getCertificateList(session, null, false, null, null);

    public Ice.AsyncResult<Callback_Server_getCertificateList> begin_getCertificateList(
        int session,
        Dictionary<string, string>? ctx__)
        => begin_getCertificateList(session, ctx__, true, null, null);

    public Ice.AsyncResult begin_getCertificateList(
        int session,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_getCertificateList(session, null, false, cb__, cookie__);

    public Ice.AsyncResult begin_getCertificateList(
        int session,
        Dictionary<string, string>? ctx__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_getCertificateList(session, ctx__, true, cb__, cookie__);

    /// <summary>
    /// Completes getCertificateList. InvalidSessionException and ServerBootedException pass through
    /// unchanged.
    /// </summary>
    public byte[][] end_getCertificateList(Ice.AsyncResult r__)
    {
        var outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getCertificateList_name);
        byte[][] ret__;
        if (!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch (InvalidSessionException)
            {
                throw;
            }
            catch (ServerBootedException)
            {
                throw;
            }
            catch (Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
        IceInternal.BasicStream is__ = outAsync__.istr__;
        is__.startReadEncaps();
        {
            // Outer count of the jagged array. Each inner byte array is then read separately, so
            // inner lengths can differ.
            int sz__ = is__.readAndCheckSeqSize(1);
            ret__ = new byte[sz__][];
            for (int i__ = 0; i__ < sz__; i__++)
            {
                // CertificateDerHelper decodes one inner byte sequence, length and bytes, per
                // outer element.
                ret__[i__] = CertificateDerHelper.read(is__);
            }
        }
        is__.endReadEncaps();
        return ret__;
    }

    /// <summary>
    /// Private sender shared by the four begin_getCertificateList overloads. It writes only
    /// session.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_getCertificateList> begin_getCertificateList(
        int session,
        Dictionary<string, string>? ctx__,
        bool explicitContext__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
    {
        checkAsyncTwowayOnly__(__getCertificateList_name);
        var result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getCertificateList>(
            this,
            __getCertificateList_name,
            getCertificateList_completed__,
            cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__getCertificateList_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            os__.writeInt(session);
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch (Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Typed-callback bridge for getCertificateList. It passes the array of byte arrays to cb__.
    /// </summary>
    private void getCertificateList_completed__(
        Ice.AsyncResult result__,
        Callback_Server_getCertificateList? cb__,
        Ice.ExceptionCallback? excb__)
    {
        byte[][] ret__;
        try
        {
            ret__ = end_getCertificateList(result__);
        }
        catch (Ice.Exception ex__)
        {
            if (excb__ != null)
            {
                excb__(ex__);
            }
            return;
        }
        if (cb__ != null)
        {
            cb__(ret__);
        }
    }

    /// <summary>
    /// getChannelState looks up a single channel by channelid and returns it as a Channel.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getChannelState> begin_getChannelState(int channelid)
        => begin_getChannelState(channelid, null, false, null, null);

    public Ice.AsyncResult<Callback_Server_getChannelState> begin_getChannelState(
        int channelid,
        Dictionary<string, string>? ctx__)
        => begin_getChannelState(channelid, ctx__, true, null, null);

    public Ice.AsyncResult begin_getChannelState(
        int channelid,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_getChannelState(channelid, null, false, cb__, cookie__);

    public Ice.AsyncResult begin_getChannelState(
        int channelid,
        Dictionary<string, string>? ctx__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
        => begin_getChannelState(channelid, ctx__, true, cb__, cookie__);

    /// <summary>
    /// Completes getChannelState. InvalidChannelException and ServerBootedException pass through;
    /// other user exceptions are wrapped.
    /// </summary>
    public Channel end_getChannelState(Ice.AsyncResult r__)
    {
        var outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getChannelState_name);
        Channel ret__;
        if (!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch (InvalidChannelException)
            {
                throw;
            }
            catch (ServerBootedException)
            {
                throw;
            }
            catch (Ice.UserException ex)
            {
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }
        IceInternal.BasicStream is__ = outAsync__.istr__;
        is__.startReadEncaps();
        // A new Channel is created and then filled field by field from the reply by read__, so the
        // returned object is never null.
        ret__ = null;
        if (ret__ == null)
        {
            ret__ = new Channel();
        }
        ret__.read__(is__);
        is__.endReadEncaps();
        return ret__;
    }

    /// <summary>
    /// Private sender shared by the four begin_getChannelState overloads. Its completion bridge is
    /// getChannelState_completed__.
    /// </summary>
    private Ice.AsyncResult<Callback_Server_getChannelState> begin_getChannelState(
        int channelid,
        Dictionary<string, string>? ctx__,
        bool explicitContext__,
        Ice.AsyncCallback? cb__,
        object? cookie__)
    {
        checkAsyncTwowayOnly__(__getChannelState_name);
        var result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getChannelState>(
            this,
            __getChannelState_name,
            getChannelState_completed__,
            cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // Idempotent mode, matching the other read-only queries in this class.
            result__.prepare__(__getChannelState_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            os__.writeInt(channelid);
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch (Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }
}
}
