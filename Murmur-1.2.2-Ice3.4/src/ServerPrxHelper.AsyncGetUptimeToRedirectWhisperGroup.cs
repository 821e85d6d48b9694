using System;
using System.Collections.Generic;
using Ice;
using IceInternal;

namespace Murmur
{
    using System.Collections.Generic;
    using IceInternal;
    using System;

    public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx
    {
        /// <summary>
        /// Completes a getUptime call started on this proxy and returns the server's int result,
        /// blocking until the reply arrives if it has not come yet. Only ServerBootedException
        /// passes through as its own type.
        /// </summary>
        public int end_getUptime(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result that was started by another proxy or another operation, so an
            // AsyncResult from begin_getUsers cannot be decoded here as an int.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getUptime_name);
            // wait__ returns false when the server answered with a user exception instead of a
            // result. In that case nothing may be read from the reply stream.
            if(!outAsync__.wait__())
            {
                try
                {
                    // Rethrows the exception the server sent, so that the catch clauses below can
                    // sort declared exceptions from undeclared ones.
                    outAsync__.throwUserException__();
                }
                catch(Murmur.ServerBootedException)
                {
                    // Declared exceptions are rethrown unchanged. Their catch clauses must stay
                    // ahead of the Ice.UserException clause, because the base-type clause would
                    // otherwise catch them first.
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    // An exception that getUptime does not declare reaches callers only as
                    // UnknownUserException. It carries the original type name and keeps the
                    // original as the inner exception.
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            int ret__;
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            // The reply body is an encapsulation. The reads between start and end must match, in
            // type and order, what the server writes for this operation.
            istr__.startReadEncaps();
            ret__ = istr__.readInt();
            istr__.endReadEncaps();
            return ret__;
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUptime.
        /// </summary>
        ///
        private Ice.AsyncResult<Callback_Server_getUptime> begin_getUptime(
            Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws synchronously, before any result exists, if this proxy is oneway or datagram,
            // because the operation needs a reply to carry its return value.
            checkAsyncTwowayOnly__(__getUptime_name);
            // getUptime_completed__ is handed to the result here. It is what later invokes the
            // typed success and exception callbacks.
            IceInternal.TwowayOutgoingAsync<Callback_Server_getUptime> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getUptime>(this, __getUptime_name, getUptime_completed__, cookie__);
            if(cb__ != null)
            {
                // Registered before send__ so that a reply arriving at once still reaches cb__.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Idempotent mode lets the Ice runtime resend the request after some connection
                // failures without the caller seeing them.
                result__.prepare__(__getUptime_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                // getUptime takes no arguments, so the encapsulation opened by prepare__ is closed
                // with nothing in it.
                result__.ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A local failure while preparing or sending is stored in the result rather than
                // thrown. The caller receives it from end_getUptime or from the exception
                // callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Turns the raw completion into the typed callbacks. At most one of excb__ and cb__ runs,
        /// and a null one is skipped, so a failure with no excb__ is silently dropped.
        /// </summary>
        private void getUptime_completed__(Ice.AsyncResult r__, Callback_Server_getUptime cb__, Ice.ExceptionCallback excb__)
        {
            int ret__;
            try
            {
                ret__ = end_getUptime(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                // This call sits outside the try, so an exception thrown by cb__ itself is never
                // handed to excb__.
                cb__.Invoke(ret__);
            }
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUserIds.
        /// </summary>
        ///
        /// <param name="names">The names of interest.</param>
        ///
        public Ice.AsyncResult<Callback_Server_getUserIds> begin_getUserIds(string[] names)
        {
            // Passing false for explicitContext__ makes the request use the proxy's default
            // context.
            return begin_getUserIds(names, null, false, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUserIds.
        /// </summary>
        ///
        /// <param name="names">The names of interest.</param>
        ///
        public Ice.AsyncResult<Callback_Server_getUserIds> begin_getUserIds(string[] names, Dictionary<string, string> ctx__)
        {
            // explicitContext__ is true here, so ctx__ is sent in place of the proxy's default
            // context.
            return begin_getUserIds(names, ctx__, true, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUserIds.
        /// </summary>
        ///
        /// <param name="names">The names of interest.</param>
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_getUserIds(string[] names, Ice.AsyncCallback cb__, object cookie__)
        {
            // Overloads that take an AsyncCallback return the untyped AsyncResult. The cookie is
            // passed through to that callback.
            return begin_getUserIds(names, null, false, cb__, cookie__);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUserIds.
        /// </summary>
        ///
        /// <param name="names">The names of interest.</param>
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_getUserIds(string[] names, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getUserIds(names, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes a getUserIds call and returns the decoded dictionary. As with every end_
        /// method, it blocks until the reply is in, and only ServerBootedException keeps its own
        /// type.
        /// </summary>
        public Dictionary<string, int> end_getUserIds(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getUserIds_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Murmur.ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            Dictionary<string, int> ret__;
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // The dictionary's size and keys come from the reply, not from the names that were
            // sent.
            ret__ = IdMapHelper.read(istr__);
            istr__.endReadEncaps();
            return ret__;
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUserIds.
        /// </summary>
        ///
        private Ice.AsyncResult<Callback_Server_getUserIds> begin_getUserIds(
            string[] names, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getUserIds_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_getUserIds> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getUserIds>(this, __getUserIds_name, getUserIds_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Idempotent, so the runtime may send the lookup more than once after a connection
                // failure.
                result__.prepare__(__getUserIds_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                // All names go out as one string sequence, written after prepare__ has opened the
                // encapsulation and before it is closed.
                ostr__.writeStringSeq(names);
                result__.ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void getUserIds_completed__(Ice.AsyncResult r__, Callback_Server_getUserIds cb__, Ice.ExceptionCallback excb__)
        {
            Dictionary<string, int> ret__;
            try
            {
                // Any Ice.Exception from end_getUserIds, local or user, is routed to excb__, never
                // to cb__.
                ret__ = end_getUserIds(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUserNames.
        /// </summary>
        ///
        /// <param name="ids">The IDs of interest.</param>
        ///
        public Ice.AsyncResult<Callback_Server_getUserNames> begin_getUserNames(int[] ids)
        {
            return begin_getUserNames(ids, null, false, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUserNames.
        /// </summary>
        ///
        /// <param name="ids">The IDs of interest.</param>
        ///
        public Ice.AsyncResult<Callback_Server_getUserNames> begin_getUserNames(int[] ids, Dictionary<string, string> ctx__)
        {
            return begin_getUserNames(ids, ctx__, true, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUserNames.
        /// </summary>
        ///
        /// <param name="ids">The IDs of interest.</param>
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_getUserNames(int[] ids, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getUserNames(ids, null, false, cb__, cookie__);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUserNames.
        /// </summary>
        ///
        /// <param name="ids">The IDs of interest.</param>
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_getUserNames(int[] ids, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getUserNames(ids, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes a getUserNames call and returns the decoded dictionary keyed by int.
        /// ServerBootedException passes through; other user exceptions arrive as
        /// UnknownUserException.
        /// </summary>
        public Dictionary<int, string> end_getUserNames(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getUserNames_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Murmur.ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            Dictionary<int, string> ret__;
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // NameMapHelper reads the whole map in one step; its entry count comes from the reply.
            ret__ = NameMapHelper.read(istr__);
            istr__.endReadEncaps();
            return ret__;
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUserNames.
        /// </summary>
        ///
        private Ice.AsyncResult<Callback_Server_getUserNames> begin_getUserNames(
            int[] ids, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getUserNames_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_getUserNames> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getUserNames>(this, __getUserNames_name, getUserNames_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__getUserNames_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                // All ids go out as one int sequence, the only argument of this operation.
                ostr__.writeIntSeq(ids);
                result__.ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void getUserNames_completed__(Ice.AsyncResult r__, Callback_Server_getUserNames cb__, Ice.ExceptionCallback excb__)
        {
            Dictionary<int, string> ret__;
            try
            {
                ret__ = end_getUserNames(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUsers.
        /// </summary>
        ///
        public Ice.AsyncResult<Callback_Server_getUsers> begin_getUsers()
        {
            return begin_getUsers(null, false, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUsers.
        /// </summary>
        ///
        public Ice.AsyncResult<Callback_Server_getUsers> begin_getUsers(Dictionary<string, string> ctx__)
        {
            return begin_getUsers(ctx__, true, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUsers.
        /// </summary>
        ///
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_getUsers(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getUsers(null, false, cb__, cookie__);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUsers.
        /// </summary>
        ///
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_getUsers(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_getUsers(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes a getUsers call and returns a dictionary of User values keyed by int.
        /// </summary>
        public Dictionary<int, User> end_getUsers(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __getUsers_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Murmur.ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            Dictionary<int, User> ret__;
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // UserMapHelper reads every entry, including each User value, from the reply
            // encapsulation.
            ret__ = UserMapHelper.read(istr__);
            istr__.endReadEncaps();
            return ret__;
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to getUsers.
        /// </summary>
        ///
        private Ice.AsyncResult<Callback_Server_getUsers> begin_getUsers(
            Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__getUsers_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_getUsers> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_getUsers>(this, __getUsers_name, getUsers_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Idempotent, so this read may be resent by the runtime after a connection
                // failure.
                result__.prepare__(__getUsers_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                result__.ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void getUsers_completed__(Ice.AsyncResult r__, Callback_Server_getUsers cb__, Ice.ExceptionCallback excb__)
        {
            Dictionary<int, User> ret__;
            try
            {
                ret__ = end_getUsers(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to hasPermission.
        /// </summary>
        ///
        /// <param name="session">The user to check permissions for.</param>
        /// <param name="channelid">The channel to check permissions for.</param>
        /// <param name="perm">The permissions bit-mask to check for.</param>
        ///
        public Ice.AsyncResult<Callback_Server_hasPermission> begin_hasPermission(int session, int channelid, int perm)
        {
            return begin_hasPermission(session, channelid, perm, null, false, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to hasPermission.
        /// </summary>
        ///
        /// <param name="session">The user to check permissions for.</param>
        /// <param name="channelid">The channel to check permissions for.</param>
        /// <param name="perm">The permissions bit-mask to check for.</param>
        ///
        public Ice.AsyncResult<Callback_Server_hasPermission> begin_hasPermission(int session, int channelid, int perm, Dictionary<string, string> ctx__)
        {
            return begin_hasPermission(session, channelid, perm, ctx__, true, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to hasPermission.
        /// </summary>
        ///
        /// <param name="session">The user to check permissions for.</param>
        /// <param name="channelid">The channel to check permissions for.</param>
        /// <param name="perm">The permissions bit-mask to check for.</param>
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_hasPermission(int session, int channelid, int perm, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_hasPermission(session, channelid, perm, null, false, cb__, cookie__);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to hasPermission.
        /// </summary>
        ///
        /// <param name="session">The user to check permissions for.</param>
        /// <param name="channelid">The channel to check permissions for.</param>
        /// <param name="perm">The permissions bit-mask to check for.</param>
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_hasPermission(int session, int channelid, int perm, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_hasPermission(session, channelid, perm, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes a hasPermission call. InvalidChannelException, InvalidSessionException and
        /// ServerBootedException pass through unchanged. Any other user exception becomes
        /// UnknownUserException.
        /// </summary>
        public bool end_hasPermission(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __hasPermission_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Murmur.InvalidChannelException)
                {
                    throw;
                }
                catch(Murmur.InvalidSessionException)
                {
                    throw;
                }
                catch(Murmur.ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            bool ret__;
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // One bool is the whole reply body; reading anything more would run past the
            // encapsulation.
            ret__ = istr__.readBool();
            istr__.endReadEncaps();
            return ret__;
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to hasPermission.
        /// </summary>
        ///
        private Ice.AsyncResult<Callback_Server_hasPermission> begin_hasPermission(
            int session, int channelid, int perm, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__hasPermission_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_hasPermission> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_hasPermission>(this, __hasPermission_name, hasPermission_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal mode: the runtime will not resend this request on its own after a failure
                // where the server may already have received it.
                result__.prepare__(__hasPermission_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                // session, channelid and perm are positional on the wire. Reordering these writes
                // would shift every argument on the server side without any error.
                ostr__.writeInt(session);
                ostr__.writeInt(channelid);
                // perm is a bit-mask, so several permission bits can be tested in one call. The
                // reply is still a single bool.
                ostr__.writeInt(perm);
                result__.ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void hasPermission_completed__(Ice.AsyncResult r__, Callback_Server_hasPermission cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_hasPermission(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to id.
        /// </summary>
        ///
        public Ice.AsyncResult<Callback_Server_id> begin_id()
        {
            return begin_id(null, false, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to id.
        /// </summary>
        ///
        public Ice.AsyncResult<Callback_Server_id> begin_id(Dictionary<string, string> ctx__)
        {
            return begin_id(ctx__, true, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to id.
        /// </summary>
        ///
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_id(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_id(null, false, cb__, cookie__);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to id.
        /// </summary>
        ///
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_id(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_id(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// id declares no user exceptions, so any user exception from the server reaches the caller
        /// as UnknownUserException.
        /// </summary>
        public int end_id(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __id_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            int ret__;
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            ret__ = istr__.readInt();
            istr__.endReadEncaps();
            return ret__;
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to id.
        /// </summary>
        ///
        private Ice.AsyncResult<Callback_Server_id> begin_id(
            Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__id_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_id> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_id>(this, __id_name, id_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Idempotent, so the runtime may resend this request transparently.
                result__.prepare__(__id_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                result__.ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void id_completed__(Ice.AsyncResult r__, Callback_Server_id cb__, Ice.ExceptionCallback excb__)
        {
            int ret__;
            try
            {
                ret__ = end_id(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to isRunning.
        /// </summary>
        ///
        public Ice.AsyncResult<Callback_Server_isRunning> begin_isRunning()
        {
            return begin_isRunning(null, false, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to isRunning.
        /// </summary>
        ///
        public Ice.AsyncResult<Callback_Server_isRunning> begin_isRunning(Dictionary<string, string> ctx__)
        {
            return begin_isRunning(ctx__, true, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to isRunning.
        /// </summary>
        ///
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_isRunning(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_isRunning(null, false, cb__, cookie__);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to isRunning.
        /// </summary>
        ///
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_isRunning(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_isRunning(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// isRunning declares no user exceptions, so any user exception from the server reaches the
        /// caller as UnknownUserException.
        /// </summary>
        public bool end_isRunning(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __isRunning_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            bool ret__;
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            // One bool is the whole reply body.
            ret__ = istr__.readBool();
            istr__.endReadEncaps();
            return ret__;
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to isRunning.
        /// </summary>
        ///
        private Ice.AsyncResult<Callback_Server_isRunning> begin_isRunning(
            Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__isRunning_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_isRunning> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_isRunning>(this, __isRunning_name, isRunning_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__isRunning_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                result__.ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void isRunning_completed__(Ice.AsyncResult r__, Callback_Server_isRunning cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_isRunning(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke(ret__);
            }
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to kickUser.
        /// </summary>
        ///
        /// <param name="session">The user to kick.</param>
        /// <param name="reason">The reason shown to the user.</param>
        ///
        public Ice.AsyncResult<Callback_Server_kickUser> begin_kickUser(int session, string reason)
        {
            return begin_kickUser(session, reason, null, false, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to kickUser.
        /// </summary>
        ///
        /// <param name="session">The user to kick.</param>
        /// <param name="reason">The reason shown to the user.</param>
        ///
        public Ice.AsyncResult<Callback_Server_kickUser> begin_kickUser(int session, string reason, Dictionary<string, string> ctx__)
        {
            return begin_kickUser(session, reason, ctx__, true, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to kickUser.
        /// </summary>
        ///
        /// <param name="session">The user to kick.</param>
        /// <param name="reason">The reason shown to the user.</param>
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_kickUser(int session, string reason, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_kickUser(session, reason, null, false, cb__, cookie__);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to kickUser.
        /// </summary>
        ///
        /// <param name="session">The user to kick.</param>
        /// <param name="reason">The reason shown to the user.</param>
        /// <param name="cb__">cb__ delegate which will be called when the operation completes</param>
        /// <param name="cookie__">Cookie how will be passed to the cb__ delegate</param>
        ///
        public Ice.AsyncResult begin_kickUser(int session, string reason, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_kickUser(session, reason, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Returns nothing, yet it must still be called. It is the only place where
        /// InvalidSessionException or ServerBootedException reaches a caller that gave no exception
        /// callback.
        /// </summary>
        public void end_kickUser(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __kickUser_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Murmur.InvalidSessionException)
                {
                    throw;
                }
                catch(Murmur.ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to kickUser.
        /// </summary>
        ///
        private Ice.AsyncResult<Callback_Server_kickUser> begin_kickUser(
            int session, string reason, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__kickUser_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_kickUser> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_kickUser>(this, __kickUser_name, kickUser_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal mode: a kick is never resent by the runtime after an ambiguous connection
                // failure.
                result__.prepare__(__kickUser_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                // session is written before reason; the server reads them in that order.
                ostr__.writeInt(session);
                ostr__.writeString(reason);
                result__.ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Because kickUser returns no value, cb__ is invoked with no arguments on success.
        /// Failures still go only to excb__.
        /// </summary>
        private void kickUser_completed__(Ice.AsyncResult r__, Callback_Server_kickUser cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_kickUser(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__.Invoke(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__.Invoke();
            }
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to redirectWhisperGroup.
        /// </summary>
        ///
        public Ice.AsyncResult<Callback_Server_redirectWhisperGroup> begin_redirectWhisperGroup(int session, string source, string target)
        {
            return begin_redirectWhisperGroup(session, source, target, null, false, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to redirectWhisperGroup.
        /// </summary>
        ///
        public Ice.AsyncResult<Callback_Server_redirectWhisperGroup> begin_redirectWhisperGroup(int session, string source, string target, Dictionary<string, string> ctx__)
        {
            return begin_redirectWhisperGroup(session, source, target, ctx__, true, null, null);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to redirectWhisperGroup.
        /// </summary>
        ///
        public Ice.AsyncResult begin_redirectWhisperGroup(int session, string source, string target, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_redirectWhisperGroup(session, source, target, null, false, cb__, cookie__);
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to redirectWhisperGroup.
        /// </summary>
        ///
        public Ice.AsyncResult begin_redirectWhisperGroup(int session, string source, string target, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_redirectWhisperGroup(session, source, target, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes a redirectWhisperGroup call that has no return value. It surfaces
        /// InvalidSessionException and ServerBootedException unchanged.
        /// </summary>
        public void end_redirectWhisperGroup(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __redirectWhisperGroup_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Murmur.InvalidSessionException)
                {
                    throw;
                }
                catch(Murmur.ServerBootedException)
                {
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        ///
        /// <summary>
        /// Starts an asynchronous call to redirectWhisperGroup.
        /// </summary>
        ///
        private Ice.AsyncResult<Callback_Server_redirectWhisperGroup> begin_redirectWhisperGroup(
            int session, string source, string target, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Like the other operations here, it needs a reply, so a oneway or datagram proxy is
            // refused before anything is sent.
            checkAsyncTwowayOnly__(__redirectWhisperGroup_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_redirectWhisperGroup> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_redirectWhisperGroup>(this, __redirectWhisperGroup_name, redirectWhisperGroup_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Idempotent, so the runtime may resend the redirect after a connection failure.
                result__.prepare__(__redirectWhisperGroup_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                // source and target are both strings. Writing them in swapped order would still
                // encode cleanly but would redirect the wrong way.
                ostr__.writeInt(session);
                ostr__.writeString(source);
                ostr__.writeString(target);
                result__.ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
    }
}
