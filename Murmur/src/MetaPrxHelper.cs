/*
 * Turns calls on the Meta interface into Ice requests, and turns replies back into results. Each
 * public blocking method calls its private _iceI_...Async method with synchronous set to true and
 * waits on the task; each public Async method calls the same method with false and returns the
 * task. That method checks that the proxy is two-way, builds a completion callback whose Task is
 * the result, and passes it to a second private method. The second method names the operation,
 * picks its retry mode, writes the arguments, filters user exceptions and reads the reply. Static
 * members create, cast, marshal and unmarshal proxies of this type.
 */
namespace Murmur
{
    /// <summary>
    /// Typed client proxy for the "::Murmur::Meta" interface, laid out like MetaCallbackPrxHelper:
    /// each operation has a blocking form, an ...Async form and a private pair that marshals the
    /// request. Every operation except getVersion needs the "secret" context when the server has
    /// an Ice secret set.
    /// </summary>
    public sealed class MetaPrxHelper : Ice.ObjectPrxHelperBase, MetaPrx
    {
        /// <summary>
        /// These are the names sent with each request, and the server dispatches on them, so each
        /// must match the Slice operation name exactly, including case.
        /// </summary>
        private const string _getServer_name = "getServer";
        private const string _newServer_name = "newServer";
        private const string _getBootedServers_name = "getBootedServers";
        private const string _getAllServers_name = "getAllServers";
        private const string _getDefaultConf_name = "getDefaultConf";
        private const string _getVersion_name = "getVersion";
        private const string _addCallback_name = "addCallback";
        private const string _removeCallback_name = "removeCallback";
        private const string _getUptime_name = "getUptime";
        private const string _getSlice_name = "getSlice";
        private const string _getSliceChecksums_name = "getSliceChecksums";

