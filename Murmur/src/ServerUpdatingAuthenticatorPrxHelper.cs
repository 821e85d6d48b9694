/*
 * A typed Ice client proxy for a remote updating authenticator: every operation sends its
 * arguments to the remote object and decodes the reply into results. Each operation has three
 * layers. A public blocking method and a public Task method both call a private `_iceI_…Async`
 * method, which checks that the proxy is two-way, creates a completion callback that owns the
 * returned task, and hands it to a private `_iceI_…` method. That last method writes the arguments
 * and reads the reply. The static members create, cast, stream and identify proxies of this type,
 * all by wrapping an existing `Ice.ObjectPrx` or reference.
 */
namespace Murmur
{
    /// <summary>
    /// Sealed and built only through its private constructors, so instances come from
    /// `createProxy`, the cast methods, `read` or `iceNewInstance`.
    /// </summary>
    public sealed class ServerUpdatingAuthenticatorPrxHelper : Ice.ObjectPrxHelperBase, ServerUpdatingAuthenticatorPrx
    {
        /// <summary>
        /// Operation names are sent on the wire and also passed to the two-way check, so each must
        /// match the remote operation's name exactly or the call is not dispatched to it.
        /// </summary>
        private const string _authenticate_name = "authenticate";

        private const string _getInfo_name = "getInfo";

        private const string _nameToId_name = "nameToId";

        private const string _idToName_name = "idToName";

        private const string _idToTexture_name = "idToTexture";

        private const string _registerUser_name = "registerUser";

        private const string _unregisterUser_name = "unregisterUser";

        private const string _getRegisteredUsers_name = "getRegisteredUsers";

        private const string _setInfo_name = "setInfo";

        private const string _setTexture_name = "setTexture";

