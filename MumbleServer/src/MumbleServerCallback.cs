/*
 * Defines six Ice exception types that add no data to MurmurException beyond their own type ID,
 * client proxy helpers for the ServerCallback and ServerContextCallback interfaces, and three
 * integer constants. Each remote operation follows one path. The public blocking method calls the
 * private ...Async wrapper with synchronous set to true and waits, while the public Async method
 * calls the same wrapper with false. That wrapper creates a task-backed completion callback and
 * hands it to a private method, which marshals the arguments and invokes the named operation as
 * Idempotent. Both helper constructors are private, so outside code gets instances through the
 * static createProxy, checkedCast, uncheckedCast and read members. Each exception writes its own
 * empty slice before delegating to MurmurException and reads back in the same order.
 */
#nullable enable

#pragma warning disable 1591

namespace MumbleServer
{
    /// <summary>
    /// Exception with no data members of its own: an empty slice under its own type ID, then the
    /// MurmurException slice.
    /// </summary>
    [Ice.SliceTypeId("::MumbleServer::InvalidTextureException")]
    public class InvalidTextureException : MumbleServer.MurmurException
    {
        /// <summary>
        /// Returns the same type ID as the SliceTypeId attribute and the slice name written below;
        /// all three strings must match for this exception to be recognised after crossing the
        /// wire.
        /// </summary>
        public override string ice_id() { return "::MumbleServer::InvalidTextureException"; }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(Ice.OutputStream ostr_)
        {
            // Opens this type's slice: -1 means no compact type ID, and false marks it as not the
            // last slice, because the MurmurException slice follows. The type has no members, so
            // the slice is closed at once.
            ostr_.startSlice("::MumbleServer::InvalidTextureException", -1, false);
            ostr_.endSlice();
            // The base slice is written after the derived one; iceReadImpl consumes them in the
            // same most-derived-first order.
            base.iceWriteImpl(ostr_);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(Ice.InputStream istr_)
        {
            // Consumes the empty slice that iceWriteImpl wrote; without this pair the base class
            // would start reading at the wrong slice.
            istr_.startSlice();
            istr_.endSlice();
            // MurmurException then reads its own slice, mirroring the write order.
            base.iceReadImpl(istr_);
        }

        /// <summary>
        /// Takes no arguments because the type declares no fields of its own.
        /// </summary>
        public InvalidTextureException() : base()
        {
        }
    }

