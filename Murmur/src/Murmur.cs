namespace Murmur
{
    /// <summary>
    /// Exception that carries no data members of its own. On the wire it is known only by this type
    /// id, which the receiving side maps back to this class. The id here, the one returned by
    /// ice_id and the one passed to startSlice must stay identical, or the peer cannot match the
    /// exception to this class.
    /// </summary>
    [global::Ice.SliceTypeId("::Murmur::InvalidTextureException")]
    public class InvalidTextureException : Murmur.MurmurException
    {
        /// <returns>::Murmur::InvalidTextureException.</returns>
        public override string ice_id()
        {
            // Must equal the SliceTypeId attribute and the id written in iceWriteImpl.
            return "::Murmur::InvalidTextureException";
        }
        #region Slice data members

        /// <summary>Writes the current Slice class to the stream without the preserved slice data.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(global::Ice.OutputStream ostr_)
        {
            // Slices are written from most derived to least derived, so this type's slice comes
            // first. -1 means no compact id, so the full string id is sent. false marks this as
            // not the last slice, because base.iceWriteImpl writes another one right after.
            ostr_.startSlice("::Murmur::InvalidTextureException", -1, false);
            // The slice is closed with nothing inside because this type declares no members. It
            // still carries the type id that identifies the exception.
            ostr_.endSlice();
            // Must come after this type's slice. Reversing the calls would change the layout that
            // iceReadImpl expects to consume.
            base.iceWriteImpl(ostr_);
        }

        /// <summary>Reads the current Slice class from the stream without preserving any unknown slice.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(global::Ice.InputStream istr_)
        {
            // Reads mirror the write order exactly: first this type's slice, then the base's.
            // Changing the order on one side only would leave reader and writer out of step.
            istr_.startSlice();
            // Nothing sits between start and end, matching the empty slice that iceWriteImpl
            // wrote.
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor, so an instance can be created before iceReadImpl fills it
        /// from the stream.
        /// </summary>
        public InvalidTextureException() : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Member-less exception with the same wire layout as InvalidTextureException. Only the type id
    /// differs, and the same id must appear in the attribute, in ice_id and in startSlice.
    /// </summary>
    [global::Ice.SliceTypeId("::Murmur::InvalidCallbackException")]
    public class InvalidCallbackException : Murmur.MurmurException
    {
        /// <returns>::Murmur::InvalidCallbackException.</returns>
        public override string ice_id()
        {
            return "::Murmur::InvalidCallbackException";
        }
        #region Slice data members

        /// <summary>Writes the current Slice class to the stream without the preserved slice data.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(global::Ice.OutputStream ostr_)
        {
            // Written first with -1 (no compact id) and false (a base slice follows), then the
            // base writes its slice.
            ostr_.startSlice("::Murmur::InvalidCallbackException", -1, false);
            ostr_.endSlice();
            base.iceWriteImpl(ostr_);
        }

        /// <summary>Reads the current Slice class from the stream without preserving any unknown slice.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(global::Ice.InputStream istr_)
        {
            istr_.startSlice();
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        #endregion

        #region Constructors

        public InvalidCallbackException() : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Member-less exception identified on the wire solely by its type id. The three copies of that
    /// id must stay in step.
    /// </summary>
    [global::Ice.SliceTypeId("::Murmur::InvalidSecretException")]
    public class InvalidSecretException : Murmur.MurmurException
    {
        /// <returns>::Murmur::InvalidSecretException.</returns>
        public override string ice_id()
        {
            return "::Murmur::InvalidSecretException";
        }
        #region Slice data members

        /// <summary>Writes the current Slice class to the stream without the preserved slice data.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(global::Ice.OutputStream ostr_)
        {
            ostr_.startSlice("::Murmur::InvalidSecretException", -1, false);
            ostr_.endSlice();
            base.iceWriteImpl(ostr_);
        }

        /// <summary>Reads the current Slice class from the stream without preserving any unknown slice.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(global::Ice.InputStream istr_)
        {
            istr_.startSlice();
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        #endregion

        #region Constructors

        public InvalidSecretException() : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Member-less exception. The receiver can tell it apart from its siblings only through the
    /// type id below.
    /// </summary>
    [global::Ice.SliceTypeId("::Murmur::NestingLimitException")]
    public class NestingLimitException : Murmur.MurmurException
    {
        /// <returns>::Murmur::NestingLimitException.</returns>
        public override string ice_id()
        {
            return "::Murmur::NestingLimitException";
        }
        #region Slice data members

        /// <summary>Writes the current Slice class to the stream without the preserved slice data.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(global::Ice.OutputStream ostr_)
        {
            ostr_.startSlice("::Murmur::NestingLimitException", -1, false);
            ostr_.endSlice();
            base.iceWriteImpl(ostr_);
        }

        /// <summary>Reads the current Slice class from the stream without preserving any unknown slice.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(global::Ice.InputStream istr_)
        {
            istr_.startSlice();
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        #endregion

        #region Constructors

        public NestingLimitException() : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Member-less exception. Write and read orders match the other exceptions in this file: own
    /// empty slice first, then the base.
    /// </summary>
    [global::Ice.SliceTypeId("::Murmur::WriteOnlyException")]
    public class WriteOnlyException : Murmur.MurmurException
    {
        /// <returns>::Murmur::WriteOnlyException.</returns>
        public override string ice_id()
        {
            return "::Murmur::WriteOnlyException";
        }
        #region Slice data members

        /// <summary>Writes the current Slice class to the stream without the preserved slice data.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(global::Ice.OutputStream ostr_)
        {
            ostr_.startSlice("::Murmur::WriteOnlyException", -1, false);
            ostr_.endSlice();
            base.iceWriteImpl(ostr_);
        }

        /// <summary>Reads the current Slice class from the stream without preserving any unknown slice.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(global::Ice.InputStream istr_)
        {
            istr_.startSlice();
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        #endregion

        #region Constructors

        public WriteOnlyException() : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Member-less exception with the same one-empty-slice-then-base layout as the others.
    /// </summary>
    [global::Ice.SliceTypeId("::Murmur::InvalidInputDataException")]
    public class InvalidInputDataException : Murmur.MurmurException
    {
        /// <returns>::Murmur::InvalidInputDataException.</returns>
        public override string ice_id()
        {
            return "::Murmur::InvalidInputDataException";
        }
        #region Slice data members

        /// <summary>Writes the current Slice class to the stream without the preserved slice data.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceWriteImpl(global::Ice.OutputStream ostr_)
        {
            ostr_.startSlice("::Murmur::InvalidInputDataException", -1, false);
            ostr_.endSlice();
            base.iceWriteImpl(ostr_);
        }

        /// <summary>Reads the current Slice class from the stream without preserving any unknown slice.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void iceReadImpl(global::Ice.InputStream istr_)
        {
            istr_.startSlice();
            istr_.endSlice();
            base.iceReadImpl(istr_);
        }

        #endregion

        #region Constructors

        public InvalidInputDataException() : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Proxy to a remote listener for server events. Every operation has a blocking form and an
    /// Async form, and both send the same request. The optional context map travels with that
    /// single request. When it is null, the proxy's own context is used instead.
    /// </summary>
    public interface ServerCallbackPrx : global::Ice.ObjectPrx
    {
        /// <summary>
        /// Called when a user connects to the server. Signal may set additional state data.
        /// </summary>
        /// <param name="state">The state of the user who connected.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        void userConnected(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Called when a user disconnects from the server.
        /// </summary>
        /// <param name="state">The state of the user who disconnected.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        void userDisconnected(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Called when a users state changes.
        /// </summary>
        /// <param name="state">The new user state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        void userStateChanged(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Called when a user sends a text message.
        /// </summary>
        /// <param name="state">The user state who sent the message.</param>
        /// <param name="message">The message.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        void userTextMessage(Murmur.User state, Murmur.TextMessage message, global::System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Called when a channel is created.
        /// </summary>
        /// <param name="state">The new channel state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        void channelCreated(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="state">The old channel state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        void channelRemoved(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Called when a channel state changes.
        /// </summary>
        /// <param name="state">The new state of the channel.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        void channelStateChanged(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// Called when a user connects to the server. Signal may set additional state data.
        /// </summary>
        /// <param name="state">The state of the user who connected.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        global::System.Threading.Tasks.Task userConnectedAsync(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Called when a user disconnects from the server.
        /// </summary>
        /// <param name="state">The state of the user who disconnected.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        global::System.Threading.Tasks.Task userDisconnectedAsync(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Called when a users state changes.
        /// </summary>
        /// <param name="state">The new user state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        global::System.Threading.Tasks.Task userStateChangedAsync(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Called when a user sends a text message.
        /// </summary>
        /// <param name="state">The user state who sent the message.</param>
        /// <param name="message">The message.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        global::System.Threading.Tasks.Task userTextMessageAsync(Murmur.User state, Murmur.TextMessage message, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Called when a channel is created.
        /// </summary>
        /// <param name="state">The new channel state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        global::System.Threading.Tasks.Task channelCreatedAsync(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="state">The old channel state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        global::System.Threading.Tasks.Task channelRemovedAsync(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken));

        /// <summary>
        /// Called when a channel state changes.
        /// </summary>
        /// <param name="state">The new state of the channel.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        global::System.Threading.Tasks.Task channelStateChangedAsync(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken));
    }

    /// <summary>
    /// The client side Prx helper for Slice interface ServerCallback.
    /// Contains callbacks from the server.
    /// </summary>
    public sealed class ServerCallbackPrxHelper : global::Ice.ObjectPrxHelperBase, Murmur.ServerCallbackPrx
    {
        /// <summary>
        /// Operation names sent on the wire. The listener dispatches by exact string match, so each
        /// value must equal the operation name on the receiving side. Renaming the C# constant is
        /// harmless, but changing its value is not.
        /// </summary>
        private const string _userConnected_name = "userConnected";
        private const string _userDisconnected_name = "userDisconnected";
        private const string _userStateChanged_name = "userStateChanged";
        private const string _userTextMessage_name = "userTextMessage";
        private const string _channelCreated_name = "channelCreated";
        private const string _channelRemoved_name = "channelRemoved";
        private const string _channelStateChanged_name = "channelStateChanged";

        /// <summary>
        /// Blocks the calling thread until the listener replies or the invocation fails.
        /// </summary>
        public void userConnected(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // true asks for the invocation to complete on this thread. This path offers no
                // progress reporting and no cancellation.
                _iceI_userConnectedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                // Wait wraps any failure in an AggregateException. Rethrowing the inner exception
                // lets callers catch the same Ice exception types they would see when awaiting the
                // Async form.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Same blocking pattern as userConnected: synchronous invocation, then the inner exception
        /// is unwrapped.
        /// </summary>
        public void userDisconnected(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_userDisconnectedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        public void userStateChanged(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_userStateChangedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Blocking form with two arguments. Their order is fixed by _iceI_userTextMessage.
        /// </summary>
        public void userTextMessage(Murmur.User state, Murmur.TextMessage message, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_userTextMessageAsync(state, message, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        public void channelCreated(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_channelCreatedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        public void channelRemoved(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_channelRemovedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        public void channelStateChanged(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                _iceI_channelStateChangedAsync(state, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Called when a user connects to the server. Signal may set additional state data.
        /// </summary>
        /// <param name="state">The state of the user who connected.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        public global::System.Threading.Tasks.Task userConnectedAsync(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            // The public asynchronous entry passes synchronous=false, so the request is sent
            // without blocking the caller.
            return _iceI_userConnectedAsync(state, context, progress, cancel);
        }

        /// <summary>
        /// Shared by the blocking and asynchronous forms. Only the synchronous flag and the
        /// progress and cancel arguments differ between them.
        /// </summary>
        private global::System.Threading.Tasks.Task _iceI_userConnectedAsync(Murmur.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous=false)
        {
            // This callback owns the task handed back to the caller. The task completes when the
            // reply arrives and faults if the invocation fails. Progress is reported once the
            // request has been sent, and cancel is honoured while the invocation is pending.
            var completed = new global::Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            // The invocation starts before the task is returned, so the request may already be in
            // flight when the caller receives the task.
            _iceI_userConnected(iceP_state, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Called when a user connects to the server. Signal may set additional state data.
        /// </summary>
        /// <param name="iceP_state">The state of the user who connected.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="synchronous">If true, the invocation will complete synchronously.</param>
        /// <param name="completed">The completion callback passed by the proxy.</param>
        private void _iceI_userConnected(Murmur.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, global::Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent lets Ice retry the request automatically after certain connection
            // failures, so a listener may receive the same notification more than once and should
            // tolerate repeats. A null format uses the communicator default. The two trailing
            // nulls mean no user exceptions are decoded and no result is read, so the task
            // completes with no value.
            getOutgoingAsync<object?>(completed).invoke(_userConnected_name, global::Ice.OperationMode.Idempotent, null, context, synchronous,
                (global::Ice.OutputStream ostr) =>
                {
                    // Runs when the request is marshaled. The single User argument is the whole
                    // payload, and the listener reads it at this position.
                    Murmur.User.ice_write(ostr, iceP_state);
                },
                null, null);
        }

        /// <summary>
        /// Called when a user disconnects from the server.
        /// </summary>
        /// <param name="state">The state of the user who disconnected.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        public global::System.Threading.Tasks.Task userDisconnectedAsync(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            return _iceI_userDisconnectedAsync(state, context, progress, cancel);
        }

        private global::System.Threading.Tasks.Task _iceI_userDisconnectedAsync(Murmur.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous=false)
        {
            var completed = new global::Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_userDisconnected(iceP_state, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Called when a user disconnects from the server.
        /// </summary>
        /// <param name="iceP_state">The state of the user who disconnected.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="synchronous">If true, the invocation will complete synchronously.</param>
        /// <param name="completed">The completion callback passed by the proxy.</param>
        private void _iceI_userDisconnected(Murmur.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, global::Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Also idempotent, so a disconnect notice can arrive twice after a retried request.
            getOutgoingAsync<object?>(completed).invoke(_userDisconnected_name, global::Ice.OperationMode.Idempotent, null, context, synchronous,
                (global::Ice.OutputStream ostr) =>
                {
                    Murmur.User.ice_write(ostr, iceP_state);
                },
                null, null);
        }

        /// <summary>
        /// Called when a users state changes.
        /// </summary>
        /// <param name="state">The new user state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        public global::System.Threading.Tasks.Task userStateChangedAsync(Murmur.User state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            return _iceI_userStateChangedAsync(state, context, progress, cancel);
        }

        private global::System.Threading.Tasks.Task _iceI_userStateChangedAsync(Murmur.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous=false)
        {
            var completed = new global::Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_userStateChanged(iceP_state, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Called when a users state changes.
        /// </summary>
        /// <param name="iceP_state">The new user state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="synchronous">If true, the invocation will complete synchronously.</param>
        /// <param name="completed">The completion callback passed by the proxy.</param>
        private void _iceI_userStateChanged(Murmur.User iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, global::Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Same payload as userConnected: one User value, sent idempotently.
            getOutgoingAsync<object?>(completed).invoke(_userStateChanged_name, global::Ice.OperationMode.Idempotent, null, context, synchronous,
                (global::Ice.OutputStream ostr) =>
                {
                    Murmur.User.ice_write(ostr, iceP_state);
                },
                null, null);
        }

        /// <summary>
        /// Called when a user sends a text message.
        /// </summary>
        /// <param name="state">The user state who sent the message.</param>
        /// <param name="message">The message.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        public global::System.Threading.Tasks.Task userTextMessageAsync(Murmur.User state, Murmur.TextMessage message, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            return _iceI_userTextMessageAsync(state, message, context, progress, cancel);
        }

        private global::System.Threading.Tasks.Task _iceI_userTextMessageAsync(Murmur.User iceP_state, Murmur.TextMessage iceP_message, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous=false)
        {
            var completed = new global::Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_userTextMessage(iceP_state, iceP_message, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Called when a user sends a text message.
        /// </summary>
        /// <param name="iceP_state">The user state who sent the message.</param>
        /// <param name="iceP_message">The message.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="synchronous">If true, the invocation will complete synchronously.</param>
        /// <param name="completed">The completion callback passed by the proxy.</param>
        private void _iceI_userTextMessage(Murmur.User iceP_state, Murmur.TextMessage iceP_message, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, global::Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent like the others, so a retried request can deliver the same text message
            // to the listener twice.
            getOutgoingAsync<object?>(completed).invoke(_userTextMessage_name, global::Ice.OperationMode.Idempotent, null, context, synchronous,
                (global::Ice.OutputStream ostr) =>
                {
                    // These two writes fix the wire layout: User first, then TextMessage. The
                    // stream does not label the values, so swapping the writes here without the
                    // same change on the reader would decode each value as the other type.
                    Murmur.User.ice_write(ostr, iceP_state);
                    Murmur.TextMessage.ice_write(ostr, iceP_message);
                },
                null, null);
        }

        /// <summary>
        /// Called when a channel is created.
        /// </summary>
        /// <param name="state">The new channel state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        public global::System.Threading.Tasks.Task channelCreatedAsync(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            return _iceI_channelCreatedAsync(state, context, progress, cancel);
        }

        private global::System.Threading.Tasks.Task _iceI_channelCreatedAsync(Murmur.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous=false)
        {
            var completed = new global::Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_channelCreated(iceP_state, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Called when a channel is created.
        /// </summary>
        /// <param name="iceP_state">The new channel state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="synchronous">If true, the invocation will complete synchronously.</param>
        /// <param name="completed">The completion callback passed by the proxy.</param>
        private void _iceI_channelCreated(Murmur.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, global::Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Channel notifications carry a Channel value, not a User, as their only argument.
            getOutgoingAsync<object?>(completed).invoke(_channelCreated_name, global::Ice.OperationMode.Idempotent, null, context, synchronous,
                (global::Ice.OutputStream ostr) =>
                {
                    // The only argument. The listener reads exactly one Channel value.
                    Murmur.Channel.ice_write(ostr, iceP_state);
                },
                null, null);
        }

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="state">The old channel state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        public global::System.Threading.Tasks.Task channelRemovedAsync(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            return _iceI_channelRemovedAsync(state, context, progress, cancel);
        }

        private global::System.Threading.Tasks.Task _iceI_channelRemovedAsync(Murmur.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous=false)
        {
            var completed = new global::Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_channelRemoved(iceP_state, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="iceP_state">The old channel state.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="synchronous">If true, the invocation will complete synchronously.</param>
        /// <param name="completed">The completion callback passed by the proxy.</param>
        private void _iceI_channelRemoved(Murmur.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, global::Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // For removal, the Channel sent is the state the channel had before it was removed.
            getOutgoingAsync<object?>(completed).invoke(_channelRemoved_name, global::Ice.OperationMode.Idempotent, null, context, synchronous,
                (global::Ice.OutputStream ostr) =>
                {
                    Murmur.Channel.ice_write(ostr, iceP_state);
                },
                null, null);
        }

        /// <summary>
        /// Called when a channel state changes.
        /// </summary>
        /// <param name="state">The new state of the channel.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        public global::System.Threading.Tasks.Task channelStateChangedAsync(Murmur.Channel state, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            return _iceI_channelStateChangedAsync(state, context, progress, cancel);
        }

        private global::System.Threading.Tasks.Task _iceI_channelStateChangedAsync(Murmur.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous=false)
        {
            var completed = new global::Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_channelStateChanged(iceP_state, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// Called when a channel state changes.
        /// </summary>
        /// <param name="iceP_state">The new state of the channel.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="synchronous">If true, the invocation will complete synchronously.</param>
        /// <param name="completed">The completion callback passed by the proxy.</param>
        private void _iceI_channelStateChanged(Murmur.Channel iceP_state, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, global::Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Carries the new channel state as the only argument.
            getOutgoingAsync<object?>(completed).invoke(_channelStateChanged_name, global::Ice.OperationMode.Idempotent, null, context, synchronous,
                (global::Ice.OutputStream ostr) =>
                {
                    Murmur.Channel.ice_write(ostr, iceP_state);
                },
                null, null);
        }

        /// <summary>Creates a new proxy from the stringified proxy proxyString.</summary>
        /// <param name="communicator">The communicator.</param>
        /// <param name="proxyString">A stringified proxy.</param>
        /// <returns>A proxy of type Murmur.ServerCallbackPrx.</returns>
        public static Murmur.ServerCallbackPrx createProxy(global::Ice.Communicator communicator, string proxyString)
        {
            // Parses the string and wraps the result without contacting the remote object. A wrong
            // or unreachable target is noticed only at the first invocation.
            return new ServerCallbackPrxHelper(global::Ice.ObjectPrxHelper.createProxy(communicator, proxyString));
        }

        public static global::Murmur.ServerCallbackPrx? checkedCast(global::Ice.ObjectPrx? proxy, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            // Makes a remote ice_isA round trip. The result is null both for a null proxy and for
            // a target that does not implement this interface, so null alone does not tell the two
            // apart. A failure of the round trip itself surfaces as an exception.
            return proxy is not null && proxy.ice_isA(ice_staticId(), context) ? new ServerCallbackPrxHelper(proxy) : null;
        }

        public static global::Murmur.ServerCallbackPrx? checkedCast(global::Ice.ObjectPrx? proxy, string facet, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            // A null proxy stays null through ?., which gives the same null result as the overload
            // without a facet.
            return checkedCast(proxy?.ice_facet(facet), context);
        }

        public static async global::System.Threading.Tasks.Task<global::Murmur.ServerCallbackPrx?> checkedCastAsync(global::Ice.ObjectPrx proxy, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            // Asynchronous ice_isA check. ConfigureAwait(false) keeps the continuation off the
            // caller's synchronization context. Unlike checkedCast, this requires a non-null
            // proxy.
            return await proxy.ice_isAAsync(ice_staticId(), context, progress, cancel).ConfigureAwait(false) ? new ServerCallbackPrxHelper(proxy) : null;
        }

        public static global::System.Threading.Tasks.Task<global::Murmur.ServerCallbackPrx?> checkedCastAsync(global::Ice.ObjectPrx proxy, string facet, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            // Requires a non-null proxy, because ice_facet is called on it directly.
            return checkedCastAsync(proxy.ice_facet(facet), context, progress, cancel);
        }

        /// <summary>
        /// NotNullIfNotNull tells nullable analysis that the result is non-null whenever proxy is
        /// non-null.
        /// </summary>
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static global::Murmur.ServerCallbackPrx? uncheckedCast(global::Ice.ObjectPrx? proxy)
        {
            // No remote call and no type check. If the target is of another type, this shows up
            // only when an operation on it fails.
            return (proxy != null) ? new ServerCallbackPrxHelper(proxy) : null;
        }

        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static global::Murmur.ServerCallbackPrx? uncheckedCast(global::Ice.ObjectPrx? proxy, string facet)
        {
            // The facet is applied first, and then the proxy is wrapped without any check.
            return uncheckedCast(proxy?.ice_facet(facet));
        }

        /// <returns>"::Murmur::ServerCallback"</returns>
        public static string ice_staticId()
        {
            // The type id that checkedCast asks the target about. It must match the id the
            // listener reports for this interface.
            return "::Murmur::ServerCallback";
        }

        public static void write(global::Ice.OutputStream ostr, Murmur.ServerCallbackPrx v)
        {
            // Writes the plain proxy. The receiving side gets back only an untyped proxy and wraps
            // it again in read.
            ostr.writeProxy(v);
        }

        public static Murmur.ServerCallbackPrx? read(global::Ice.InputStream istr)
        {
            global::Ice.ObjectPrx proxy = istr.readProxy();
            // readProxy yields null when the stream holds a null proxy. That null is passed
            // through rather than wrapped.
            return proxy != null ? new ServerCallbackPrxHelper(proxy) : null;
        }

        /// <summary>Creates a new ServerCallbackPrxHelper instance for the given reference.</summary>
        /// <param name="reference">The reference used to initialize the new proxy.</param>
        /// <returns>A new proxy instance referencing the Slice interface Murmur.ServerCallback.</returns>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::Ice.ObjectPrxHelperBase iceNewInstance(global::Ice.Internal.Reference reference)
        {
            // Called by the base class when it creates a new proxy from this one, so the derived
            // proxy keeps the ServerCallbackPrx type.
            return new ServerCallbackPrxHelper(reference);
        }

        /// <summary>Constructs a new instance of ServerCallbackPrxHelper using the given proxy.</summary>
        /// <param name="proxy">The proxy.</param>
        private ServerCallbackPrxHelper(global::Ice.ObjectPrx proxy) : base(proxy)
        {}

        /// <summary>Constructs a new instance of ServerCallbackPrxHelper using the given reference.</summary>
        /// <param name="reference">The reference.</param>
        private ServerCallbackPrxHelper(global::Ice.Internal.Reference reference) : base(reference)
        {}
    }

    /// <summary>
    /// Abstract with a protected constructor, so the class serves only as a holder for its
    /// constant.
    /// </summary>
    public abstract class ContextServer
    {
        /// <summary>
        /// The three context values 1, 2 and 4 are distinct bits, so they can be combined without
        /// overlap. For example, ContextServer.value | ContextUser.value is 5, and a test with
        /// &amp; picks out one bit without disturbing the others.
        /// </summary>
        public const int value = 1;

        protected ContextServer()
        {
        }
    }

    /// <summary>
    /// Holder for the channel context bit. Like ContextServer, it is not meant to be instantiated.
    /// </summary>
    public abstract class ContextChannel
    {
        /// <summary>
        /// Bit 2, which does not overlap with the server value 1 or the user value 4.
        /// </summary>
        public const int value = 2;

        protected ContextChannel()
        {
        }
    }

    /// <summary>
    /// Holder for the user context bit.
    /// </summary>
    public abstract class ContextUser
    {
        /// <summary>
        /// Bit 4. Together with 1 and 2 the three values fill the lowest three bits, so all three
        /// combined give 7.
        /// </summary>
        public const int value = 4;

        protected ContextUser()
        {
        }
    }

    /// <summary>
    /// Proxy to a listener for context actions. It has a single operation, offered in blocking and
    /// asynchronous forms.
    /// </summary>
    public interface ServerContextCallbackPrx : global::Ice.ObjectPrx
    {
        /// <summary>
        /// This is called when a client invokes a context action on the server. Actions are used to bind functionality to the client UI.
        /// </summary>
        /// <param name="action">The context action invoked.</param>
        /// <param name="usr">The user which initiated the request.</param>
        /// <param name="session">The session of the user which initiated the request.</param>
        /// <param name="channelid">The channel ID that the user was in when initiating the request. -1 if it wasn't a channel request.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        void contextAction(string action, Murmur.User usr, int session, int channelid, global::System.Collections.Generic.Dictionary<string, string>? context = null);

        /// <summary>
        /// This is called when a client invokes a context action on the server. Actions are used to bind functionality to the client UI.
        /// </summary>
        /// <param name="action">The context action invoked.</param>
        /// <param name="usr">The user which initiated the request.</param>
        /// <param name="session">The session of the user which initiated the request.</param>
        /// <param name="channelid">The channel ID that the user was in when initiating the request. -1 if it wasn't a channel request.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        global::System.Threading.Tasks.Task contextActionAsync(string action, Murmur.User usr, int session, int channelid, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken));
    }

    /// <summary>
    /// The client side Prx helper for Slice interface ServerContextCallback.
    /// Regular context action callback.
    /// </summary>
    public sealed class ServerContextCallbackPrxHelper : global::Ice.ObjectPrxHelperBase, Murmur.ServerContextCallbackPrx
    {
        /// <summary>
        /// Must equal the operation name on the receiving side, because dispatch matches on this
        /// string.
        /// </summary>
        private const string _contextAction_name = "contextAction";

        /// <summary>
        /// Blocks until the listener replies or the invocation fails.
        /// </summary>
        public void contextAction(string action, Murmur.User usr, int session, int channelid, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            try
            {
                // Runs synchronously with no progress reporting and no cancellation, as in the
                // ServerCallback blocking forms.
                _iceI_contextActionAsync(action, usr, session, channelid, context, null, global::System.Threading.CancellationToken.None, true).Wait();
            }
            catch(global::System.AggregateException ex)
            {
                // Unwraps the AggregateException from Wait so callers see the underlying Ice
                // exception.
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// This is called when a client invokes a context action on the server. Actions are used to bind functionality to the client UI.
        /// </summary>
        /// <param name="action">The context action invoked.</param>
        /// <param name="usr">The user which initiated the request.</param>
        /// <param name="session">The session of the user which initiated the request.</param>
        /// <param name="channelid">The channel ID that the user was in when initiating the request. -1 if it wasn't a channel request.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="progress">Sent progress provider.</param>
        /// <param name="cancel">A cancellation token that receives the cancellation requests.</param>
        /// <returns>A task that completes once the invocation completes.</returns>
        public global::System.Threading.Tasks.Task contextActionAsync(string action, Murmur.User usr, int session, int channelid, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            // Non-blocking entry. The request may already be sent by the time the task is
            // returned.
            return _iceI_contextActionAsync(action, usr, session, channelid, context, progress, cancel);
        }

        private global::System.Threading.Tasks.Task _iceI_contextActionAsync(string iceP_action, Murmur.User iceP_usr, int iceP_session, int iceP_channelid, global::System.Collections.Generic.Dictionary<string, string>? context, global::System.IProgress<bool>? progress, global::System.Threading.CancellationToken cancel, bool synchronous=false)
        {
            // The task completes on reply, reports progress once the request is sent, and honours
            // cancel.
            var completed = new global::Ice.Internal.OperationTaskCompletionCallback<object?>(progress, cancel);
            _iceI_contextAction(iceP_action, iceP_usr, iceP_session, iceP_channelid, context, synchronous, completed);
            return completed.Task;
        }

        /// <summary>
        /// This is called when a client invokes a context action on the server. Actions are used to bind functionality to the client UI.
        /// </summary>
        /// <param name="iceP_action">The context action invoked.</param>
        /// <param name="iceP_usr">The user which initiated the request.</param>
        /// <param name="iceP_session">The session of the user which initiated the request.</param>
        /// <param name="iceP_channelid">The channel ID that the user was in when initiating the request. -1 if it wasn't a channel request.</param>
        /// <param name="context">The Context map to send with the invocation.</param>
        /// <param name="synchronous">If true, the invocation will complete synchronously.</param>
        /// <param name="completed">The completion callback passed by the proxy.</param>
        private void _iceI_contextAction(string iceP_action, Murmur.User iceP_usr, int iceP_session, int iceP_channelid, global::System.Collections.Generic.Dictionary<string, string>? context, bool synchronous, global::Ice.Internal.OutgoingAsyncCompletionCallback completed)
        {
            // Idempotent, so Ice may retry after a connection failure, and the listener can see
            // the same action invoked twice.
            getOutgoingAsync<object?>(completed).invoke(_contextAction_name, global::Ice.OperationMode.Idempotent, null, context, synchronous,
                (global::Ice.OutputStream ostr) =>
                {
                    // Arguments are written in the declared order: action, usr, session,
                    // channelid. The receiver reads them in this same order, since nothing in the
                    // stream labels which value is which.
                    ostr.writeString(iceP_action);
                    Murmur.User.ice_write(ostr, iceP_usr);
                    // session and channelid are both plain ints. Swapping these two lines would
                    // still marshal without error but would deliver each value under the other's
                    // name.
                    ostr.writeInt(iceP_session);
                    // channelid is -1 when the action was not a channel request. It is sent
                    // unchanged, like any other int.
                    ostr.writeInt(iceP_channelid);
                },
                null, null);
        }

        /// <summary>Creates a new proxy from the stringified proxy proxyString.</summary>
        /// <param name="communicator">The communicator.</param>
        /// <param name="proxyString">A stringified proxy.</param>
        /// <returns>A proxy of type Murmur.ServerContextCallbackPrx.</returns>
        public static Murmur.ServerContextCallbackPrx createProxy(global::Ice.Communicator communicator, string proxyString)
        {
            // Parses the string and wraps the result without contacting the remote object.
            return new ServerContextCallbackPrxHelper(global::Ice.ObjectPrxHelper.createProxy(communicator, proxyString));
        }

        public static global::Murmur.ServerContextCallbackPrx? checkedCast(global::Ice.ObjectPrx? proxy, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            // Remote ice_isA check. The result is null for a null proxy and also for a target of
            // another type.
            return proxy is not null && proxy.ice_isA(ice_staticId(), context) ? new ServerContextCallbackPrxHelper(proxy) : null;
        }

        public static global::Murmur.ServerContextCallbackPrx? checkedCast(global::Ice.ObjectPrx? proxy, string facet, global::System.Collections.Generic.Dictionary<string, string>? context = null)
        {
            // A null proxy passes through ?. and yields null.
            return checkedCast(proxy?.ice_facet(facet), context);
        }

        public static async global::System.Threading.Tasks.Task<global::Murmur.ServerContextCallbackPrx?> checkedCastAsync(global::Ice.ObjectPrx proxy, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            // Asynchronous type check. Requires a non-null proxy.
            return await proxy.ice_isAAsync(ice_staticId(), context, progress, cancel).ConfigureAwait(false) ? new ServerContextCallbackPrxHelper(proxy) : null;
        }

        public static global::System.Threading.Tasks.Task<global::Murmur.ServerContextCallbackPrx?> checkedCastAsync(global::Ice.ObjectPrx proxy, string facet, global::System.Collections.Generic.Dictionary<string, string>? context = null, global::System.IProgress<bool>? progress = null, global::System.Threading.CancellationToken cancel = default(global::System.Threading.CancellationToken))
        {
            // ice_facet is called directly, so proxy must be non-null.
            return checkedCastAsync(proxy.ice_facet(facet), context, progress, cancel);
        }

        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static global::Murmur.ServerContextCallbackPrx? uncheckedCast(global::Ice.ObjectPrx? proxy)
        {
            // Wraps the proxy without any remote call or type check.
            return (proxy != null) ? new ServerContextCallbackPrxHelper(proxy) : null;
        }

        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("proxy")]
        public static global::Murmur.ServerContextCallbackPrx? uncheckedCast(global::Ice.ObjectPrx? proxy, string facet)
        {
            return uncheckedCast(proxy?.ice_facet(facet));
        }

        /// <returns>"::Murmur::ServerContextCallback"</returns>
        public static string ice_staticId()
        {
            // The type id that checkedCast asks the target about.
            return "::Murmur::ServerContextCallback";
        }

        public static void write(global::Ice.OutputStream ostr, Murmur.ServerContextCallbackPrx v)
        {
            ostr.writeProxy(v);
        }

        public static Murmur.ServerContextCallbackPrx? read(global::Ice.InputStream istr)
        {
            global::Ice.ObjectPrx proxy = istr.readProxy();
            // A null proxy read from the stream is returned as null rather than wrapped.
            return proxy != null ? new ServerContextCallbackPrxHelper(proxy) : null;
        }

        /// <summary>Creates a new ServerContextCallbackPrxHelper instance for the given reference.</summary>
        /// <param name="reference">The reference used to initialize the new proxy.</param>
        /// <returns>A new proxy instance referencing the Slice interface Murmur.ServerContextCallback.</returns>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::Ice.ObjectPrxHelperBase iceNewInstance(global::Ice.Internal.Reference reference)
        {
            // Lets the base class create new proxies that keep the ServerContextCallbackPrx type.
            return new ServerContextCallbackPrxHelper(reference);
        }

        /// <summary>Constructs a new instance of ServerContextCallbackPrxHelper using the given proxy.</summary>
        /// <param name="proxy">The proxy.</param>
        private ServerContextCallbackPrxHelper(global::Ice.ObjectPrx proxy) : base(proxy)
        {}

        /// <summary>Constructs a new instance of ServerContextCallbackPrxHelper using the given reference.</summary>
        /// <param name="reference">The reference.</param>
        private ServerContextCallbackPrxHelper(global::Ice.Internal.Reference reference) : base(reference)
        {}
    }
}
