/*
 * Client-side proxy code for a remote Murmur server object, built on the Ice runtime. checkedCast
 * turns a general proxy into a typed ServerPrx. Each remote operation then follows one pattern:
 * public begin_ overloads collect optional context and callbacks and forward to a private begin_
 * that writes the arguments and sends the request. The returned result is handed to the matching
 * end_ method, which waits for the reply and rethrows declared failures. Each private
 * *_completed__ method is registered when the request is created, so it runs when the reply
 * arrives and dispatches to the typed success or exception callback through end_.
 */
namespace Murmur
{
    public sealed partial class ServerPrxHelper : Ice.ObjectPrxHelperBase, ServerPrx
    {
        #region Synchronous operations

        /// <summary>
        /// Returns null for a null input or when the remote object does not claim the Server type;
        /// otherwise returns a usable ServerPrx.
        /// </summary>
        public static ServerPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            // A proxy that already implements ServerPrx is returned unchanged, which avoids a
            // remote check.
            ServerPrx d = b as ServerPrx;
            // ice_isA asks the remote object whether it supports the Server type id, so this
            // branch costs a network round trip and can throw Ice exceptions if the object is
            // unreachable.
            if(d == null && b.ice_isA(ice_staticId()))
            {
                // Builds a fresh typed helper that takes over the target and settings of b; b
                // itself stays untyped.
                ServerPrxHelper h = new ServerPrxHelper();
                h.copyFrom__(b);
                d = h;
            }

            return d;
        }
        #endregion
        #region Asynchronous operations

        /// <summary>
        /// Shared body for the four public begin_setState overloads (unshown here). Creates the
        /// outgoing request, marshals the User argument and sends it, returning the result that
        /// end_setState later consumes.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_setState> begin_setState(User state, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Runs before anything is built, so a proxy unsuited to a call that expects a reply is
            // rejected at once rather than after marshalling.
            checkAsyncTwowayOnly__(__setState_name);
            // setState_completed__ is registered here as the completion hook, which is how typed
            // success and exception callbacks get invoked later.
            IceInternal.TwowayOutgoingAsync<Callback_Server_setState> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_setState>(this, __setState_name, setState_completed__, cookie__);
            // The untyped AsyncCallback is only attached when given; a null callback leaves the
            // caller to poll or call end_ directly.
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Idempotent mode lets the Ice runtime retry this request after certain failures,
                // which is acceptable because setting the same state twice has the same effect.
                result__.prepare__(__setState_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // A null state is never written as null: a default-constructed User is marshalled
                // instead, so the server always receives a full structure.
                if(state == null)
                {
                    User tmp__ = new User();
                    tmp__.write__(os__);
                }
                else
                {
                    state.write__(os__);
                }
                // Closes the encapsulation that holds the arguments; it must come after every
                // write and before send__.
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Local failures during marshalling or sending are not thrown from begin_; they
                // are stored in the result so the caller sees them when calling end_ or through
                // the exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion hook for setState. end_setState is called to surface the outcome; any Ice
        /// exception goes only to excb__ and the method returns, so the success callback never runs
        /// after a failure.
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
                // If excb__ is null the exception is swallowed here and nothing else happens.
                return;
            }
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Simplest form: no context and no callbacks. explicitContext__ is false, so the proxy's
        /// own default context is used.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_setSuperuserPassword> begin_setSuperuserPassword(string pw)
        {
            return begin_setSuperuserPassword(pw, null, false, null, null);
        }