    /// <summary>
    /// Exception with no data members of its own: an empty slice under its own type ID, then the
    /// MurmurException slice.
    /// </summary>
    [Ice.SliceTypeId("::MumbleServer::InvalidCallbackException")]
    public class InvalidCallbackException : MumbleServer.MurmurException
    {
        /// <summary>
        /// Must match the SliceTypeId attribute and the slice name written in iceWriteImpl.
        /// </summary>
        public override string ice_id() { return "::MumbleServer::InvalidCallbackException"; }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(Ice.OutputStream ostr_)
        {
            // Empty slice under this type's ID; false marks that the MurmurException slice still
            // follows.
            ostr_.startSlice("::MumbleServer::InvalidCallbackException", -1, false);
            ostr_.endSlice();
            // Base slice last, so the reader sees the most-derived slice first.
            base.iceWriteImpl(ostr_);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(Ice.InputStream istr_)
        {
            // Skips past the empty derived slice so that the base read starts on the
            // MurmurException slice.
            istr_.startSlice();
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        public InvalidCallbackException() : base()
        {
        }
    }

    /// <summary>
    /// Exception with no data members of its own: an empty slice under its own type ID, then the
    /// MurmurException slice.
    /// </summary>
    [Ice.SliceTypeId("::MumbleServer::InvalidSecretException")]
    public class InvalidSecretException : MumbleServer.MurmurException
    {
        /// <summary>
        /// Must match the SliceTypeId attribute and the slice name written in iceWriteImpl.
        /// </summary>
        public override string ice_id() { return "::MumbleServer::InvalidSecretException"; }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(Ice.OutputStream ostr_)
        {
            // No compact ID (-1) and not the last slice (false); nothing is written between start
            // and end.
            ostr_.startSlice("::MumbleServer::InvalidSecretException", -1, false);
            ostr_.endSlice();
            base.iceWriteImpl(ostr_);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(Ice.InputStream istr_)
        {
            // Same order as the write side: the derived empty slice first, then the base.
            istr_.startSlice();
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        public InvalidSecretException() : base()
        {
        }
    }

    /// <summary>
    /// Exception with no data members of its own: an empty slice under its own type ID, then the
    /// MurmurException slice.
    /// </summary>
    [Ice.SliceTypeId("::MumbleServer::NestingLimitException")]
    public class NestingLimitException : MumbleServer.MurmurException
    {
        /// <summary>
        /// Must match the SliceTypeId attribute and the slice name written in iceWriteImpl.
        /// </summary>
        public override string ice_id() { return "::MumbleServer::NestingLimitException"; }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(Ice.OutputStream ostr_)
        {
            // An empty derived slice; the MurmurException slice follows, hence false for the last
            // flag.
            ostr_.startSlice("::MumbleServer::NestingLimitException", -1, false);
            ostr_.endSlice();
            base.iceWriteImpl(ostr_);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(Ice.InputStream istr_)
        {
            // Reads the empty derived slice before handing the stream to the base class.
            istr_.startSlice();
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        public NestingLimitException() : base()
        {
        }
    }

    /// <summary>
    /// Exception with no data members of its own: an empty slice under its own type ID, then the
    /// MurmurException slice.
    /// </summary>
    [Ice.SliceTypeId("::MumbleServer::WriteOnlyException")]
    public class WriteOnlyException : MumbleServer.MurmurException
    {
        /// <summary>
        /// Must match the SliceTypeId attribute and the slice name written in iceWriteImpl.
        /// </summary>
        public override string ice_id() { return "::MumbleServer::WriteOnlyException"; }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(Ice.OutputStream ostr_)
        {
            // Empty slice with no compact ID; the base slice comes next.
            ostr_.startSlice("::MumbleServer::WriteOnlyException", -1, false);
            ostr_.endSlice();
            base.iceWriteImpl(ostr_);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(Ice.InputStream istr_)
        {
            // Mirrors iceWriteImpl: the derived slice first, then the MurmurException slice.
            istr_.startSlice();
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        public WriteOnlyException() : base()
        {
        }
    }

    /// <summary>
    /// Exception with no data members of its own: an empty slice under its own type ID, then the
    /// MurmurException slice.
    /// </summary>
    [Ice.SliceTypeId("::MumbleServer::InvalidInputDataException")]
    public class InvalidInputDataException : MumbleServer.MurmurException
    {
        /// <summary>
        /// Must match the SliceTypeId attribute and the slice name written in iceWriteImpl.
        /// </summary>
        public override string ice_id() { return "::MumbleServer::InvalidInputDataException"; }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(Ice.OutputStream ostr_)
        {
            // Empty slice with no compact ID; the base slice comes next.
            ostr_.startSlice("::MumbleServer::InvalidInputDataException", -1, false);
            ostr_.endSlice();
            base.iceWriteImpl(ostr_);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(Ice.InputStream istr_)
        {
            // Mirrors iceWriteImpl: the derived slice first, then the MurmurException slice.
            istr_.startSlice();
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        public InvalidInputDataException() : base()
        {
        }
    }

    /// <summary>
    /// Client-side proxy for ServerCallback. Every operation sends one User or Channel struct, plus
    /// a TextMessage for userTextMessage, and returns no value.
    /// </summary>
    public sealed class ServerCallbackPrxHelper : Ice.ObjectPrxHelperBase, ServerCallbackPrx
    {
        /// <summary>
        /// Operation name sent on the wire. It must match the name the receiving servant dispatches
        /// on, so changing this string breaks the call even if the C# method name stays the same.
        /// </summary>
        private const string _userConnected_name = "userConnected";

        /// <summary>
        /// Blocking form: it runs the shared path with synchronous set to true and waits for the
        /// task.
        /// </summary>
        public void userConnected(MumbleServer.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // Wait() blocks this thread until the invocation finishes. With
                // CancellationToken.None and a null progress, the call cannot be cancelled from
                // here and reports no progress.
                _iceI_userConnectedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                // Wait() wraps failures in AggregateException, so rethrowing the inner exception
                // lets callers catch the Ice or local exception type directly.
                throw ex.InnerException!;
            }
        }

        /// <summary>
        /// Non-blocking form: the returned task completes when the invocation finishes. progress
        /// and cancel go to the completion callback rather than being used here.
        /// </summary>
        public global::System.Threading.Tasks.Task userConnectedAsync(MumbleServer.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default)
        {
            // Passing false for synchronous is the only difference from the blocking form.
            return _iceI_userConnectedAsync(state, context, progress, cancel, false);
        }

        /// <summary>
        /// Shared by both public forms: the completion callback holds the task, and the private
        /// method below completes it when the reply or a failure arrives.
        /// </summary>
        private global::System.Threading.Tasks.Task _iceI_userConnectedAsync(MumbleServer.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous)
        {
            // The result type is object? because the operation returns nothing, so the task
            // carries no value.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_userConnected(iceP_state, context, synchronous, completed);
            // The task is returned after the invocation has started, so it may already be
            // complete.
            return completed.Task;
        }

        private void _iceI_userConnected(MumbleServer.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent mode tells the Ice runtime that repeating the call is harmless, which
            // lets it retry automatically after some connection failures. A receiver may therefore
            // see the same state more than once.
            getOutgoingAsync<object?>(completed).invoke(_userConnected_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                // The lambda runs when the request is encoded; the single User struct is the whole
                // parameter payload.
                MumbleServer.User.ice_write(ostr, iceP_state);
            }, null);
        }

        /// <summary>
        /// Wire name for the disconnect notification; it must match the receiver's operation name.
        /// </summary>
        private const string _userDisconnected_name = "userDisconnected";

        public void userDisconnected(MumbleServer.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // Same blocking pattern as userConnected: synchronous set to true, no progress, no
                // cancellation.
                _iceI_userDisconnectedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                // Unwraps AggregateException so the caller sees the underlying exception type.
                throw ex.InnerException!;
            }
        }

        public global::System.Threading.Tasks.Task userDisconnectedAsync(MumbleServer.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default)
        {
            return _iceI_userDisconnectedAsync(state, context, progress, cancel, false);
        }

        private global::System.Threading.Tasks.Task _iceI_userDisconnectedAsync(MumbleServer.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous)
        {
            // The completion callback ties progress and cancel to the returned task.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_userDisconnected(iceP_state, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_userDisconnected(MumbleServer.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent as well, so an automatic retry may deliver the same disconnect twice.
            getOutgoingAsync<object?>(completed).invoke(_userDisconnected_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                // Only the User struct is sent, in the same encoding as userConnected.
                MumbleServer.User.ice_write(ostr, iceP_state);
            }, null);
        }

        /// <summary>
        /// Wire name for the state-change notification.
        /// </summary>
        private const string _userStateChanged_name = "userStateChanged";

        public void userStateChanged(MumbleServer.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // Blocks until the call completes, the same as the other blocking forms.
                _iceI_userStateChangedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                // Rethrows the inner exception instead of the AggregateException wrapper.
                throw ex.InnerException!;
            }
        }

        public global::System.Threading.Tasks.Task userStateChangedAsync(MumbleServer.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default)
        {
            return _iceI_userStateChangedAsync(state, context, progress, cancel, false);
        }

        private global::System.Threading.Tasks.Task _iceI_userStateChangedAsync(MumbleServer.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous)
        {
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_userStateChanged(iceP_state, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_userStateChanged(MumbleServer.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent invocation carrying one User struct.
            getOutgoingAsync<object?>(completed).invoke(_userStateChanged_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                MumbleServer.User.ice_write(ostr, iceP_state);
            }, null);
        }

        /// <summary>
        /// Wire name for the text-message notification, which has two parameters.
        /// </summary>
        private const string _userTextMessage_name = "userTextMessage";

        public void userTextMessage(MumbleServer.User state, MumbleServer.TextMessage message, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // Forwards both state and message, then blocks on the task.
                _iceI_userTextMessageAsync(state, message, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                // Rethrows the inner exception so the caller sees the original type.
                throw ex.InnerException!;
            }
        }

        public global::System.Threading.Tasks.Task userTextMessageAsync(MumbleServer.User state, MumbleServer.TextMessage message, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default)
        {
            return _iceI_userTextMessageAsync(state, message, context, progress, cancel, false);
        }

        private global::System.Threading.Tasks.Task _iceI_userTextMessageAsync(MumbleServer.User iceP_state, MumbleServer.TextMessage iceP_message, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous)
        {
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            // Passes both structs through to the marshalling method in declaration order.
            _iceI_userTextMessage(iceP_state, iceP_message, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_userTextMessage(MumbleServer.User iceP_state, MumbleServer.TextMessage iceP_message, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            getOutgoingAsync<object?>(completed).invoke(_userTextMessage_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                // Parameters are written in declaration order, User then TextMessage. The receiver
                // decodes them in the same order, so swapping these two writes would corrupt both
                // values.
                MumbleServer.User.ice_write(ostr, iceP_state);
                MumbleServer.TextMessage.ice_write(ostr, iceP_message);
            }, null);
        }

        /// <summary>
        /// Wire name for the channel-creation notification; the channel operations send a Channel
        /// struct where the user operations send a User.
        /// </summary>
        private const string _channelCreated_name = "channelCreated";

        public void channelCreated(MumbleServer.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // Blocking form, with the same wait-and-unwrap pattern as the user operations.
                _iceI_channelCreatedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                // Rethrows the inner exception of the AggregateException.
                throw ex.InnerException!;
            }
        }

        public global::System.Threading.Tasks.Task channelCreatedAsync(MumbleServer.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default)
        {
            return _iceI_channelCreatedAsync(state, context, progress, cancel, false);
        }

        private global::System.Threading.Tasks.Task _iceI_channelCreatedAsync(MumbleServer.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous)
        {
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_channelCreated(iceP_state, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_channelCreated(MumbleServer.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            getOutgoingAsync<object?>(completed).invoke(_channelCreated_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                // A single Channel struct forms the whole payload.
                MumbleServer.Channel.ice_write(ostr, iceP_state);
            }, null);
        }

        /// <summary>
        /// Wire name for the channel-removal notification.
        /// </summary>
        private const string _channelRemoved_name = "channelRemoved";

        public void channelRemoved(MumbleServer.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // Blocks until the removal notification completes or fails.
                _iceI_channelRemovedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                throw ex.InnerException!;
            }
        }

        public global::System.Threading.Tasks.Task channelRemovedAsync(MumbleServer.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default)
        {
            return _iceI_channelRemovedAsync(state, context, progress, cancel, false);
        }

        private global::System.Threading.Tasks.Task _iceI_channelRemovedAsync(MumbleServer.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous)
        {
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_channelRemoved(iceP_state, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_channelRemoved(MumbleServer.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            getOutgoingAsync<object?>(completed).invoke(_channelRemoved_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                // A single Channel struct, encoded as in channelCreated.
                MumbleServer.Channel.ice_write(ostr, iceP_state);
            }, null);
        }

        /// <summary>
        /// Wire name for the channel state-change notification.
        /// </summary>
        private const string _channelStateChanged_name = "channelStateChanged";

        public void channelStateChanged(MumbleServer.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // Blocks until the call completes.
                _iceI_channelStateChangedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                // Rethrows the inner exception.
                throw ex.InnerException!;
            }
        }

        public global::System.Threading.Tasks.Task channelStateChangedAsync(MumbleServer.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default)
        {
            return _iceI_channelStateChangedAsync(state, context, progress, cancel, false);
        }

        private global::System.Threading.Tasks.Task _iceI_channelStateChangedAsync(MumbleServer.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous)
        {
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_channelStateChanged(iceP_state, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_channelStateChanged(MumbleServer.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            getOutgoingAsync<object?>(completed).invoke(_channelStateChanged_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                // A single Channel struct, marked Idempotent like every other operation here.
                MumbleServer.Channel.ice_write(ostr, iceP_state);
            }, null);
        }

        /// <summary>
        /// Parses proxyString with the communicator and wraps the result without contacting the
        /// target, so the interface is not verified.
        /// </summary>
        public static MumbleServer.ServerCallbackPrx? createProxy(Ice.Communicator communicator, string proxyString) =>
            new ServerCallbackPrxHelper(Ice.ObjectPrxHelper.createProxy(communicator, proxyString));

        /// <summary>
        /// Makes a blocking remote ice_isA call. It returns null when proxy is null or the target
        /// does not report ::MumbleServer::ServerCallback, and otherwise wraps the same proxy.
        /// </summary>
        public static MumbleServer.ServerCallbackPrx? checkedCast(Ice.ObjectPrx? proxy, global::System.Collections.Generic.Dictionary<string, string>? context = null) =>
            proxy != null && proxy.ice_isA(ice_staticId(), context) ? new ServerCallbackPrxHelper(proxy) : null;

        /// <summary>
        /// Switches to the named facet first, then checks as above. A null proxy stays null through
        /// ?. and yields null.
        /// </summary>
        public static MumbleServer.ServerCallbackPrx? checkedCast(Ice.ObjectPrx? proxy, string facet, global::System.Collections.Generic.Dictionary<string, string>? context = null) =>
            checkedCast(proxy?.ice_facet(facet), context);

        /// <summary>
        /// Awaits ice_isAAsync with ConfigureAwait(false), so the continuation does not return to
        /// the caller's synchronization context. It wraps the proxy when the check succeeds and
        /// returns null when it fails.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<MumbleServer.ServerCallbackPrx?> checkedCastAsync(Ice.ObjectPrx? proxy, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default) =>
            await proxy.ice_isAAsync(ice_staticId(), context, progress, cancel).ConfigureAwait(false) ? new ServerCallbackPrxHelper(proxy) : null;

        /// <summary>
        /// Facet variant: it derives the facet proxy, then returns the task of the check above
        /// directly.
        /// </summary>
        public static global::System.Threading.Tasks.Task<MumbleServer.ServerCallbackPrx?> checkedCastAsync(Ice.ObjectPrx? proxy, string facet, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default) =>
            checkedCastAsync(proxy.ice_facet(facet), context, progress, cancel);

        /// <summary>
        /// No remote call: any non-null proxy is wrapped as is, so a target of the wrong type is
        /// not detected here. The attribute tells nullable analysis that a non-null input gives a
        /// non-null result.
        /// </summary>
        [return:global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static MumbleServer.ServerCallbackPrx? uncheckedCast(Ice.ObjectPrx? proxy) => 
            proxy != null ? new ServerCallbackPrxHelper(proxy) : null;

        /// <summary>
        /// Applies the facet and wraps without checking; a null proxy gives null.
        /// </summary>
        [return:global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static MumbleServer.ServerCallbackPrx? uncheckedCast(Ice.ObjectPrx? proxy, string facet) => 
            uncheckedCast(proxy?.ice_facet(facet));

        /// <summary>Returns the Slice type ID of the interface supported by this object.</summary>
        /// <returns>The Slice type ID of the interface supported by this object.</returns>
        public static new string ice_staticId() => "::MumbleServer::ServerCallback";

        /// <summary>
        /// Encodes the proxy into the stream; read turns it back into this helper type.
        /// </summary>
        public static void write(Ice.OutputStream ostr, MumbleServer.ServerCallbackPrx v) => ostr.writeProxy(v);

        /// <summary>Extracts a proxy from the stream and returns the proxy.</summary>
        /// <param name="istr">The input stream to read the proxy from.</param>
        /// <returns>The extracted proxy.</returns>
        public static MumbleServer.ServerCallbackPrx? read(Ice.InputStream istr)
        {
            // readProxy yields a plain proxy, or null when the stream holds a null proxy. In that
            // case null is returned instead of a wrapper.
            var proxy = istr.readProxy();
            return proxy != null ? new ServerCallbackPrxHelper(proxy) : null;
        }

        /// <summary>
        /// Lets the base class build new proxies from a Reference that stay ServerCallbackPrxHelper
        /// instances rather than plain object proxies.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Ice.ObjectPrxHelperBase iceNewInstance(Ice.Internal.Reference reference) => new ServerCallbackPrxHelper(reference);

        /// <summary>
        /// Wraps an existing proxy; the static cast, create and read members reach it.
        /// </summary>
        private ServerCallbackPrxHelper(Ice.ObjectPrx proxy) : base(proxy)
        {
        }

        /// <summary>
        /// Builds the helper from a raw Reference; iceNewInstance calls this constructor.
        /// </summary>
        private ServerCallbackPrxHelper(Ice.Internal.Reference reference) : base(reference)
        {
        }
    }
}

namespace MumbleServer
{
    /// <summary>
    /// Holds a single constant and cannot be instantiated directly, so it is read as
    /// ContextServer.value.
    /// </summary>
    public abstract class ContextServer
    {
        /// <summary>
        /// 1 is the lowest of the three context values, which are 1, 2 and 4.
        /// </summary>
        public const int value = (int)1;
    }
}

namespace MumbleServer
{
    /// <summary>
    /// Constant holder like ContextServer, read as ContextChannel.value.
    /// </summary>
    public abstract class ContextChannel
    {
        /// <summary>
        /// 2, 1 and 4 are distinct powers of two, so no two of these constants share a bit; for
        /// example 2 | 4 = 6 and 1 | 2 = 3.
        /// </summary>
        public const int value = (int)2;
    }
}

namespace MumbleServer
{
    /// <summary>
    /// Constant holder like ContextServer, read as ContextUser.value.
    /// </summary>
    public abstract class ContextUser
    {
        /// <summary>
        /// 4 is the highest of the three; together with 1 and 2 it fills the low three bits, so
        /// OR-ing all three gives 7.
        /// </summary>
        public const int value = (int)4;
    }
}

namespace MumbleServer
{

    /// <summary>
    /// Client-side proxy for ServerContextCallback. Its single operation, contextAction, uses the
    /// same blocking, async and invoke path as ServerCallbackPrxHelper.
    /// </summary>
    public sealed class ServerContextCallbackPrxHelper : Ice.ObjectPrxHelperBase, ServerContextCallbackPrx
    {
        /// <summary>
        /// Wire name of the only operation; it must match the receiver's dispatch name.
        /// </summary>
        private const string _contextAction_name = "contextAction";

        /// <summary>
        /// Blocking form: four parameters plus an optional per-call context dictionary.
        /// </summary>
        public void contextAction(string action, MumbleServer.User usr, int session, int channelid, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // Runs the shared path with synchronous set to true and waits; it cannot be
                // cancelled and reports no progress.
                _iceI_contextActionAsync(action, usr, session, channelid, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                // Unwraps AggregateException so the caller sees the original exception type.
                throw ex.InnerException!;
            }
        }

        /// <summary>
        /// Non-blocking form; the returned task completes when the invocation finishes.
        /// </summary>
        public global::System.Threading.Tasks.Task contextActionAsync(string action, MumbleServer.User usr, int session, int channelid, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default)
        {
            // Differs from the blocking form only in passing false for synchronous.
            return _iceI_contextActionAsync(action, usr, session, channelid, context, progress, cancel, false);
        }

        private global::System.Threading.Tasks.Task _iceI_contextActionAsync(string iceP_action, MumbleServer.User iceP_usr, int iceP_session, int iceP_channelid, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous)
        {
            // object? because contextAction returns nothing.
            var completed = new Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            // Passes all four parameters through in declaration order.
            _iceI_contextAction(iceP_action, iceP_usr, iceP_session, iceP_channelid, context, synchronous, completed);
            return completed.Task;
        }

        private void _iceI_contextAction(string iceP_action, MumbleServer.User iceP_usr, int iceP_session, int iceP_channelid, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent, so the runtime may resend the action after some connection failures, and
            // a receiver may see it twice.
            getOutgoingAsync<object?>(completed).invoke(_contextAction_name, Ice.OperationMode.Idempotent, null, context, synchronous, ostr =>
            {
                // Wire order is the action string, the User struct, the session int and the
                // channelid int. The receiver decodes in exactly this order, so these four writes
                // must not be reordered.
                ostr.writeString(iceP_action);
                MumbleServer.User.ice_write(ostr, iceP_usr);
                ostr.writeInt(iceP_session);
                ostr.writeInt(iceP_channelid);
            }, null);
        }

        /// <summary>
        /// Parses the string into a proxy and wraps it without checking the remote type.
        /// </summary>
        public static MumbleServer.ServerContextCallbackPrx? createProxy(Ice.Communicator communicator, string proxyString) =>
            new ServerContextCallbackPrxHelper(Ice.ObjectPrxHelper.createProxy(communicator, proxyString));

        /// <summary>
        /// Blocking ice_isA check against ::MumbleServer::ServerContextCallback; returns null when
        /// proxy is null or the check fails.
        /// </summary>
        public static MumbleServer.ServerContextCallbackPrx? checkedCast(Ice.ObjectPrx? proxy, global::System.Collections.Generic.Dictionary<string, string>? context = null) =>
            proxy != null && proxy.ice_isA(ice_staticId(), context) ? new ServerContextCallbackPrxHelper(proxy) : null;

        /// <summary>
        /// Selects the facet, then runs the same check; a null proxy gives null.
        /// </summary>
        public static MumbleServer.ServerContextCallbackPrx? checkedCast(Ice.ObjectPrx? proxy, string facet, global::System.Collections.Generic.Dictionary<string, string>? context = null) =>
            checkedCast(proxy?.ice_facet(facet), context);

        /// <summary>
        /// Awaits the remote type check without returning to the caller's synchronization context,
        /// then wraps the proxy or returns null.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<MumbleServer.ServerContextCallbackPrx?> checkedCastAsync(Ice.ObjectPrx? proxy, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default) =>
            await proxy.ice_isAAsync(ice_staticId(), context, progress, cancel).ConfigureAwait(false) ? new ServerContextCallbackPrxHelper(proxy) : null;

        /// <summary>
        /// Derives the facet proxy and returns the asynchronous check's task directly.
        /// </summary>
        public static global::System.Threading.Tasks.Task<MumbleServer.ServerContextCallbackPrx?> checkedCastAsync(Ice.ObjectPrx? proxy, string facet, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default) =>
            checkedCastAsync(proxy.ice_facet(facet), context, progress, cancel);

        /// <summary>
        /// Wraps any non-null proxy with no remote call, so a target of the wrong type is not
        /// detected here.
        /// </summary>
        [return:global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static MumbleServer.ServerContextCallbackPrx? uncheckedCast(Ice.ObjectPrx? proxy) => 
            proxy != null ? new ServerContextCallbackPrxHelper(proxy) : null;

        /// <summary>
        /// Facet variant of uncheckedCast; null stays null.
        /// </summary>
        [return:global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static MumbleServer.ServerContextCallbackPrx? uncheckedCast(Ice.ObjectPrx? proxy, string facet) => 
            uncheckedCast(proxy?.ice_facet(facet));

        /// <summary>Returns the Slice type ID of the interface supported by this object.</summary>
        /// <returns>The Slice type ID of the interface supported by this object.</returns>
        public static new string ice_staticId() => "::MumbleServer::ServerContextCallback";

        /// <summary>
        /// Writes the proxy to the stream; read below restores it as this helper type.
        /// </summary>
        public static void write(Ice.OutputStream ostr, MumbleServer.ServerContextCallbackPrx v) => ostr.writeProxy(v);

        /// <summary>Extracts a proxy from the stream and returns the proxy.</summary>
        /// <param name="istr">The input stream to read the proxy from.</param>
        /// <returns>The extracted proxy.</returns>
        public static MumbleServer.ServerContextCallbackPrx? read(Ice.InputStream istr)
        {
            // A null proxy read from the stream is returned as null rather than wrapped.
            var proxy = istr.readProxy();
            return proxy != null ? new ServerContextCallbackPrxHelper(proxy) : null;
        }

        /// <summary>
        /// Keeps proxies that the base class derives from a Reference typed as
        /// ServerContextCallbackPrxHelper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Ice.ObjectPrxHelperBase iceNewInstance(Ice.Internal.Reference reference) => new ServerContextCallbackPrxHelper(reference);

        /// <summary>
        /// Private; the static factories and read reach it.
        /// </summary>
        private ServerContextCallbackPrxHelper(Ice.ObjectPrx proxy) : base(proxy)
        {
        }

        /// <summary>
        /// Private; iceNewInstance uses it to build from a Reference.
        /// </summary>
        private ServerContextCallbackPrxHelper(Ice.Internal.Reference reference) : base(reference)
        {
        }
    }
}
#pragma warning restore 1591