        /// <summary>
        /// Blocking form: it passes synchronous as true and waits on Result, which wraps any
        /// failure in AggregateException. The value is whatever the reply reader decoded, including
        /// null.
        /// </summary>
        public ServerPrx? getServer(int id, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getServerAsync(id, context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch(System.AggregateException ex)
            {
                // Unwraps the AggregateException from Result so callers get the same Ice exception
                // as the async overloads.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Normal mode means Ice will not resend this request once it may have reached the server.
        /// A dropped connection can therefore surface as an exception even though a server was
        /// created; getAllServers afterwards shows what exists.
        /// </summary>
        public ServerPrx? newServer(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_newServerAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Same blocking pattern as getServer; the array comes from ServerListHelper.read on the
        /// reply.
        /// </summary>
        public ServerPrx[] getBootedServers(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getBootedServersAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Sends getAllServers instead of getBootedServers, and both replies use the same reader,
        /// so the two lists cannot be told apart by type alone.
        /// </summary>
        public ServerPrx[] getAllServers(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getAllServersAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Returns the dictionary decoded from the reply. Changing it on the client does not alter
        /// any server setting, since nothing here writes it back.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> getDefaultConf(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getDefaultConfAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Has no return value; the four out parameters are copied from Meta_GetVersionResult.
        /// Example: a reply of 1, 2, 4 and "x" sets major to 1, minor to 2, patch to 4 and text to
        /// "x".
        /// </summary>
        public void getVersion(out int major, out int minor, out int patch, out string text, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // The four out values come from one reply struct; on a failure none is set.
                var result = _iceI_getVersionAsync(context, null, System.Threading.CancellationToken.None, true).Result;
                major = result.major;
                minor = result.minor;
                patch = result.patch;
                text = result.text;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Uses Wait rather than Result because the operation returns nothing; Wait also wraps
        /// failures in AggregateException, so the same unwrapping applies.
        /// </summary>
        public void addCallback(MetaCallbackPrx? cb, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_addCallbackAsync(cb, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Follows the same path as addCallback apart from the operation name; both send the
        /// callback proxy as the only argument.
        /// </summary>
        public void removeCallback(MetaCallbackPrx? cb, System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_removeCallbackAsync(cb, context, null, System.Threading.CancellationToken.None, true).Wait();
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// The uptime arrives as one int read directly from the reply, with no helper involved.
        /// </summary>
        public int getUptime(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getUptimeAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Returns the single string the reply carries, through the same blocking pattern as the
        /// other operations.
        /// </summary>
        public string getSlice(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getSliceAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form over the same private method the async overload uses, so once the
        /// AggregateException is unwrapped both forms report errors alike.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> getSliceChecksums(System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                return _iceI_getSliceChecksumsAsync(context, null, System.Threading.CancellationToken.None, true).Result;
            }
            catch(System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Returns without waiting: synchronous is false, and progress and cancel go to the
        /// completion callback behind the returned task.
        /// </summary>
        public System.Threading.Tasks.Task<ServerPrx?> getServerAsync(int id, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getServerAsync(id, context, progress, cancel, false);
        }
        /// <summary>
        /// Both forms of getServer share this method: it checks the proxy, creates the callback
        /// whose Task is the result, and starts the request.
        /// </summary>
        private System.Threading.Tasks.Task<ServerPrx?> _iceI_getServerAsync(int iceP_id, System.Collections.Generic.Dictionary<string, string>? context, System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            // Every Meta operation returns a value or declares an exception, so it needs a reply.
            iceCheckTwowayOnly(_getServer_name);
            // This callback receives either the reply or the failure and completes its Task with
            // it; its type argument must match the reader's result, ServerPrx? here.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<ServerPrx?>(progress, cancel);
            _iceI_getServer(iceP_id, context, synchronous, completed);
            return completed.Task;
        }
        /// <summary>
        /// Builds and sends the request. The invoke arguments come in a fixed order: operation
        /// name, mode, format (the default, so the communicator's setting applies), context,
        /// synchronous flag, argument writer, exception filter and reply reader.
        /// </summary>
        private void _iceI_getServer(int iceP_id, System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Creates the outgoing request tied to completed; its type argument fixes what the
            // reply reader must return.
            var outAsync = getOutgoingAsync<ServerPrx?>(completed);
            // Idempotent lets Ice resend the request after some connection failures; reading a
            // server proxy has no side effect.
            outAsync.invoke(_getServer_name, Ice.OperationMode.Idempotent, default(System.Nullable<Ice.FormatType>), context, synchronous,
                ostr =>
                {
                    // The id is the only argument and is written as a four-byte int. The server
                    // reads parameters in declared order, so any added parameter must be written
                    // here in that order.
                    ostr.writeInt(iceP_id);
                },
                ex =>
                {
                    // Rethrowing lets the catch clauses sort the exception by type: a declared one
                    // escapes as itself, any other user exception is swallowed here and Ice then
                    // reports it as UnknownUserException.
                    try
                    {
                        throw ex;
                    }
                    catch(InvalidSecretException)
                    {
                        // Example: a reply carrying InvalidSecretException fails the task with
                        // that exception, and the blocking getServer throws it after unwrapping.
                        throw;
                    }
                    catch(Ice.UserException)
                    {
                    }
                },
                // An unknown id comes back as a null proxy.
                istr => ServerPrxHelper.read(istr));
        }

        /// <summary>
        /// Async form of newServer; awaiting the task gives the new server's proxy.
        /// </summary>
        public System.Threading.Tasks.Task<ServerPrx?> newServerAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_newServerAsync(context, progress, cancel, false);
        }
        private System.Threading.Tasks.Task<ServerPrx?> _iceI_newServerAsync(System.Collections.Generic.Dictionary<string, string>? context, System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            // newServer returns a proxy, so a oneway or datagram proxy is rejected here before
            // anything is sent.
            iceCheckTwowayOnly(_newServer_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<ServerPrx?>(progress, cancel);
            _iceI_newServer(context, synchronous, completed);
            return completed.Task;
        }
        /// <summary>
        /// No argument writer is passed, since newServer takes no parameters.
        /// </summary>
        private void _iceI_newServer(System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<ServerPrx?>(completed);
            // Normal mode: each call creates a server, so Ice must not resend it.
            outAsync.invoke(_newServer_name, Ice.OperationMode.Normal, default(System.Nullable<Ice.FormatType>), context, synchronous,
                null,
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch(InvalidSecretException)
                    {
                        throw;
                    }
                    catch(Ice.UserException)
                    {
                    }
                },
                istr => ServerPrxHelper.read(istr));
        }

        /// <summary>
        /// Async form; the task's array is the reply as decoded by ServerListHelper.read.
        /// </summary>
        public System.Threading.Tasks.Task<ServerPrx[]> getBootedServersAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getBootedServersAsync(context, progress, cancel, false);
        }
        private System.Threading.Tasks.Task<ServerPrx[]> _iceI_getBootedServersAsync(System.Collections.Generic.Dictionary<string, string>? context, System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            iceCheckTwowayOnly(_getBootedServers_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<ServerPrx[]>(progress, cancel);
            _iceI_getBootedServers(context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_getBootedServers(System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<ServerPrx[]>(completed);
            // Idempotent because listing servers only reads state, so Ice may resend it after a
            // connection failure.
            outAsync.invoke(_getBootedServers_name, Ice.OperationMode.Idempotent, default(System.Nullable<Ice.FormatType>), context, synchronous,
                null,
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch(InvalidSecretException)
                    {
                        throw;
                    }
                    catch(Ice.UserException)
                    {
                    }
                },
                istr => ServerListHelper.read(istr));
        }

        public System.Threading.Tasks.Task<ServerPrx[]> getAllServersAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getAllServersAsync(context, progress, cancel, false);
        }
        private System.Threading.Tasks.Task<ServerPrx[]> _iceI_getAllServersAsync(System.Collections.Generic.Dictionary<string, string>? context, System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            iceCheckTwowayOnly(_getAllServers_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<ServerPrx[]>(progress, cancel);
            _iceI_getAllServers(context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_getAllServers(System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<ServerPrx[]>(completed);
            // Uses the same mode, exception filter and reader as getBootedServers; only the
            // operation name differs.
            outAsync.invoke(_getAllServers_name, Ice.OperationMode.Idempotent, default(System.Nullable<Ice.FormatType>), context, synchronous,
                null,
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch(InvalidSecretException)
                    {
                        throw;
                    }
                    catch(Ice.UserException)
                    {
                    }
                },
                istr => ServerListHelper.read(istr));
        }

        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> getDefaultConfAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getDefaultConfAsync(context, progress, cancel, false);
        }
        private System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> _iceI_getDefaultConfAsync(System.Collections.Generic.Dictionary<string, string>? context, System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            iceCheckTwowayOnly(_getDefaultConf_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<System.Collections.Generic.Dictionary<string, string>>(progress, cancel);
            _iceI_getDefaultConf(context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_getDefaultConf(System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<System.Collections.Generic.Dictionary<string, string>>(completed);
            // The reply is a string-to-string map decoded by ConfigMapHelper.read. The call is
            // Idempotent because reading defaults changes nothing.
            outAsync.invoke(_getDefaultConf_name, Ice.OperationMode.Idempotent, default(System.Nullable<Ice.FormatType>), context, synchronous,
                null,
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch(InvalidSecretException)
                    {
                        throw;
                    }
                    catch(Ice.UserException)
                    {
                    }
                },
                istr => ConfigMapHelper.read(istr));
        }

        /// <summary>
        /// The async form returns the struct rather than out parameters, since a Task cannot carry
        /// out values.
        /// </summary>
        public System.Threading.Tasks.Task<Meta_GetVersionResult> getVersionAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getVersionAsync(context, progress, cancel, false);
        }
        private System.Threading.Tasks.Task<Meta_GetVersionResult> _iceI_getVersionAsync(System.Collections.Generic.Dictionary<string, string>? context, System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            iceCheckTwowayOnly(_getVersion_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<Meta_GetVersionResult>(progress, cancel);
            _iceI_getVersion(context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_getVersion(System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<Meta_GetVersionResult>(completed);
            // getVersion declares no exception and needs no secret, so it also serves as a probe.
            outAsync.invoke(_getVersion_name, Ice.OperationMode.Idempotent, default(System.Nullable<Ice.FormatType>), context, synchronous,
                null,
                null,
                istr =>
                {
                    // Out parameters come in declared order: major, minor, patch, text.
                    int iceP_major = istr.readInt();
                    // These reads must follow the order in which the server wrote the values;
                    // swapping any two would misread every value from that point on.
                    int iceP_minor = istr.readInt();
                    int iceP_patch = istr.readInt();
                    string iceP_text = istr.readString();
                    // The struct becomes the task's result, and getVersion unpacks it into its out
                    // parameters.
                    return new Meta_GetVersionResult(iceP_major, iceP_minor, iceP_patch, iceP_text);
                });
        }

        /// <summary>
        /// The returned Task carries no value; it completes when the server has replied, or fails
        /// with the exception.
        /// </summary>
        public System.Threading.Tasks.Task addCallbackAsync(MetaCallbackPrx? cb, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_addCallbackAsync(cb, context, progress, cancel, false);
        }
        private System.Threading.Tasks.Task _iceI_addCallbackAsync(MetaCallbackPrx? iceP_cb, System.Collections.Generic.Dictionary<string, string>? context, System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            iceCheckTwowayOnly(_addCallback_name);
            // object is the result type because the operation returns nothing; Task<object>
            // derives from Task, so it can be returned as the plain Task.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object>(progress, cancel);
            _iceI_addCallback(iceP_cb, context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_addCallback(MetaCallbackPrx? iceP_cb, System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<object>(completed);
            // Normal mode: registering a callback changes server state, so Ice must not resend it
            // once the server may have received it.
            outAsync.invoke(_addCallback_name, Ice.OperationMode.Normal, default(System.Nullable<Ice.FormatType>), context, synchronous,
                ostr =>
                {
                    // The callback proxy is the only argument and is marshaled through
                    // MetaCallbackPrxHelper.write.
                    MetaCallbackPrxHelper.write(ostr, iceP_cb);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch(InvalidCallbackException)
                    {
                        throw;
                    }
                    catch(InvalidSecretException)
                    {
                        throw;
                    }
                    catch(Ice.UserException)
                    {
                    }
                },
                null);
        }

        public System.Threading.Tasks.Task removeCallbackAsync(MetaCallbackPrx? cb, System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_removeCallbackAsync(cb, context, progress, cancel, false);
        }
        /// <summary>
        /// Takes the same steps as _iceI_addCallbackAsync; only the operation name constant
        /// differs.
        /// </summary>
        private System.Threading.Tasks.Task _iceI_removeCallbackAsync(MetaCallbackPrx? iceP_cb, System.Collections.Generic.Dictionary<string, string>? context, System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            iceCheckTwowayOnly(_removeCallback_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object>(progress, cancel);
            _iceI_removeCallback(iceP_cb, context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_removeCallback(MetaCallbackPrx? iceP_cb, System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<object>(completed);
            // Normal mode, as for addCallback, so Ice does not resend the request automatically.
            outAsync.invoke(_removeCallback_name, Ice.OperationMode.Normal, default(System.Nullable<Ice.FormatType>), context, synchronous,
                ostr =>
                {
                    MetaCallbackPrxHelper.write(ostr, iceP_cb);
                },
                ex =>
                {
                    try
                    {
                        throw ex;
                    }
                    catch(InvalidCallbackException)
                    {
                        throw;
                    }
                    catch(InvalidSecretException)
                    {
                        throw;
                    }
                    catch(Ice.UserException)
                    {
                    }
                },
                null);
        }

        /// <summary>
        /// Async form; the task's int comes straight from the reply.
        /// </summary>
        public System.Threading.Tasks.Task<int> getUptimeAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getUptimeAsync(context, progress, cancel, false);
        }
        private System.Threading.Tasks.Task<int> _iceI_getUptimeAsync(System.Collections.Generic.Dictionary<string, string>? context, System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            iceCheckTwowayOnly(_getUptime_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<int>(progress, cancel);
            _iceI_getUptime(context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_getUptime(System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<int>(completed);
            // Idempotent and without an argument writer, since getUptime only reads a value and
            // takes no parameters.
            outAsync.invoke(_getUptime_name, Ice.OperationMode.Idempotent, default(System.Nullable<Ice.FormatType>), context, synchronous,
                null,
                // Murmur.ice declares no exception for this operation.
                null,
                istr => istr.readInt());
        }

        public System.Threading.Tasks.Task<string> getSliceAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getSliceAsync(context, progress, cancel, false);
        }
        private System.Threading.Tasks.Task<string> _iceI_getSliceAsync(System.Collections.Generic.Dictionary<string, string>? context, System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            iceCheckTwowayOnly(_getSlice_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<string>(progress, cancel);
            _iceI_getSlice(context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_getSlice(System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<string>(completed);
            // Same shape as getUptime, except that the reply is read as a string.
            outAsync.invoke(_getSlice_name, Ice.OperationMode.Idempotent, default(System.Nullable<Ice.FormatType>), context, synchronous,
                null,
                // Murmur.ice declares no exception for this operation.
                null,
                istr => istr.readString());
        }

        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> getSliceChecksumsAsync(System.Collections.Generic.Dictionary<string, string>? context = null, System.IProgress<bool>? progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return _iceI_getSliceChecksumsAsync(context, progress, cancel, false);
        }
        /// <summary>
        /// Only the operation name and the reply reader set this apart from getDefaultConf; both
        /// yield string-to-string dictionaries.
        /// </summary>
        private System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> _iceI_getSliceChecksumsAsync(System.Collections.Generic.Dictionary<string, string>? context, System.IProgress<bool>? progress,
            System.Threading.CancellationToken cancel, bool synchronous)
        {
            iceCheckTwowayOnly(_getSliceChecksums_name);
            var completed = new Ice.Internal.OperationTaskCompletionCallback<System.Collections.Generic.Dictionary<string, string>>(progress, cancel);
            _iceI_getSliceChecksums(context, synchronous, completed);
            return completed.Task;
        }
        private void _iceI_getSliceChecksums(System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            var outAsync = getOutgoingAsync<System.Collections.Generic.Dictionary<string, string>>(completed);
            outAsync.invoke(_getSliceChecksums_name, Ice.OperationMode.Idempotent, default(System.Nullable<Ice.FormatType>), context, synchronous,
                null,
                // Murmur.ice declares no exception for this operation.
                null,
                // Ice::SliceChecksumDict is a dictionary<string, string>, so ConfigMapHelper reads it,
                // as the skeleton writes it.
                istr => ConfigMapHelper.read(istr));
        }
        /// <summary>
        /// Parses proxyString with the communicator and wraps the result without contacting the
        /// server, so a wrong identity or type shows up only on the first call.
        /// </summary>
        public static MetaPrx createProxy(Ice.Communicator communicator, string proxyString)
        {
            return new MetaPrxHelper(Ice.ObjectPrxHelper.createProxy(communicator, proxyString));
        }
        public static MetaPrx checkedCast(Ice.ObjectPrx proxy, System.Collections.Generic.Dictionary<string, string> context = null)
        {
            // Costs a remote ice_isA round trip. Returns null when the proxy is null or the target
            // does not implement Meta.
            return proxy is not null && proxy.ice_isA(ice_staticId(), context) ? new MetaPrxHelper(proxy) : null;
        }
        /// <summary>
        /// Switches to the named facet first and then runs the same ice_isA check; a null proxy
        /// returns null before ice_facet is called.
        /// </summary>
        public static MetaPrx checkedCast(Ice.ObjectPrx proxy, string facet, System.Collections.Generic.Dictionary<string, string> context = null)
        {
            if(proxy != null)
            {
                Ice.ObjectPrx prx = proxy.ice_facet(facet);
                return checkedCast(prx, context);
            }
            else
                return null;
        }
        /// <summary>
        /// Awaits ice_isA without blocking. ConfigureAwait(false) lets the continuation run on any
        /// thread instead of the caller's context, and a false answer yields null.
        /// </summary>
        public static async System.Threading.Tasks.Task<MetaPrx> checkedCastAsync(Ice.ObjectPrx proxy, System.Collections.Generic.Dictionary<string, string> context = null, System.IProgress<bool> progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return await proxy.ice_isAAsync(ice_staticId(), context, progress, cancel).ConfigureAwait(false) ? new MetaPrxHelper(proxy) : null;
        }
        /// <summary>
        /// Facet form: builds the facet proxy and returns the other overload's task without
        /// awaiting it.
        /// </summary>
        public static System.Threading.Tasks.Task<MetaPrx> checkedCastAsync(Ice.ObjectPrx proxy, string facet, System.Collections.Generic.Dictionary<string, string> context = null, System.IProgress<bool> progress = null,
            System.Threading.CancellationToken cancel = new System.Threading.CancellationToken())
        {
            return checkedCastAsync(proxy.ice_facet(facet), context, progress, cancel);
        }
        /// <summary>
        /// Makes no remote check and wraps any non-null proxy, so a proxy to something other than
        /// Meta fails only when an operation is invoked. The attribute tells nullable analysis that
        /// a non-null input gives a non-null result.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static MetaPrx uncheckedCast(Ice.ObjectPrx proxy)
        {
            return proxy is not null ? new MetaPrxHelper(proxy) : null;
        }
        /// <summary>
        /// Facet form of the unchecked cast: it changes the facet, then wraps the result with no
        /// remote call.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static MetaPrx uncheckedCast(Ice.ObjectPrx proxy, string facet)
        {
            if(proxy != null)
            {
                Ice.ObjectPrx prx = proxy.ice_facet(facet);
                return new MetaPrxHelper(prx);
            }
            else
                return null;
        }
        /// <summary>
        /// The type id that checkedCast sends to ice_isA; it must match the id the server's object
        /// reports, or every checked cast yields null.
        /// </summary>
        public static string ice_staticId()
        {
            return "::Murmur::Meta";
        }
        /// <summary>
        /// Writes the proxy to the stream; read below is its inverse.
        /// </summary>
        public static void write(Ice.OutputStream ostr, MetaPrx v)
        {
            ostr.writeProxy(v);
        }
        /// <summary>
        /// A null proxy on the stream gives null rather than a wrapper around nothing.
        /// </summary>
        public static MetaPrx read(Ice.InputStream istr)
        {
            Ice.ObjectPrx proxy = istr.readProxy();
            return proxy is not null ? new MetaPrxHelper(proxy) : null;
        }
        /// <summary>
        /// Lets the base class build a copy of this proxy from a changed reference while keeping
        /// the MetaPrxHelper type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Ice.ObjectPrxHelperBase iceNewInstance(Ice.Internal.Reference reference)
        {
            return new MetaPrxHelper(reference);
        }
        /// <summary>
        /// Private, so instances come only from createProxy, the casts, read and iceNewInstance.
        /// </summary>
        private MetaPrxHelper(Ice.ObjectPrx proxy)
            : base(proxy)
        {
        }
        /// <summary>
        /// Builds a proxy from an Ice reference; only iceNewInstance calls it.
        /// </summary>
        private MetaPrxHelper(Ice.Internal.Reference reference)
            : base(reference)
        {
        }
    }
}
