/*
 * Asynchronous client-side calls over Ice for a set of server queries: the ACL completion step,
 * all configuration, bans, certificates, channel state and channel map, single configuration
 * values, listener lists, and the entry points of the log query. Each operation follows one
 * pattern. Public begin_ overloads funnel into a private begin_ that marshals the arguments and
 * sends the request. The matching end_ waits for the reply, sorts user exceptions and unmarshals
 * the result. A private _completed__ handler calls end_ and feeds the typed success or exception
 * callback, so an AsyncResult from begin_ must later reach the matching end_ on this same proxy.
 */
using System;
using System.Collections.Generic;

namespace Murmur
{
public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx
{
    /// <summary>
    /// Completion adapter for getACL. It calls end_getACL to collect the three out values and
    /// passes them to cb__ in the same order, or passes the failure to excb__ instead. The return
    /// inside the catch block keeps cb__ from running with unassigned values after a failure.
    /// Either callback may be null, and then that outcome is dropped without notice.
    /// </summary>
    private void getACL_completed__(Ice.AsyncResult r__, Callback_Server_getACL cb__, Ice.ExceptionCallback excb__)
    {
        ACL[] acls__;
        Group[] groups__;
        bool inherit__;
        try
        {
            // All three out values are assigned here in one call, so none of them is read before
            // end_getACL has returned normally.
            this.end_getACL(out acls__, out groups__, out inherit__, r__);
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
    /// Simplest overload, with no context and no callback. Passing explicitContext__ as false means
    /// the request carries the proxy's own default context rather than the null ctx__.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getAllConf> begin_getAllConf()
    {
        return this.begin_getAllConf(null, false, null, null);
    }

    /// <summary>
    /// Passing true marks ctx__ as supplied by the caller, so it is used in place of the proxy's
    /// default context.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getAllConf> begin_getAllConf(System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return this.begin_getAllConf(ctx__, true, null, null);
    }

    /// <summary>
    /// Untyped form. cb__ is a generic Ice.AsyncCallback, and cookie__ is stored on the result for
    /// that callback to read back; the method yields the non-generic Ice.AsyncResult.
    /// </summary>
    public Ice.AsyncResult begin_getAllConf(Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getAllConf(null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_getAllConf(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getAllConf(ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Blocks until the reply for r__ arrives, then returns the configuration map. The cast and
    /// check__ confirm that r__ came from begin_getAllConf on this proxy, so a result from another
    /// operation or proxy is rejected before any waiting happens.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, string> end_getAllConf(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsync.check__(outAsync, this, __getAllConf_name);
        // wait__ returns false when the reply carries a user exception instead of a result;
        // throwUserException__ then raises that exception so the catch clauses below can sort it.
        if (!outAsync.wait__())
        {
            try
            {
                outAsync.throwUserException__();
            }
            catch (Murmur.InvalidSecretException)
            {
                // InvalidSecretException is declared for this operation, so it reaches the caller
                // unchanged.
                throw;
            }
            catch (Ice.UserException ex__)
            {
                // A user exception outside the operation's declared list is not passed on as
                // itself. It is wrapped in UnknownUserException, which keeps the type name from
                // ice_name and the original exception as the inner exception.
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        System.Collections.Generic.Dictionary<string, string> ret__;
        IceInternal.BasicStream is__ = outAsync.istr__;
        // The result lies inside the reply encapsulation. startReadEncaps and endReadEncaps must
        // bracket the read so that the stream position agrees with the encoded size.
        is__.startReadEncaps();
        ret__ = Murmur.ConfigMapHelper.read(is__);
        is__.endReadEncaps();
        return ret__;
    }

    private Ice.AsyncResult<Callback_Server_getAllConf> begin_getAllConf(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // The operation returns data, so only a two-way proxy can deliver it. A oneway or datagram
        // proxy is rejected here, before any request object is built.
        this.checkAsyncTwowayOnly__(ServerPrxHelper.__getAllConf_name);
        // getAllConf_completed__ is wrapped as the adapter that turns this result's completion
        // into calls on the typed Callback_Server_getAllConf delegates a caller attaches to the
        // returned result; cookie__ travels with the result.
        IceInternal.TwowayOutgoingAsync<Callback_Server_getAllConf> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getAllConf>(this, ServerPrxHelper.__getAllConf_name, new IceInternal.ProxyTwowayCallback<Callback_Server_getAllConf>(this.getAllConf_completed__), cookie__);
        if (cb__ != null)
        {
            // The untyped callback is registered only when one was given. Typed callbacks are
            // attached later through the returned result.
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // prepare__ writes the request header for getAllConf and marks it Idempotent, so the
            // Ice runtime may retry it after some connection failures. It also attaches the
            // context according to explicitContext__ and opens the parameter encapsulation.
            result__.prepare__(ServerPrxHelper.__getAllConf_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // getAllConf has no in-parameters, so the encapsulation opened by prepare__ is closed
            // empty. It must be closed before send__ runs.
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch (Ice.LocalException ex__)
        {
            // A local failure while preparing or sending is not thrown from begin_. It is stored
            // in the result, so it comes out through the exception callback or when end_getAllConf
            // is called.
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Same adapter shape as getACL_completed__, but with one return value. Any Ice.Exception from
    /// end_getAllConf goes to excb__ and nothing else runs.
    /// </summary>
    private void getAllConf_completed__(Ice.AsyncResult r__, Callback_Server_getAllConf cb__, Ice.ExceptionCallback excb__)
    {
        System.Collections.Generic.Dictionary<string, string> ret__;
        try
        {
            ret__ = this.end_getAllConf(r__);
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
    /// Entry points for getBans, which takes no arguments. The four overloads differ only in the
    /// context and callback they pass on.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getBans> begin_getBans()
    {
        return this.begin_getBans(null, false, null, null);
    }

    public Ice.AsyncResult<Callback_Server_getBans> begin_getBans(System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return this.begin_getBans(ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_getBans(Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getBans(null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_getBans(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getBans(ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Besides InvalidSecretException, this operation declares ServerBootedException, and both
    /// reach the caller unchanged. Any other user exception is wrapped.
    /// </summary>
    public Ban[] end_getBans(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsync.check__(outAsync, this, __getBans_name);
        if (!outAsync.wait__())
        {
            try
            {
                outAsync.throwUserException__();
            }
            catch (Murmur.InvalidSecretException)
            {
                throw;
            }
            catch (Murmur.ServerBootedException)
            {
                throw;
            }
            catch (Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        Ban[] ret__;
        IceInternal.BasicStream is__ = outAsync.istr__;
        is__.startReadEncaps();
        // readAndCheckSeqSize reads the element count and checks that at least 16 bytes per
        // element remain. For example, a count of 1000 needs 16000 bytes left in the reply, so a
        // corrupt or oversized count fails here instead of allocating a huge array.
        int szret__ = is__.readAndCheckSeqSize(16);
        ret__ = new Ban[szret__];
        for (int ix__ = 0; ix__ < szret__; ++ix__)
        {
            // Each Ban is constructed first and then filled in place by read__, in the order the
            // elements were encoded. A count of zero gives a zero-length array, not null.
            ret__[ix__] = new Ban();
            ret__[ix__].read__(is__);
        }
        is__.endReadEncaps();
        return ret__;
    }

    private Ice.AsyncResult<Callback_Server_getBans> begin_getBans(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        this.checkAsyncTwowayOnly__(ServerPrxHelper.__getBans_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_getBans> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getBans>(this, ServerPrxHelper.__getBans_name, new IceInternal.ProxyTwowayCallback<Callback_Server_getBans>(this.getBans_completed__), cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // The same Idempotent marking as the other queries here, and again no parameters are
            // written before the encapsulation is closed.
            result__.prepare__(ServerPrxHelper.__getBans_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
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
    /// Completion adapter for getBans. It delivers the Ban array to cb__, or the failure to excb__.
    /// </summary>
    private void getBans_completed__(Ice.AsyncResult r__, Callback_Server_getBans cb__, Ice.ExceptionCallback excb__)
    {
        Ban[] ret__;
        try
        {
            ret__ = this.end_getBans(r__);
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
    /// session is the only argument. Each overload forwards it unchanged to the private
    /// begin_getCertificateList along with its context and callback choice.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getCertificateList> begin_getCertificateList(int session)
    {
        return this.begin_getCertificateList(session, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_Server_getCertificateList> begin_getCertificateList(int session, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return this.begin_getCertificateList(session, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_getCertificateList(int session, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getCertificateList(session, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_getCertificateList(int session, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getCertificateList(session, ctx__, true, cb__, cookie__);
    }

    public byte[][] end_getCertificateList(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsync.check__(outAsync, this, __getCertificateList_name);
        // InvalidSecretException, InvalidSessionException and ServerBootedException are declared
        // and pass through. Any other user exception is wrapped.
        if (!outAsync.wait__())
        {
            try
            {
                outAsync.throwUserException__();
            }
            catch (Murmur.InvalidSecretException)
            {
                throw;
            }
            catch (Murmur.InvalidSessionException)
            {
                throw;
            }
            catch (Murmur.ServerBootedException)
            {
                throw;
            }
            catch (Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        byte[][] ret__;
        IceInternal.BasicStream is__ = outAsync.istr__;
        is__.startReadEncaps();
        // The minimum element size is 1 because each element is itself an encoded byte sequence,
        // and its own size prefix takes at least one byte. A count of 5 therefore needs at least 5
        // bytes left.
        int szret__ = is__.readAndCheckSeqSize(1);
        ret__ = new byte[szret__][];
        for (int ix__ = 0; ix__ < szret__; ++ix__)
        {
            // CertificateDerHelper.read decodes one certificate per slot as a byte array. The
            // result is a jagged array with one entry per certificate, in reply order.
            ret__[ix__] = Murmur.CertificateDerHelper.read(is__);
        }
        is__.endReadEncaps();
        return ret__;
    }

    private Ice.AsyncResult<Callback_Server_getCertificateList> begin_getCertificateList(int session, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        this.checkAsyncTwowayOnly__(ServerPrxHelper.__getCertificateList_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_getCertificateList> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getCertificateList>(this, ServerPrxHelper.__getCertificateList_name, new IceInternal.ProxyTwowayCallback<Callback_Server_getCertificateList>(this.getCertificateList_completed__), cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(ServerPrxHelper.__getCertificateList_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // The int argument must be written between prepare__ and endWriteEncaps. Written after
            // the encapsulation is closed, it would fall outside the parameters the server reads.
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
    /// Completion adapter for getCertificateList. The jagged byte array goes to cb__ as returned by
    /// end_getCertificateList.
    /// </summary>
    private void getCertificateList_completed__(Ice.AsyncResult r__, Callback_Server_getCertificateList cb__, Ice.ExceptionCallback excb__)
    {
        byte[][] ret__;
        try
        {
            ret__ = this.end_getCertificateList(r__);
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
    /// channelid selects the channel. It is passed unchanged to the private begin_getChannelState.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getChannelState> begin_getChannelState(int channelid)
    {
        return this.begin_getChannelState(channelid, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_Server_getChannelState> begin_getChannelState(int channelid, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return this.begin_getChannelState(channelid, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_getChannelState(int channelid, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getChannelState(channelid, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_getChannelState(int channelid, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getChannelState(channelid, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Three user exceptions are declared here, including InvalidChannelException, and each passes
    /// through unchanged.
    /// </summary>
    public Channel end_getChannelState(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsync.check__(outAsync, this, __getChannelState_name);
        if (!outAsync.wait__())
        {
            try
            {
                outAsync.throwUserException__();
            }
            catch (Murmur.InvalidChannelException)
            {
                throw;
            }
            catch (Murmur.InvalidSecretException)
            {
                throw;
            }
            catch (Murmur.ServerBootedException)
            {
                throw;
            }
            catch (Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        Murmur.Channel ret__;
        IceInternal.BasicStream is__ = outAsync.istr__;
        is__.startReadEncaps();
        // A new Channel is created on every call and then filled field by field from the stream by
        // read__, so the caller gets its own instance.
        ret__ = null;
        if (ret__ == null)
        {
            ret__ = new Murmur.Channel();
        }
        ret__.read__(is__);
        is__.endReadEncaps();
        return ret__;
    }

    private Ice.AsyncResult<Callback_Server_getChannelState> begin_getChannelState(int channelid, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        this.checkAsyncTwowayOnly__(ServerPrxHelper.__getChannelState_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_getChannelState> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getChannelState>(this, ServerPrxHelper.__getChannelState_name, new IceInternal.ProxyTwowayCallback<Callback_Server_getChannelState>(this.getChannelState_completed__), cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(ServerPrxHelper.__getChannelState_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // channelid is the sole parameter and is written as a plain int.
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
    /// Completion adapter for getChannelState. It passes the decoded Channel to cb__.
    /// </summary>
    private void getChannelState_completed__(Ice.AsyncResult r__, Callback_Server_getChannelState cb__, Ice.ExceptionCallback excb__)
    {
        Murmur.Channel ret__;
        try
        {
            ret__ = this.end_getChannelState(r__);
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
    /// Entry points for getChannels, which takes no arguments.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getChannels> begin_getChannels()
    {
        return this.begin_getChannels(null, false, null, null);
    }

    public Ice.AsyncResult<Callback_Server_getChannels> begin_getChannels(System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return this.begin_getChannels(ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_getChannels(Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getChannels(null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_getChannels(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getChannels(ctx__, true, cb__, cookie__);
    }

    public System.Collections.Generic.Dictionary<int, Channel> end_getChannels(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsync.check__(outAsync, this, __getChannels_name);
        // InvalidSecretException and ServerBootedException pass through, the same set as getBans.
        if (!outAsync.wait__())
        {
            try
            {
                outAsync.throwUserException__();
            }
            catch (Murmur.InvalidSecretException)
            {
                throw;
            }
            catch (Murmur.ServerBootedException)
            {
                throw;
            }
            catch (Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        System.Collections.Generic.Dictionary<int, Channel> ret__;
        IceInternal.BasicStream is__ = outAsync.istr__;
        is__.startReadEncaps();
        // ChannelMapHelper.read decodes the whole dictionary, keyed by int, in one call inside the
        // encapsulation.
        ret__ = Murmur.ChannelMapHelper.read(is__);
        is__.endReadEncaps();
        return ret__;
    }

    private Ice.AsyncResult<Callback_Server_getChannels> begin_getChannels(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        this.checkAsyncTwowayOnly__(ServerPrxHelper.__getChannels_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_getChannels> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getChannels>(this, ServerPrxHelper.__getChannels_name, new IceInternal.ProxyTwowayCallback<Callback_Server_getChannels>(this.getChannels_completed__), cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(ServerPrxHelper.__getChannels_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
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
    /// Completion adapter for getChannels. It passes the dictionary to cb__.
    /// </summary>
    private void getChannels_completed__(Ice.AsyncResult r__, Callback_Server_getChannels cb__, Ice.ExceptionCallback excb__)
    {
        System.Collections.Generic.Dictionary<int, Channel> ret__;
        try
        {
            ret__ = this.end_getChannels(r__);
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
    /// key names the configuration entry to fetch. It is forwarded unchanged to the private
    /// begin_getConf.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getConf> begin_getConf(string key)
    {
        return this.begin_getConf(key, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_Server_getConf> begin_getConf(string key, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return this.begin_getConf(key, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_getConf(string key, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getConf(key, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_getConf(string key, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getConf(key, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Returns the single configuration value for the key sent by begin_getConf. WriteOnlyException
    /// is declared alongside InvalidSecretException and passes through unchanged.
    /// </summary>
    public string end_getConf(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsync.check__(outAsync, this, __getConf_name);
        if (!outAsync.wait__())
        {
            try
            {
                outAsync.throwUserException__();
            }
            catch (Murmur.InvalidSecretException)
            {
                throw;
            }
            catch (Murmur.WriteOnlyException)
            {
                throw;
            }
            catch (Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        string ret__;
        IceInternal.BasicStream is__ = outAsync.istr__;
        is__.startReadEncaps();
        ret__ = is__.readString();
        is__.endReadEncaps();
        return ret__;
    }

    private Ice.AsyncResult<Callback_Server_getConf> begin_getConf(string key, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        this.checkAsyncTwowayOnly__(ServerPrxHelper.__getConf_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_getConf> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getConf>(this, ServerPrxHelper.__getConf_name, new IceInternal.ProxyTwowayCallback<Callback_Server_getConf>(this.getConf_completed__), cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(ServerPrxHelper.__getConf_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // key is the only parameter and is marshalled as an Ice string.
            os__.writeString(key);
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
    /// Completion adapter for getConf. It passes the string result to cb__.
    /// </summary>
    private void getConf_completed__(Ice.AsyncResult r__, Callback_Server_getConf cb__, Ice.ExceptionCallback excb__)
    {
        string ret__;
        try
        {
            ret__ = this.end_getConf(r__);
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
    /// userid is the only argument for getListeningChannels.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getListeningChannels> begin_getListeningChannels(int userid)
    {
        return this.begin_getListeningChannels(userid, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_Server_getListeningChannels> begin_getListeningChannels(int userid, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return this.begin_getListeningChannels(userid, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_getListeningChannels(int userid, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getListeningChannels(userid, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_getListeningChannels(int userid, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getListeningChannels(userid, ctx__, true, cb__, cookie__);
    }

    public int[] end_getListeningChannels(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsync.check__(outAsync, this, __getListeningChannels_name);
        // No user exceptions are declared for this operation, so every user exception in the reply
        // is wrapped in UnknownUserException.
        if (!outAsync.wait__())
        {
            try
            {
                outAsync.throwUserException__();
            }
            catch (Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        int[] ret__;
        IceInternal.BasicStream is__ = outAsync.istr__;
        is__.startReadEncaps();
        // readIntSeq reads the count and all the ints in one call.
        ret__ = is__.readIntSeq();
        is__.endReadEncaps();
        return ret__;
    }

    private Ice.AsyncResult<Callback_Server_getListeningChannels> begin_getListeningChannels(int userid, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        this.checkAsyncTwowayOnly__(ServerPrxHelper.__getListeningChannels_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_getListeningChannels> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getListeningChannels>(this, ServerPrxHelper.__getListeningChannels_name, new IceInternal.ProxyTwowayCallback<Callback_Server_getListeningChannels>(this.getListeningChannels_completed__), cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(ServerPrxHelper.__getListeningChannels_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // userid is written as the single int parameter.
            os__.writeInt(userid);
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
    /// Completion adapter for getListeningChannels. It passes the int array to cb__.
    /// </summary>
    private void getListeningChannels_completed__(Ice.AsyncResult r__, Callback_Server_getListeningChannels cb__, Ice.ExceptionCallback excb__)
    {
        int[] ret__;
        try
        {
            ret__ = this.end_getListeningChannels(r__);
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
    /// channelid is the only argument for getListeningUsers.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getListeningUsers> begin_getListeningUsers(int channelid)
    {
        return this.begin_getListeningUsers(channelid, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_Server_getListeningUsers> begin_getListeningUsers(int channelid, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return this.begin_getListeningUsers(channelid, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_getListeningUsers(int channelid, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getListeningUsers(channelid, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_getListeningUsers(int channelid, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getListeningUsers(channelid, ctx__, true, cb__, cookie__);
    }

    public int[] end_getListeningUsers(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsync.check__(outAsync, this, __getListeningUsers_name);
        // As with getListeningChannels, no user exceptions are declared, so any user exception is
        // wrapped.
        if (!outAsync.wait__())
        {
            try
            {
                outAsync.throwUserException__();
            }
            catch (Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        int[] ret__;
        IceInternal.BasicStream is__ = outAsync.istr__;
        is__.startReadEncaps();
        ret__ = is__.readIntSeq();
        is__.endReadEncaps();
        return ret__;
    }

    private Ice.AsyncResult<Callback_Server_getListeningUsers> begin_getListeningUsers(int channelid, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        this.checkAsyncTwowayOnly__(ServerPrxHelper.__getListeningUsers_name);
        IceInternal.TwowayOutgoingAsync<Callback_Server_getListeningUsers> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getListeningUsers>(this, ServerPrxHelper.__getListeningUsers_name, new IceInternal.ProxyTwowayCallback<Callback_Server_getListeningUsers>(this.getListeningUsers_completed__), cookie__);
        if (cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(ServerPrxHelper.__getListeningUsers_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            // channelid is written as the single int parameter, the same layout getChannelState
            // uses.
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
    /// Completion adapter for getListeningUsers. It passes the int array to cb__.
    /// </summary>
    private void getListeningUsers_completed__(Ice.AsyncResult r__, Callback_Server_getListeningUsers cb__, Ice.ExceptionCallback excb__)
    {
        int[] ret__;
        try
        {
            ret__ = this.end_getListeningUsers(r__);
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
    /// first and last are forwarded in that order to the six-argument begin_getLog. These four
    /// public overloads only choose the context and callbacks, and follow the same
    /// explicitContext__ rule as the other operations.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getLog> begin_getLog(int first, int last)
    {
        return this.begin_getLog(first, last, null, false, null, null);
    }

    /// <summary>
    /// ctx__ is supplied by the caller, so explicitContext__ is true even when ctx__ itself is
    /// null.
    /// </summary>
    public Ice.AsyncResult<Callback_Server_getLog> begin_getLog(int first, int last, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return this.begin_getLog(first, last, ctx__, true, null, null);
    }

    /// <summary>
    /// Untyped callback form without a context, so the proxy's default context applies.
    /// </summary>
    public Ice.AsyncResult begin_getLog(int first, int last, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getLog(first, last, null, false, cb__, cookie__);
    }

    /// <summary>
    /// Untyped callback form with a caller-supplied context, which replaces the proxy's default.
    /// </summary>
    public Ice.AsyncResult begin_getLog(int first, int last, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return this.begin_getLog(first, last, ctx__, true, cb__, cookie__);
    }
}
}