        /// <summary>
        /// Blocking form of authenticate: it runs the shared async path with synchronous set to
        /// true, waits on the task, and then copies the two out values and the integer result out
        /// of the decoded result object.
        /// </summary>
        public int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // Reading `.Result` blocks the calling thread until the reply is decoded or the
                // call fails. A failed task surfaces here as an `AggregateException`.
                Murmur.ServerAuthenticator_AuthenticateResult result = _iceI_authenticateAsync(name, pw, certificates, certhash, certstrong, context, null, System.Threading.CancellationToken.None, true).Result;
                newname = result.newname;
                groups = result.groups;
                return result.returnValue;
            }
            catch (System.AggregateException ex)
            {
                // Rethrowing the inner exception lets callers catch the Ice or remote exception
                // type itself rather than the `AggregateException` wrapper. The same unwrapping is
                // repeated in every blocking method below.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form of getInfo: the decoded map is returned through the out parameter, and the
        /// boolean read from the reply is the return value.
        /// </summary>
        public bool getInfo(int id, out System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                Murmur.ServerAuthenticator_GetInfoResult result = _iceI_getInfoAsync(id, context, null, System.Threading.CancellationToken.None, true).Result;
                info = result.info;
                return result.returnValue;
            }
            catch (System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking wrappers that return one value, like this one, hand back the task's result
        /// directly, since there is no result object to unpack.
        /// </summary>
        public int nameToId(string name, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_nameToIdAsync(name, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        public string idToName(int id, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_idToNameAsync(id, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        public byte[] idToTexture(int id, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_idToTextureAsync(id, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// registerUser is one of the two operations invoked with `OperationMode.Normal` instead of
        /// `Idempotent`, so the Ice runtime does not treat it as safe to resend.
        /// </summary>
        public int registerUser(System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_registerUserAsync(info, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        public int unregisterUser(int id, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_unregisterUserAsync(id, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Returns the id-to-name map decoded from the reply. The filter string is sent unchanged
        /// and is interpreted only by the remote side.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> getRegisteredUsers(string filter, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getRegisteredUsersAsync(filter, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Sends the id followed by the info map, and returns the integer from the reply.
        /// </summary>
        public int setInfo(int id, System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_setInfoAsync(id, info, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Sends the id followed by the texture bytes, and returns the integer from the reply.
        /// </summary>
        public int setTexture(int id, byte[] tex, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_setTextureAsync(id, tex, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch (System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Non-blocking form: the same path as the blocking method, but with synchronous set to
        /// false and with the caller's progress and cancellation passed through to the completion
        /// callback.
        /// </summary>
        public System.Threading.Tasks.Task<Murmur.ServerAuthenticator_AuthenticateResult> authenticateAsync(
            string name,
            string pw,
            byte[][] certificates,
            string certhash,
            bool certstrong,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            // The returned task completes with the whole result object, so async callers read
            // newname, groups and returnValue from it instead of from out parameters.
            return _iceI_authenticateAsync(name, pw, certificates, certhash, certstrong, context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<Murmur.ServerAuthenticator_AuthenticateResult> _iceI_authenticateAsync(
            string iceP_name,
            string iceP_pw,
            byte[][] iceP_certificates,
            string iceP_certhash,
            bool iceP_certstrong,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            // Rejects the call before anything is sent if this proxy is not two-way, because the
            // task can only complete from a reply.
            iceCheckTwowayOnly(_authenticate_name);
            // The completion callback owns the task that is returned. The progress reporter and
            // cancellation token are attached here, so cancelling the token affects this task.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<Murmur.ServerAuthenticator_AuthenticateResult>(progress, cancel);
            // The request is started before the task is handed back, so a caller that awaits the
            // task is always waiting on a call already in progress.
            _iceI_authenticate(iceP_name, iceP_pw, iceP_certificates, iceP_certhash, iceP_certstrong, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_authenticate(
            string iceP_name,
            string iceP_pw,
            byte[][] iceP_certificates,
            string iceP_certhash,
            bool iceP_certstrong,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Invoked as `Idempotent`, which lets the Ice runtime retry the request after some
            // failures. The first null leaves the encoding format at its default, and the null
            // between the two lambdas means no user-exception handler is given.
            getOutgoingAsync<Murmur.ServerAuthenticator_AuthenticateResult>(completed).invoke(_authenticate_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                // Arguments are written in declaration order: name, pw, certificates, certhash,
                // certstrong. The remote side reads them in the same order, so reordering these
                // writes would corrupt the request.
                ostr.writeString(iceP_name);
                ostr.writeString(iceP_pw);
                // The jagged certificate array is encoded by `CertificateListHelper` rather than
                // written byte by byte.
                CertificateListHelper.write(ostr, iceP_certificates);
                ostr.writeString(iceP_certhash);
                ostr.writeBool(iceP_certstrong);
            }
            , null, istr =>
            {
                // The reply is read in a fixed order: newname, then groups, then the integer
                // return value last. A different order would misread the stream.
                var ret = new Murmur.ServerAuthenticator_AuthenticateResult();
                ret.newname = istr.readString();
                ret.groups = GroupNameListHelper.read(istr);
                ret.returnValue = istr.readInt();
                return ret;
            });
        }

        public System.Threading.Tasks.Task<Murmur.ServerAuthenticator_GetInfoResult> getInfoAsync(
            int id,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            return _iceI_getInfoAsync(id, context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<Murmur.ServerAuthenticator_GetInfoResult> _iceI_getInfoAsync(
            int iceP_id,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            iceCheckTwowayOnly(_getInfo_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<Murmur.ServerAuthenticator_GetInfoResult>(progress, cancel);
            _iceI_getInfo(iceP_id, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_getInfo(
            int iceP_id,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Only the integer id is sent. The reply carries the info map and a boolean.
            getOutgoingAsync<Murmur.ServerAuthenticator_GetInfoResult>(completed).invoke(_getInfo_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                ostr.writeInt(iceP_id);
            }
            , null, istr =>
            {
                // The map is read before the boolean because it comes first in the reply. The
                // boolean becomes `returnValue`, which the blocking wrapper returns.
                var ret = new Murmur.ServerAuthenticator_GetInfoResult();
                ret.info = UserInfoMapHelper.read(istr);
                ret.returnValue = istr.readBool();
                return ret;
            });
        }

        public System.Threading.Tasks.Task<int> nameToIdAsync(
            string name,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            return _iceI_nameToIdAsync(name, context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<int> _iceI_nameToIdAsync(
            string iceP_name,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            iceCheckTwowayOnly(_nameToId_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_nameToId(iceP_name, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_nameToId(
            string iceP_name,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Sends the name as a string and decodes a single integer reply.
            getOutgoingAsync<int>(completed).invoke(_nameToId_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                ostr.writeString(iceP_name);
            }
            , null, istr =>
            {
                int ret;
                ret = istr.readInt();
                return ret;
            });
        }

        public System.Threading.Tasks.Task<string> idToNameAsync(
            int id,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            return _iceI_idToNameAsync(id, context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<string> _iceI_idToNameAsync(
            int iceP_id,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            iceCheckTwowayOnly(_idToName_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<string>(progress, cancel);
            _iceI_idToName(iceP_id, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_idToName(
            int iceP_id,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Sends the id and decodes a single string reply.
            getOutgoingAsync<string>(completed).invoke(_idToName_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                ostr.writeInt(iceP_id);
            }
            , null, istr =>
            {
                string ret;
                ret = istr.readString();
                return ret;
            });
        }

        public System.Threading.Tasks.Task<byte[]> idToTextureAsync(
            int id,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            return _iceI_idToTextureAsync(id, context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<byte[]> _iceI_idToTextureAsync(
            int iceP_id,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            iceCheckTwowayOnly(_idToTexture_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<byte[]>(progress, cancel);
            _iceI_idToTexture(iceP_id, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_idToTexture(
            int iceP_id,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Sends the id and decodes the reply through `TextureHelper` into a byte array.
            getOutgoingAsync<byte[]>(completed).invoke(_idToTexture_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                ostr.writeInt(iceP_id);
            }
            , null, istr =>
            {
                byte[] ret;
                ret = TextureHelper.read(istr);
                return ret;
            });
        }

        public System.Threading.Tasks.Task<int> registerUserAsync(
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            return _iceI_registerUserAsync(info, context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<int> _iceI_registerUserAsync(
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            iceCheckTwowayOnly(_registerUser_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_registerUser(iceP_info, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_registerUser(
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // `Normal` mode: unlike the idempotent operations, this request is not marked as safe
            // to resend automatically. The whole info map is the only argument.
            getOutgoingAsync<int>(completed).invoke(_registerUser_name, Ice.OperationMode.Normal, null, context, synchronous, ostr =>
            {
                UserInfoMapHelper.write(ostr, iceP_info);
            }
            , null, istr =>
            {
                int ret;
                ret = istr.readInt();
                return ret;
            });
        }

        public System.Threading.Tasks.Task<int> unregisterUserAsync(
            int id,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            return _iceI_unregisterUserAsync(id, context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<int> _iceI_unregisterUserAsync(
            int iceP_id,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            iceCheckTwowayOnly(_unregisterUser_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_unregisterUser(iceP_id, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_unregisterUser(
            int iceP_id,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // `Normal` mode, like registerUser. It sends only the id and reads back one integer.
            getOutgoingAsync<int>(completed).invoke(_unregisterUser_name, Ice.OperationMode.Normal, null, context, synchronous, ostr =>
            {
                ostr.writeInt(iceP_id);
            }
            , null, istr =>
            {
                int ret;
                ret = istr.readInt();
                return ret;
            });
        }

        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> getRegisteredUsersAsync(
            string filter,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            return _iceI_getRegisteredUsersAsync(filter, context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, string>> _iceI_getRegisteredUsersAsync(
            string iceP_filter,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            iceCheckTwowayOnly(_getRegisteredUsers_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<System.Collections.Generic.Dictionary<int, string>>(progress, cancel);
            _iceI_getRegisteredUsers(iceP_filter, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_getRegisteredUsers(
            string iceP_filter,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Sends the filter string. The reply is decoded by `NameMapHelper` into a map keyed by
            // integer id.
            getOutgoingAsync<System.Collections.Generic.Dictionary<int, string>>(completed).invoke(_getRegisteredUsers_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                ostr.writeString(iceP_filter);
            }
            , null, istr =>
            {
                System.Collections.Generic.Dictionary<int, string> ret;
                ret = NameMapHelper.read(istr);
                return ret;
            });
        }

        public System.Threading.Tasks.Task<int> setInfoAsync(
            int id,
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            return _iceI_setInfoAsync(id, info, context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<int> _iceI_setInfoAsync(
            int iceP_id,
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            iceCheckTwowayOnly(_setInfo_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_setInfo(iceP_id, iceP_info, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_setInfo(
            int iceP_id,
            System.Collections.Generic.Dictionary<Murmur.UserInfo, string> iceP_info,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent even though it writes data. The id is written before the info map, which
            // must match the order the remote side reads them.
            getOutgoingAsync<int>(completed).invoke(_setInfo_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                ostr.writeInt(iceP_id);
                UserInfoMapHelper.write(ostr, iceP_info);
            }
            , null, istr =>
            {
                int ret;
                ret = istr.readInt();
                return ret;
            });
        }

        public System.Threading.Tasks.Task<int> setTextureAsync(
            int id,
            byte[] tex,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            return _iceI_setTextureAsync(id, tex, context, progress, cancel, false);
        }

        private System.Threading.Tasks.Task<int> _iceI_setTextureAsync(
            int iceP_id,
            byte[] iceP_tex,
            System.Collections.Generic.Dictionary<string, string>? context,
            System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel,
            bool synchronous)
        {
            iceCheckTwowayOnly(_setTexture_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_setTexture(iceP_id, iceP_tex, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_setTexture(
            int iceP_id,
            byte[] iceP_tex,
            System.Collections.Generic.Dictionary<string, string>? context,
            bool synchronous,
            Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent. The id is written first, then the texture bytes via `TextureHelper`, and
            // the reply is a single integer.
            getOutgoingAsync<int>(completed).invoke(_setTexture_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                ostr.writeInt(iceP_id);
                TextureHelper.write(ostr, iceP_tex);
            }
            , null, istr =>
            {
                int ret;
                ret = istr.readInt();
                return ret;
            });
        }

        /// <summary>
        /// Parses the proxy string with the communicator and wraps the result. No remote call is
        /// made, so the target's type is not verified.
        /// </summary>
        public static ServerUpdatingAuthenticatorPrx createProxy(Ice.Communicator communicator, string proxyString) => new ServerUpdatingAuthenticatorPrxHelper(Ice.ObjectPrxHelper.createProxy(communicator, proxyString));

        /// <summary>
        /// Verified cast: it asks the remote object whether it implements this type's id, which
        /// costs a round trip.
        /// </summary>
        public static ServerUpdatingAuthenticatorPrx? checkedCast(Ice.ObjectPrx proxy, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            // A null proxy short-circuits to null without any remote call. A target that answers
            // false from `ice_isA` also gives null rather than an exception.
            if (proxy != null && proxy.ice_isA(ice_staticId(), context))
            {
                return new ServerUpdatingAuthenticatorPrxHelper(proxy);
            }
            return null;
        }

        /// <summary>
        /// Switches to the given facet, using null propagation so a null proxy stays null, then
        /// applies the verified cast.
        /// </summary>
        public static ServerUpdatingAuthenticatorPrx? checkedCast(Ice.ObjectPrx proxy, string facet, System.Collections.Generic.Dictionary<string, string>? context = null) => checkedCast(proxy?.ice_facet(facet), context);

        public static async System.Threading.Tasks.Task<ServerUpdatingAuthenticatorPrx?>
        checkedCastAsync(
            Ice.ObjectPrx proxy,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            // Asynchronous verified cast: it awaits the remote `ice_isA` with progress and
            // cancellation, and wraps the proxy only when the answer is true.
            // `ConfigureAwait(false)` keeps the continuation off the caller's synchronization
            // context.
            return await proxy.ice_isAAsync(ice_staticId(), context, progress, cancel).ConfigureAwait(false) ?
                new ServerUpdatingAuthenticatorPrxHelper(proxy) : null;
        }

        public static System.Threading.Tasks.Task<ServerUpdatingAuthenticatorPrx?>
        checkedCastAsync(
            Ice.ObjectPrx proxy,
            string facet,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = default)
        {
            // Selects the facet first, then performs the same asynchronous type check against that
            // facet.
            return checkedCastAsync(proxy.ice_facet(facet), context, progress, cancel);
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static ServerUpdatingAuthenticatorPrx? uncheckedCast(Ice.ObjectPrx proxy)
        {
            if (proxy != null)
            {
                return new ServerUpdatingAuthenticatorPrxHelper(proxy);
            }
            return null;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static ServerUpdatingAuthenticatorPrx? uncheckedCast(Ice.ObjectPrx proxy, string facet) => uncheckedCast(proxy?.ice_facet(facet));

        /// <summary>
        /// Type id that the checked casts send to `ice_isA`. It must match the id the remote object
        /// reports for the checked casts to succeed.
        /// </summary>
        public static string ice_staticId() => "::Murmur::ServerUpdatingAuthenticator";

        /// <summary>
        /// Writes the proxy into an output stream using the standard proxy encoding, so this type
        /// can be passed as a parameter or member.
        /// </summary>
        public static void write(Ice.OutputStream ostr, ServerUpdatingAuthenticatorPrx? v) => ostr.writeProxy(v);

        /// <summary>
        /// Reads a proxy from the stream and wraps it in this type. A null proxy in the stream
        /// gives null.
        /// </summary>
        public static ServerUpdatingAuthenticatorPrx? read(Ice.InputStream istr)
        {
            Ice.ObjectPrx? proxy = istr.readProxy();
            return proxy != null ? new ServerUpdatingAuthenticatorPrxHelper(proxy) : null;
        }

        /// <summary>
        /// Builds a new instance of this helper around a reference. Overriding it lets the base
        /// class produce this proxy type, rather than a plain object proxy, when it creates a new
        /// instance from a reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Ice.ObjectPrxHelperBase iceNewInstance(Ice.Internal.Reference reference) => new ServerUpdatingAuthenticatorPrxHelper(reference);

        /// <summary>
        /// Copy constructor over an existing proxy, used by the casts, `createProxy` and `read`.
        /// </summary>
        private ServerUpdatingAuthenticatorPrxHelper(Ice.ObjectPrx proxy) : base(proxy)
        {
        }

        /// <summary>
        /// Reference constructor, used by `iceNewInstance`.
        /// </summary>
        private ServerUpdatingAuthenticatorPrxHelper(Ice.Internal.Reference reference) : base(reference)
        {
        }
    }
}