        /// <summary>
        /// Passing a dictionary sets explicitContext__ to true, so this dictionary is used for the
        /// request in place of the proxy's default context.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_setSuperuserPassword> begin_setSuperuserPassword(string pw, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_setSuperuserPassword(pw, ctx__, true, null, null);
        }

        /// <summary>
        /// Callback forms return the untyped Ice.AsyncResult; cookie__ is carried on the result for
        /// the callback to read back.
        /// </summary>
        public Ice.AsyncResult begin_setSuperuserPassword(string pw, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_setSuperuserPassword(pw, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_setSuperuserPassword(string pw, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_setSuperuserPassword(pw, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Completes a setSuperuserPassword call, blocking until the reply is in if it has not
        /// arrived yet. Returns normally on success, since the operation has no return value.
        /// </summary>
        public void end_setSuperuserPassword(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
            // Rejects a result that was started for a different proxy or a different operation, so
            // results cannot be mixed up between calls.
            IceInternal.OutgoingAsyncBase.check__(__result, this, __setSuperuserPassword_name);
            // wait__ returns false when the server answered with a user exception, which is then
            // rethrown below; local failures stored by exceptionAsync__ surface from this call as
            // well.
            if(!__result.wait__())
            {
                try
                {
                    // Re-raises the user exception from the reply as its concrete type so the
                    // catch clauses below can sort it.
                    __result.throwUserException__();
                }
                catch(InvalidSecretException)
                {
                    // InvalidSecretException is a declared outcome of this operation and reaches
                    // the caller unchanged.
                    throw;
                }
                catch(Ice.UserException ex__)
                {
                    // Any user exception the operation does not declare is wrapped in
                    // UnknownUserException, keeping its type name and the original as inner
                    // exception.
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
        }

        /// <summary>
        /// Writes the password as a single string argument; the request is idempotent, so it may be
        /// retried on failure.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_setSuperuserPassword> begin_setSuperuserPassword(string pw, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__setSuperuserPassword_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_setSuperuserPassword> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_setSuperuserPassword>(this, __setSuperuserPassword_name, setSuperuserPassword_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__setSuperuserPassword_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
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
        /// Same dispatch as the other completion hooks: failure goes to excb__ only, success calls
        /// cb__ with no arguments.
        /// </summary>
        private void setSuperuserPassword_completed__(Ice.AsyncResult r__, Callback_Server_setSuperuserPassword cb__, Ice.ExceptionCallback excb__)
        {
            try
            {
                end_setSuperuserPassword(r__);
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
        /// Starts setting the texture of user userid to the given bytes, with no context and no
        /// callbacks.
        /// </summary>
        public Ice.AsyncResult<Callback_Server_setTexture> begin_setTexture(int userid, byte[] tex)
        {
            return begin_setTexture(userid, tex, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Server_setTexture> begin_setTexture(int userid, byte[] tex, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_setTexture(userid, tex, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_setTexture(int userid, byte[] tex, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_setTexture(userid, tex, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_setTexture(int userid, byte[] tex, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_setTexture(userid, tex, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Declared failures here are InvalidSecretException, InvalidTextureException,
        /// InvalidUserException and ServerBootedException; each is rethrown as is, anything else is
        /// wrapped.
        /// </summary>
        public void end_setTexture(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(__result, this, __setTexture_name);
            if(!__result.wait__())
            {
                try
                {
                    __result.throwUserException__();
                }
                catch(InvalidSecretException)
                {
                    throw;
                }
                catch(InvalidTextureException)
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

        /// <summary>
        /// Arguments go out as an int followed by a byte sequence; this order must match what the
        /// server reads, and swapping them would corrupt the request.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_setTexture> begin_setTexture(int userid, byte[] tex, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__setTexture_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_setTexture> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_setTexture>(this, __setTexture_name, setTexture_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Marked idempotent, so the runtime may resend the texture after a failure.
                result__.prepare__(__setTexture_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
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
        /// Starts the remote server with no arguments; like the other begin_ methods it returns at
        /// once and the outcome comes from end_start.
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
        /// Besides InvalidSecretException and ServerBootedException, start also declares
        /// ServerFailureException, which is rethrown unchanged.
        /// </summary>
        public void end_start(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(__result, this, __start_name);
            if(!__result.wait__())
            {
                try
                {
                    __result.throwUserException__();
                }
                catch(InvalidSecretException)
                {
                    throw;
                }
                catch(ServerBootedException)
                {
                    throw;
                }
                catch(ServerFailureException)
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
        /// No arguments are written, only an empty encapsulation is closed before sending.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_start> begin_start(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__start_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_start> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_start>(this, __start_name, start_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Normal mode, unlike the idempotent setters, so the runtime will not retry a
                // start that may already have run on the server.
                result__.prepare__(__start_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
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
        /// Starts stopping the remote server; same overload set as begin_start.
        /// </summary>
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
        /// Declared failures are InvalidSecretException and ServerBootedException only.
        /// </summary>
        public void end_stop(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(__result, this, __stop_name);
            if(!__result.wait__())
            {
                try
                {
                    __result.throwUserException__();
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

        /// <summary>
        /// Sends an empty argument block in Normal mode, so a stop is not resent automatically
        /// after a failure.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_stop> begin_stop(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__stop_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_stop> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_stop>(this, __stop_name, stop_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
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
        /// Starts removing the registration of user userid.
        /// </summary>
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
        /// InvalidUserException is declared here in addition to the secret and booted exceptions,
        /// so a bad user id reaches the caller as its own type.
        /// </summary>
        public void end_unregisterUser(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(__result, this, __unregisterUser_name);
            if(!__result.wait__())
            {
                try
                {
                    __result.throwUserException__();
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

        /// <summary>
        /// Writes only the user id. Normal mode is used, so a request that may already have taken
        /// effect is not retried by the runtime.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_unregisterUser> begin_unregisterUser(int userid, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__unregisterUser_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_unregisterUser> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_unregisterUser>(this, __unregisterUser_name, unregisterUser_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__unregisterUser_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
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

        /// <summary>
        /// Starts replacing the server's certificate using the certificate text, private key text
        /// and passphrase.
        /// </summary>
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
        /// InvalidInputDataException is declared only for this operation in this file and is
        /// rethrown unchanged alongside the secret and booted exceptions.
        /// </summary>
        public void end_updateCertificate(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(__result, this, __updateCertificate_name);
            if(!__result.wait__())
            {
                try
                {
                    __result.throwUserException__();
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

        /// <summary>
        /// The three strings are written in the order certificate, private key, passphrase; the
        /// server reads them positionally, so the order must be kept.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_updateCertificate> begin_updateCertificate(string certificate, string privateKey, string passphrase, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__updateCertificate_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_updateCertificate> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_updateCertificate>(this, __updateCertificate_name, updateCertificate_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__updateCertificate_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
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
        /// Completion hook for updateCertificate, dispatching failure to excb__ and success to cb__
        /// as the other hooks do.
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

        /// <summary>
        /// Starts updating the registration of user userid with the entries in info, keyed by
        /// UserInfo.
        /// </summary>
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
        /// Same declared failures as unregisterUser: secret, user and booted exceptions.
        /// </summary>
        public void end_updateRegistration(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(__result, this, __updateRegistration_name);
            if(!__result.wait__())
            {
                try
                {
                    __result.throwUserException__();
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
            checkAsyncTwowayOnly__(__updateRegistration_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_updateRegistration> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_updateRegistration>(this, __updateRegistration_name, updateRegistration_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__updateRegistration_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The id is written first and then the whole map through UserInfoMapHelper; the
                // map helper handles the entry count and each key and value.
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

        /// <summary>
        /// Starts checking the name and password pair on the server; the int answer is read by
        /// end_verifyPassword.
        /// </summary>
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
        /// Unlike the other end_ methods here, this one returns a value read from the reply once no
        /// exception was thrown.
        /// </summary>
        public int end_verifyPassword(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync __result = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(__result, this, __verifyPassword_name);
            if(!__result.wait__())
            {
                try
                {
                    __result.throwUserException__();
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
            // Reaching this point means wait__ returned true, so the reply holds a normal result
            // rather than a user exception.
            int __ret;
            IceInternal.BasicStream is__ = __result.istr__;
            // The result is wrapped in an encapsulation, so the int must be read between
            // startReadEncaps and endReadEncaps.
            is__.startReadEncaps();
            __ret = is__.readInt();
            is__.endReadEncaps();
            return __ret;
        }

        /// <summary>
        /// Writes name then pw as two strings, in the order the server expects, and sends the
        /// request in idempotent mode.
        /// </summary>
        private Ice.AsyncResult<Callback_Server_verifyPassword> begin_verifyPassword(string name, string pw, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__verifyPassword_name);
            IceInternal.TwowayOutgoingAsync<Callback_Server_verifyPassword> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Server_verifyPassword>(this, __verifyPassword_name, verifyPassword_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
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
        /// Completion hook for verifyPassword; ret__ is only assigned on success, and the early
        /// return on failure ensures it is never passed to cb__ unset.
        /// </summary>
        private void verifyPassword_completed__(Ice.AsyncResult r__, Callback_Server_verifyPassword cb__, Ice.ExceptionCallback excb__)
        {
            int ret__;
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
                // The success callback receives the int returned by end_verifyPassword.
                cb__(ret__);
            }
        }
        #endregion
    }
}
