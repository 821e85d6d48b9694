/*
 * Client-side asynchronous calls to remote Murmur server operations over Ice, plus proxy casting
 * and stream helpers for the ServerPrx type. Each operation follows one path: the public begin_
 * overloads forward to a single private begin_ that builds an outgoing request, writes the
 * arguments into its output stream and sends it. end_ then waits for the outcome, rethrows the
 * declared user exceptions and, for verifyPassword, reads the int result. The private
 * *_completed__ methods bridge completion to typed callbacks by calling end_ and sending any
 * Ice.Exception to the exception callback. startListening and stopListening go out oneway, while
 * the other operations shown check that the proxy can take a reply. The static casts wrap an
 * arbitrary ObjectPrx as a ServerPrx, either after asking the remote object whether it implements
 * the type (checkedCast) or without contacting it (uncheckedCast).
 */
namespace Murmur
{

    public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx
    {
        /// <summary>
        /// Typed completion for start: end_start turns a failed reply into an exception, and the
        /// early return after the exception callback means the success callback runs only when
        /// end_start returned normally. Only Ice.Exception is caught, so any other exception type
        /// escapes to whoever invoked this completion.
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

        /// <summary>
        /// Convenience overload with no context and no callback: passes explicitContext__ false so
        /// prepare__ knows no caller context was supplied, as opposed to the ctx__ overload below,
        /// which passes true even if its ctx__ argument is null.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_startListening> begin_startListening(int userid, int channelid)
        {
            return begin_startListening(userid, channelid, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Server_startListening> begin_startListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_startListening(userid, channelid, ctx__, true, null, null);
        }

        /// <summary>
        /// Variant for the untyped Ice.AsyncCallback style; cookie__ is stored on the result so the
        /// callback can recover caller state.
        /// </summary>
        public Ice.AsyncResult begin_startListening(int userid, int channelid, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_startListening(userid, channelid, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_startListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_startListening(userid, channelid, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// startListening is sent oneway, so there is no reply to read; the base-class end__ only
        /// needs the operation name to match the result against this call.
        /// </summary>
        public void end_startListening(Ice.AsyncResult r__)
        {
            end__(r__, __startListening_name);
        }

        /// <summary>
        /// Shared implementation behind all four startListening overloads. Unlike the twoway
        /// operations, it makes no checkAsyncTwowayOnly__ call and builds a OnewayOutgoingAsync,
        /// whose completion callback receives no AsyncResult.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_startListening> begin_startListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_Server_startListening> result__ = new IceInternal.OnewayOutgoingAsync<Callback_Server_startListening>(this, __startListening_name, new IceInternal.ProxyOnewayCallback<Callback_Server_startListening>(startListening_completed__), cookie__);
            // The untyped callback is attached before the request is prepared or sent, so it is in
            // place however quickly the call completes.
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Idempotent tells the runtime this call may safely be repeated; stop and
                // unregisterUser use Normal instead.
                result__.prepare__(__startListening_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // Arguments are written in declaration order, userid then channelid; the receiving
                // side reads them in the same order, so swapping these writes would swap the
                // values on arrival.
                os__.writeInt(userid);
                os__.writeInt(channelid);
                // Closes the encapsulation opened by prepare__; every argument must be written
                // before this call.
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
        /// Oneway completion has no exception path here: it just invokes the typed success delegate
        /// when one was registered.
        /// </summary>
        private void startListening_completed__(Callback_Server_startListening cb__)
        {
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
        /// Cast and check__ require r__ to be the result of begin_stop on this proxy; a result from
        /// another operation or proxy is rejected before waiting. wait__ returning false means the
        /// reply carried a user exception.
        /// </summary>
        public void end_stop(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __stop_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    // throwUserException__ raises the exception from the reply; declared ones
                    // (InvalidSecretException, ServerBootedException) are rethrown with throw; so
                    // their stack is kept, and any other UserException is wrapped in
                    // UnknownUserException carrying its Ice type name. The specific catches must
                    // stay ahead of the Ice.UserException catch.
                    outAsync__.throwUserException__();
                }
                catch(InvalidSecretException)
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

        private Ice.AsyncResult<Callback_Server_stop> begin_stop(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // stop needs a reply to report its user exceptions, so this rejects proxies that are
            // not usable for a twoway call before any request object is built.
            checkAsyncTwowayOnly__(__stop_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_stop> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_stop>(this, __stop_name, new IceInternal.ProxyTwowayCallback<Callback_Server_stop>(stop_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal rather than Idempotent: stop is not declared safe to repeat.
                result__.prepare__(__stop_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // stop takes no arguments, so the encapsulation is closed empty straight after
                // prepare__.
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
        /// Same pattern as start_completed__: success callback only after end_stop returns without
        /// throwing, exception callback otherwise, and nothing runs when the matching delegate is
        /// null.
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
        /// stopListening mirrors startListening: oneway, Idempotent, two ints, no user exceptions.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_stopListening> begin_stopListening(int userid, int channelid)
        {
            return begin_stopListening(userid, channelid, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Server_stopListening> begin_stopListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_stopListening(userid, channelid, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_stopListening(int userid, int channelid, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_stopListening(userid, channelid, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_stopListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_stopListening(userid, channelid, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Oneway call with no reply; end__ only matches the result to the stopListening name.
        /// </summary>
        public void end_stopListening(Ice.AsyncResult r__)
        {
            end__(r__, __stopListening_name);
        }

        private Ice.AsyncResult<Callback_Server_stopListening> begin_stopListening(int userid, int channelid, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Result is a OnewayOutgoingAsync wired to stopListening_completed__; there is no
            // twoway check because no reply is expected.
            IceInternal.OnewayOutgoingAsync<Callback_Server_stopListening> result__ = new IceInternal.OnewayOutgoingAsync<Callback_Server_stopListening>(this, __stopListening_name, new IceInternal.ProxyOnewayCallback<Callback_Server_stopListening>(stopListening_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__stopListening_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // Same wire order as startListening: userid first, then channelid.
                os__.writeInt(userid);
                os__.writeInt(channelid);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Send or marshal failure is stored on the result rather than thrown, so the
                // caller always gets a result back.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Oneway completion: calls the success delegate if present and never reports an exception
        /// itself.
        /// </summary>
        private void stopListening_completed__(Callback_Server_stopListening cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        public Ice.AsyncResult<Callback_Server_unregisterUser> begin_unregisterUser(int userid)
        {
            return begin_unregisterUser(userid, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Server_unregisterUser> begin_unregisterUser(int userid, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_unregisterUser(userid, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_unregisterUser(int userid, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_unregisterUser(userid, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_unregisterUser(int userid, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_unregisterUser(userid, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same wait-and-rethrow pattern as end_stop, with InvalidUserException added to the
        /// declared exceptions that pass through unchanged.
        /// </summary>
        public void end_unregisterUser(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __unregisterUser_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidSecretException)
                {
                    throw;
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
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        private Ice.AsyncResult<Callback_Server_unregisterUser> begin_unregisterUser(int userid, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Twowayness is required because unregisterUser has declared exceptions that travel
            // back in the reply.
            checkAsyncTwowayOnly__(__unregisterUser_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_unregisterUser> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_unregisterUser>(this, __unregisterUser_name, new IceInternal.ProxyTwowayCallback<Callback_Server_unregisterUser>(unregisterUser_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal mode: unregistering is not declared idempotent, unlike
                // updateRegistration.
                result__.prepare__(__unregisterUser_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The only argument is the user id, written as a single int.
                os__.writeInt(userid);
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
        /// Routes end_unregisterUser's outcome: an exception goes to excb__ and stops there,
        /// success goes to cb__ with no value.
        /// </summary>
        private void unregisterUser_completed__(Ice.AsyncResult r__, Callback_Server_unregisterUser cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_unregisterUser(r__);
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

        public Ice.AsyncResult<Callback_Server_updateCertificate> begin_updateCertificate(string certificate, string privateKey, string passphrase)
        {
            return begin_updateCertificate(certificate, privateKey, passphrase, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Server_updateCertificate> begin_updateCertificate(string certificate, string privateKey, string passphrase, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_updateCertificate(certificate, privateKey, passphrase, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_updateCertificate(string certificate, string privateKey, string passphrase, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_updateCertificate(certificate, privateKey, passphrase, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_updateCertificate(string certificate, string privateKey, string passphrase, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_updateCertificate(certificate, privateKey, passphrase, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Declared exceptions here are InvalidInputDataException, InvalidSecretException and
        /// ServerBootedException; any other user exception in the reply becomes
        /// UnknownUserException.
        /// </summary>
        public void end_updateCertificate(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __updateCertificate_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidInputDataException)
                {
                    throw;
                }
                catch(InvalidSecretException)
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

        private Ice.AsyncResult<Callback_Server_updateCertificate> begin_updateCertificate(string certificate, string privateKey, string passphrase, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Checks the proxy can carry a reply, since end_updateCertificate must wait for one to
            // report errors.
            checkAsyncTwowayOnly__(__updateCertificate_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_updateCertificate> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_updateCertificate>(this, __updateCertificate_name, new IceInternal.ProxyTwowayCallback<Callback_Server_updateCertificate>(updateCertificate_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Marked Idempotent, so repeating the same certificate update is declared
                // harmless.
                result__.prepare__(__updateCertificate_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // Strings are written in parameter order certificate, privateKey, passphrase; the
                // receiver reads positionally, so the order here is part of the wire contract.
                os__.writeString(certificate);
                os__.writeString(privateKey);
                os__.writeString(passphrase);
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
        /// Typed completion for updateCertificate, same shape as the other void twoway completions.
        /// </summary>
        private void updateCertificate_completed__(Ice.AsyncResult r__, Callback_Server_updateCertificate cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_updateCertificate(r__);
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

        public Ice.AsyncResult<Callback_Server_updateRegistration> begin_updateRegistration(int userid, System.Collections.Generic.Dictionary<UserInfo, string> info)
        {
            return begin_updateRegistration(userid, info, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Server_updateRegistration> begin_updateRegistration(int userid, System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_updateRegistration(userid, info, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_updateRegistration(int userid, System.Collections.Generic.Dictionary<UserInfo, string> info, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_updateRegistration(userid, info, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_updateRegistration(int userid, System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_updateRegistration(userid, info, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Declared exceptions match unregisterUser's: InvalidSecretException, InvalidUserException
        /// and ServerBootedException pass through, anything else is wrapped.
        /// </summary>
        public void end_updateRegistration(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __updateRegistration_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidSecretException)
                {
                    throw;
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
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        private Ice.AsyncResult<Callback_Server_updateRegistration> begin_updateRegistration(int userid, System.Collections.Generic.Dictionary<UserInfo, string> info, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Rejects a proxy that cannot receive the reply before any marshalling work is done.
            checkAsyncTwowayOnly__(__updateRegistration_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_updateRegistration> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_updateRegistration>(this, __updateRegistration_name, new IceInternal.ProxyTwowayCallback<Callback_Server_updateRegistration>(updateRegistration_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__updateRegistration_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The user id is written first, then the whole UserInfo-to-string map through
                // UserInfoMapHelper, which owns the map's wire format.
                os__.writeInt(userid);
                UserInfoMapHelper.write(os__, info);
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
        /// Completion for updateRegistration: the success callback takes no arguments because the
        /// operation returns nothing.
        /// </summary>
        private void updateRegistration_completed__(Ice.AsyncResult r__, Callback_Server_updateRegistration cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_updateRegistration(r__);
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

        public Ice.AsyncResult<Callback_Server_verifyPassword> begin_verifyPassword(string name, string pw)
        {
            return begin_verifyPassword(name, pw, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Server_verifyPassword> begin_verifyPassword(string name, string pw, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_verifyPassword(name, pw, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_verifyPassword(string name, string pw, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_verifyPassword(name, pw, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_verifyPassword(string name, string pw, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_verifyPassword(name, pw, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Unlike the other end_ methods this one has a result: after a successful wait__, the int
        /// is read from the reply stream. Example: if the reply encapsulation holds 7, readInt
        /// yields 7 and that is returned; the exception branch never reaches the read.
        /// </summary>
        public int end_verifyPassword(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __verifyPassword_name);
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(InvalidSecretException)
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
            int ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            // The reply payload sits inside an encapsulation, so the read is bracketed by
            // startReadEncaps and endReadEncaps to match how it was written.
            is__.startReadEncaps();
            ret__ = is__.readInt();
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Private worker for all begin_verifyPassword overloads; name is written before pw and
        /// both go out as strings.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_verifyPassword> begin_verifyPassword(string name, string pw, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__verifyPassword_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_verifyPassword> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_verifyPassword>(this, __verifyPassword_name, new IceInternal.ProxyTwowayCallback<Callback_Server_verifyPassword>(verifyPassword_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Idempotent: checking a password has no effect that would make a repeat differ.
                result__.prepare__(__verifyPassword_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(name);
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
        /// ret__ starts at 0 only because C# requires definite assignment; that value is never
        /// passed on, since the exception path returns before cb__ is reached.
        /// </summary>
        private void verifyPassword_completed__(Ice.AsyncResult r__, Callback_Server_verifyPassword cb__, Ice.ExceptionCallback excb__)
        {
            int ret__ = 0;
            try
            {
                ret__ = end_verifyPassword(r__);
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
                // The typed verifyPassword callback receives the int read by end_verifyPassword.
                cb__(ret__);
            }
        }

        /// <summary>
        /// Returns null for null input. If b already implements ServerPrx it is returned as-is with
        /// no remote call; otherwise ice_isA asks the remote object whether it supports the id from
        /// ice_staticId, and only a true answer yields a new ServerPrxHelper copied from b.
        /// Exceptions from ice_isA propagate to the caller.
        /// </summary>
        public static ServerPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerPrx d = b as ServerPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                ServerPrxHelper h = new ServerPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Same as the previous checkedCast, but the context is forwarded to the remote ice_isA
        /// query.
        /// </summary>
        public static ServerPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            ServerPrx d = b as ServerPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                ServerPrxHelper h = new ServerPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Facet form: b is first switched to facet f, so the existing-ServerPrx shortcut is not
        /// used and the remote check always runs. A missing facet raises FacetNotExistException,
        /// which is swallowed so the method returns null, the same as a failed type check.
        /// </summary>
        public static ServerPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId()))
                {
                    ServerPrxHelper h = new ServerPrxHelper();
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
        /// Facet form with a context passed to ice_isA; like the version above, a missing facet
        /// yields null rather than an exception.
        /// </summary>
        public static ServerPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                    ServerPrxHelper h = new ServerPrxHelper();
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
        /// No remote contact: a non-null b is always turned into a ServerPrx, reused if it already
        /// is one, otherwise wrapped by copying its state. Calls on the result fail only later if
        /// the remote object is of another type.
        /// </summary>
        public static ServerPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerPrx d = b as ServerPrx;
            if(d == null)
            {
                ServerPrxHelper h = new ServerPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Always builds a new helper for facet f without checking that the facet exists or has the
        /// right type; only a null b gives null.
        /// </summary>
        public static ServerPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            ServerPrxHelper h = new ServerPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        /// <summary>
        /// Index 1 of ids__ is "::Murmur::Server", the id checkedCast passes to ice_isA; index 0 is
        /// the base "::Ice::Object", so the array order matters.
        /// </summary>
        public static string ice_staticId()
        {
            return ids__[1];
        }

        /// <summary>
        /// Overrides the base-class factory so that the base proxy creates ServerDelM_ for this
        /// interface.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ServerDelM_();
        }

        /// <summary>
        /// Counterpart override that returns ServerDelD_ when the base proxy asks for the other
        /// kind of delegate.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ServerDelD_();
        }

        /// <summary>
        /// Type ids this interface supports, base first; ice_staticId reads a fixed position in
        /// this array.
        /// </summary>
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::Murmur::Server"
        };

        /// <summary>
        /// Writes the proxy into the stream; read__ is its inverse.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, ServerPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// Reads a proxy and, when it is not null, wraps it as a ServerPrxHelper without any remote
        /// type check, as uncheckedCast does; a null proxy on the wire comes back as null.
        /// </summary>
        public static ServerPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ServerPrxHelper result = new ServerPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
