#nullable enable

#pragma warning disable 1591

namespace Murmur
{
    /// <summary>
    /// Typed proxy for the remote ::Murmur::ServerAuthenticator interface. Each operation has a
    /// blocking form and an Async form, and both go through the same private _iceI_ path, so the
    /// encoding of each operation is written only once.
    /// </summary>
    public sealed class ServerAuthenticatorPrxHelper : Ice.ObjectPrxHelperBase, ServerAuthenticatorPrx
    {
        /// <summary>
        /// These strings are sent on the wire as operation names. They must match the Slice
        /// operation names exactly, or the server will reject the call as an unknown operation.
        /// </summary>
        private const string _authenticate_name = "authenticate";
        private const string _getInfo_name = "getInfo";
        private const string _nameToId_name = "nameToId";
        private const string _idToName_name = "idToName";
        private const string _idToTexture_name = "idToTexture";

        /// <summary>
        /// Blocking form of authenticate. The out parameters are filled only when the call
        /// succeeds. On failure the exception propagates and the caller gets no values.
        /// </summary>
        public int authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // Runs the shared async path with synchronous: true and then blocks on Result. No
                // progress reporter is passed, and the call cannot be cancelled.
                ServerAuthenticator_AuthenticateResult result = _iceI_authenticateAsync(name, pw, certificates, certhash, certstrong, context, null, System.Threading.CancellationToken.None, synchronous: true).Result;
                newname = result.newname;
                groups = result.groups;
                return result.returnValue;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException!;
            }
        }

        public bool getInfo(int id, out System.Collections.Generic.Dictionary<Murmur.UserInfo, string> info, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                ServerAuthenticator_GetInfoResult result = _iceI_getInfoAsync(id, context, null, System.Threading.CancellationToken.None, synchronous: true).Result;
                info = result.info;
                return result.returnValue;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException!;
            }
        }

        public int nameToId(string name, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_nameToIdAsync(name, context, null, System.Threading.CancellationToken.None, synchronous: true).Result;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException!;
            }
        }

        public string idToName(int id, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_idToNameAsync(id, context, null, System.Threading.CancellationToken.None, synchronous: true).Result;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException!;
            }
        }

        public byte[] idToTexture(int id, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_idToTextureAsync(id, context, null, System.Threading.CancellationToken.None, synchronous: true).Result;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException!;
            }
        }

        public System.Threading.Tasks.Task<Murmur.ServerAuthenticator_AuthenticateResult> authenticateAsync(
            string name,
            string pw,
            byte[][] certificates,
            string certhash,
            bool certstrong,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_authenticateAsync(name, pw, certificates, certhash, certstrong, context, progress, cancel, synchronous: false);
        }

        /// <summary>
        /// Shared entry point for the blocking and async forms. The returned task completes when
        /// the reply has been decoded, or it faults with the failure.
        /// </summary>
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
            // Throws right away if this proxy is oneway, batch or datagram. Those modes send no
            // reply, and this operation needs one to return its results.
            iceCheckTwowayOnly(_authenticate_name);
            // Sent notifications are reported to progress, and a cancellation on cancel ends the
            // task early.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<Murmur.ServerAuthenticator_AuthenticateResult>(progress, cancel);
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
            var outAsync = getOutgoingAsync<Murmur.ServerAuthenticator_AuthenticateResult>(completed);
            // Idempotent lets the Ice runtime retry the request after some connection failures, so
            // the server may receive the same authenticate request more than once.
            outAsync.invoke(_authenticate_name, Ice.OperationMode.Idempotent, format: null, context, synchronous, ostr =>
            {
                // The arguments are written in the order declared in Slice. The server decodes
                // them by position, so reordering these writes would corrupt every argument after
                // the change.
                ostr.writeString(iceP_name);
                ostr.writeString(iceP_pw);
                Murmur.CertificateListHelper.write(ostr, iceP_certificates);
                ostr.writeString(iceP_certhash);
                ostr.writeBool(iceP_certstrong);
            },
            null,
            istr =>
            {
                var iceP_returnValue = new Murmur.ServerAuthenticator_AuthenticateResult();
                // In the reply, out parameters come before the return value. The reads must keep
                // the order newname, groups, returnValue, or the decoding will be misaligned.
                iceP_returnValue.newname = istr.readString();
                iceP_returnValue.groups = Murmur.GroupNameListHelper.read(istr);
                iceP_returnValue.returnValue = istr.readInt();
                return iceP_returnValue;
            });
        }

        public System.Threading.Tasks.Task<Murmur.ServerAuthenticator_GetInfoResult> getInfoAsync(
            int id,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getInfoAsync(id, context, progress, cancel, synchronous: false);
        }

        /// <summary>
        /// Same pattern as _iceI_authenticateAsync: a twoway check, then a task-backed callback,
        /// then the invoke.
        /// </summary>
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
            var outAsync = getOutgoingAsync<Murmur.ServerAuthenticator_GetInfoResult>(completed);
            outAsync.invoke(_getInfo_name, Ice.OperationMode.Idempotent, format: null, context, synchronous, ostr =>
            {
                ostr.writeInt(iceP_id);
            },
            null,
            istr =>
            {
                var iceP_returnValue = new Murmur.ServerAuthenticator_GetInfoResult();
                // The map out parameter is read before the bool return value, following the same
                // rule that out parameters come before the return.
                iceP_returnValue.info = Murmur.UserInfoMapHelper.read(istr);
                iceP_returnValue.returnValue = istr.readBool();
                return iceP_returnValue;
            });
        }

        public System.Threading.Tasks.Task<int> nameToIdAsync(
            string name,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_nameToIdAsync(name, context, progress, cancel, synchronous: false);
        }

        /// <summary>
        /// The int result arrives as the return value alone, with no out parameters.
        /// </summary>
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
            var outAsync = getOutgoingAsync<int>(completed);
            outAsync.invoke(_nameToId_name, Ice.OperationMode.Idempotent, format: null, context, synchronous, ostr =>
            {
                ostr.writeString(iceP_name);
            },
            null,
            istr =>
            {
                int iceP_returnValue = istr.readInt();
                return iceP_returnValue;
            });
        }

        public System.Threading.Tasks.Task<string> idToNameAsync(
            int id,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_idToNameAsync(id, context, progress, cancel, synchronous: false);
        }

        /// <summary>
        /// The string result arrives as the return value alone.
        /// </summary>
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
            var outAsync = getOutgoingAsync<string>(completed);
            outAsync.invoke(_idToName_name, Ice.OperationMode.Idempotent, format: null, context, synchronous, ostr =>
            {
                ostr.writeInt(iceP_id);
            },
            null,
            istr =>
            {
                string iceP_returnValue = istr.readString();
                return iceP_returnValue;
            });
        }

        public System.Threading.Tasks.Task<byte[]> idToTextureAsync(
            int id,
            System.Collections.Generic.Dictionary<string, string>? context = null,
            System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_idToTextureAsync(id, context, progress, cancel, synchronous: false);
        }

        /// <summary>
        /// The texture bytes arrive as the return value alone.
        /// </summary>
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
            var outAsync = getOutgoingAsync<byte[]>(completed);
            outAsync.invoke(_idToTexture_name, Ice.OperationMode.Idempotent, format: null, context, synchronous, ostr =>
            {
                ostr.writeInt(iceP_id);
            },
            null,
            istr =>
            {
                // The bytes are decoded as a Texture sequence, so the wire format is set by
                // TextureHelper and not by a plain byte write.
                byte[] iceP_returnValue = Murmur.TextureHelper.read(istr);
                return iceP_returnValue;
            });
        }

        /// <summary>
        /// Parses proxyString into a proxy of this type without contacting the server. A string
        /// that does not parse causes an exception rather than a null result.
        /// </summary>
        public static Murmur.ServerAuthenticatorPrx? createProxy(Ice.Communicator communicator, string proxyString)
        {
            return new ServerAuthenticatorPrxHelper(Ice.ObjectPrxHelper.createProxy(communicator, proxyString));
        }

        /// <summary>Contacts the remote server to verify that the object implements this type.
        /// Raises a local exception if a communication error occurs.
        /// You should use this method to verify that the proxy implements this type. </summary>
        /// <param name="proxy">The proxy to check.</param>
        /// <param name="context">The request context to use.</param>
        /// <returns>A proxy with the requested type or null if the object does not implement this type.</returns>
        public static Murmur.ServerAuthenticatorPrx? checkedCast(Ice.ObjectPrx? proxy, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            // A null proxy gives null with no remote call. Otherwise ice_isA asks the server, and
            // a false answer gives null rather than an exception.
            return proxy is not null && proxy.ice_isA(ice_staticId(), context) ? new ServerAuthenticatorPrxHelper(proxy) : null;
        }

        /// Contacts the remote server to verify that a facet of the object implements this type.
        /// Raises a local exception if a communication error occurs.
        /// You should use this method to verify that the proxy implements this type.
        /// <param name="proxy">The proxy to check.</param>
        /// <param name="facet">The name of the desired facet.</param>
        /// <param name="context">The request context to use.</param>
        /// <returns>A proxy with the requested facet and type or null if the object does not implement this type.</returns>
        public static Murmur.ServerAuthenticatorPrx? checkedCast(Ice.ObjectPrx? proxy, string facet, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            // ice_facet returns a new proxy that targets the named facet. A null proxy stays null
            // through the ?. operator and then yields null.
            return checkedCast(proxy?.ice_facet(facet), context);
        }

        /// <summary>Contacts the remote server to verify that the object implements this type.
        /// Raises a local exception if a communication error occurs.
        /// You should use this method to verify that the proxy implements this type.
        /// <para> The task has an exception if a failure occurs during the invocation </para></summary>
        /// <param name="proxy">The proxy to check.</param>
        /// <param name="context">The request context to use.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A proxy with the requested type or null if the object does not implement this type.</returns>
        public static async System.Threading.Tasks.Task<Murmur.ServerAuthenticatorPrx?> checkedCastAsync(Ice.ObjectPrx? proxy, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            // ConfigureAwait(false) means the continuation does not need to return to the caller's
            // synchronization context.
            return await proxy!.ice_isAAsync(ice_staticId(), context, progress, cancel).ConfigureAwait(false) ? new ServerAuthenticatorPrxHelper(proxy) : null;
        }

        /// <summary>Contacts the remote server to verify that a facet of the object implements this type.
        /// Raises a local exception if a communication error occurs.
        /// You should use this method to verify that the proxy implements this type.
        /// <para> The task has an exception if a failure occurs during the invocation </para></summary>
        /// <param name="proxy">The proxy to check.</param>
        /// <param name="facet">The name of the desired facet.</param>
        /// <param name="context">The request context to use.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A proxy with the requested facet and type or null if the object does not implement this type.</returns>
        public static System.Threading.Tasks.Task<Murmur.ServerAuthenticatorPrx?> checkedCastAsync(Ice.ObjectPrx proxy, string facet, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null, System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            // The facet proxy is checked remotely, exactly as in the single-argument overload.
            return checkedCastAsync(proxy.ice_facet(facet), context, progress, cancel);
        }

        /// <summary>Downcasts the given proxy to this type without contacting the remote server.</summary>
        /// <param name="proxy">The proxy to cast.</param>
        /// <returns>A proxy with this type.</returns>
        /// <remarks>This call creates a new proxy that shares all the properties of the original proxy.</remarks>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(proxy))]
        public static Murmur.ServerAuthenticatorPrx? uncheckedCast(Ice.ObjectPrx? proxy)
        {
            // This performs no remote check, so a wrong type only shows up when an operation is
            // invoked.
            return proxy is null ? null : new ServerAuthenticatorPrxHelper(proxy);
        }

        /// <summary>Downcasts the given proxy to this type without contacting the remote server.</summary>
        /// <param name="proxy">The proxy to cast.</param>
        /// <param name="facet">The name of the desired facet.</param>
        /// <returns>A proxy with the desired facet and this type.</returns>
        /// <remarks>This call creates a new proxy that shares all the properties of the original proxy.</remarks>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(proxy))]
        public static Murmur.ServerAuthenticatorPrx? uncheckedCast(Ice.ObjectPrx? proxy, string facet)
        {
            return uncheckedCast(proxy?.ice_facet(facet));
        }

        /// <summary>Returns the Slice type ID of the interface supported by this object.</summary>
        /// <returns>The return value is always ::Murmur::ServerAuthenticator.</returns>
        public static string ice_staticId()
        {
            // This is the type ID that checkedCast passes to ice_isA. It must match the Slice
            // interface ID.
            return "::Murmur::ServerAuthenticator";
        }

        /// <summary>
        /// Writes a proxy reference into the stream. A null v is encoded as a null proxy.
        /// </summary>
        public static void write(Ice.OutputStream ostr, Murmur.ServerAuthenticatorPrx? v)
        {
            ostr.writeProxy(v);
        }

        public static Murmur.ServerAuthenticatorPrx? read(Ice.InputStream istr)
        {
            // A null proxy on the wire is read as null, and no helper is wrapped around it in that
            // case.
            var proxy = istr.readProxy();
            return proxy is not null ? new ServerAuthenticatorPrxHelper(proxy) : null;
        }

        /// <summary>
        /// The base class calls this when it creates changed copies of the proxy, such as through
        /// ice_facet. Creating the copy here means the copy keeps this typed helper instead of
        /// falling back to a plain object proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Ice.ObjectPrxHelperBase iceNewInstance(Ice.Internal.Reference reference)
        {
            return new ServerAuthenticatorPrxHelper(reference);
        }

        /// <summary>
        /// Private constructors, so instances can only be made through the cast, create and read
        /// methods above.
        /// </summary>
        private ServerAuthenticatorPrxHelper(Ice.ObjectPrx proxy) : base(proxy)
        {
        }

        private ServerAuthenticatorPrxHelper(Ice.Internal.Reference reference) : base(reference)
        {
        }
    }
}
#pragma warning restore 1591
