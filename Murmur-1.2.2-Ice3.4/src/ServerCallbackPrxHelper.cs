namespace Murmur
{

    /// <summary>
    /// Callback interface for the server.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ServerCallbackPrxHelper : Ice.ObjectPrxHelperBase, ServerCallbackPrx
    {
        private const string __channelCreated_name = "channelCreated";

        /// <summary>
        /// Called when a channel is created.
        /// </summary>
        /// <param name="state">The channel.</param>
        public void channelCreated(Channel state)
        {
            channelCreated(state, null, false);
        }

        /// <summary>
        /// Called when a channel is created.
        /// </summary>
        /// <param name="state">The channel.</param>
        /// <param name="context__">The Context map to send with the invocation.</param>
        public void channelCreated(Channel state, System.Collections.Generic.Dictionary<string, string> context__)
        {
            channelCreated(state, context__, true);
        }

        private void channelCreated(Channel state, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    ServerCallbackDel_ del__ = (ServerCallbackDel_)delBase__;
                    del__.channelCreated(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        private const string __channelRemoved_name = "channelRemoved";

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="state">The channel.</param>
        public void channelRemoved(Channel state)
        {
            channelRemoved(state, null, false);
        }

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="state">The channel.</param>
        /// <param name="context__">The Context map to send with the invocation.</param>
        public void channelRemoved(Channel state, System.Collections.Generic.Dictionary<string, string> context__)
        {
            channelRemoved(state, context__, true);
        }

        private void channelRemoved(Channel state, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    ServerCallbackDel_ del__ = (ServerCallbackDel_)delBase__;
                    del__.channelRemoved(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        private const string __channelStateChanged_name = "channelStateChanged";

        /// <summary>
        /// Called when a channel's state has changed.
        /// </summary>
        /// <param name="state">The state of the channel.</param>
        public void channelStateChanged(Channel state)
        {
            channelStateChanged(state, null, false);
        }

        /// <summary>
        /// Called when a channel's state has changed.
        /// </summary>
        /// <param name="state">The state of the channel.</param>
        /// <param name="context__">The Context map to send with the invocation.</param>
        public void channelStateChanged(Channel state, System.Collections.Generic.Dictionary<string, string> context__)
        {
            channelStateChanged(state, context__, true);
        }

        private void channelStateChanged(Channel state, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    ServerCallbackDel_ del__ = (ServerCallbackDel_)delBase__;
                    del__.channelStateChanged(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        private const string __userConnected_name = "userConnected";

        /// <summary>
        /// Called when a user connects to the server.
        /// </summary>
        /// <param name="state">The user.</param>
        public void userConnected(User state)
        {
            userConnected(state, null, false);
        }

        /// <summary>
        /// Called when a user connects to the server.
        /// </summary>
        /// <param name="state">The user.</param>
        /// <param name="context__">The Context map to send with the invocation.</param>
        public void userConnected(User state, System.Collections.Generic.Dictionary<string, string> context__)
        {
            userConnected(state, context__, true);
        }

        private void userConnected(User state, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    ServerCallbackDel_ del__ = (ServerCallbackDel_)delBase__;
                    del__.userConnected(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        private const string __userDisconnected_name = "userDisconnected";

        /// <summary>
        /// Called when a user disconnects from the server.
        /// </summary>
        /// <param name="state">The user.</param>
        public void userDisconnected(User state)
        {
            userDisconnected(state, null, false);
        }

        /// <summary>
        /// Called when a user disconnects from the server.
        /// </summary>
        /// <param name="state">The user.</param>
        /// <param name="context__">The Context map to send with the invocation.</param>
        public void userDisconnected(User state, System.Collections.Generic.Dictionary<string, string> context__)
        {
            userDisconnected(state, context__, true);
        }

        private void userDisconnected(User state, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    ServerCallbackDel_ del__ = (ServerCallbackDel_)delBase__;
                    del__.userDisconnected(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        private const string __userStateChanged_name = "userStateChanged";

        /// <summary>
        /// Called when a user's state changes.
        /// </summary>
        /// <param name="state">The user's state.</param>
        public void userStateChanged(User state)
        {
            userStateChanged(state, null, false);
        }

        /// <summary>
        /// Called when a user's state changes.
        /// </summary>
        /// <param name="state">The user's state.</param>
        /// <param name="context__">The Context map to send with the invocation.</param>
        public void userStateChanged(User state, System.Collections.Generic.Dictionary<string, string> context__)
        {
            userStateChanged(state, context__, true);
        }

        private void userStateChanged(User state, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    ServerCallbackDel_ del__ = (ServerCallbackDel_)delBase__;
                    del__.userStateChanged(state, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, true, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Called when a channel is created.
        /// </summary>
        /// <param name="state">The channel.</param>
        public Ice.AsyncResult<Callback_ServerCallback_channelCreated> begin_channelCreated(Channel state)
        {
            return begin_channelCreated(state, null, false, null, null);
        }

        /// <summary>
        /// Called when a channel is created.
        /// </summary>
        /// <param name="state">The channel.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        public Ice.AsyncResult<Callback_ServerCallback_channelCreated> begin_channelCreated(Channel state, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_channelCreated(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Called when a channel is created.
        /// </summary>
        /// <param name="state">The channel.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_channelCreated(Channel state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelCreated(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Called when a channel is created.
        /// </summary>
        /// <param name="state">The channel.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_channelCreated(Channel state, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelCreated(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Called when a channel is created.
        /// </summary>
        /// <param name="r__">The asynchronous result object returned by begin_channelCreated.</param>
        public void end_channelCreated(Ice.AsyncResult r__)
        {
            end__(r__, __channelCreated_name);
        }

        private Ice.AsyncResult<Callback_ServerCallback_channelCreated> begin_channelCreated(Channel state, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelCreated> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelCreated>(this, __channelCreated_name, channelCreated_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__channelCreated_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                if(state == null)
                {
                    Channel tmp__1 = new Channel();
                    tmp__1.write__(os__);
                }
                else
                {
                    state.write__(os__);
                }
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void channelCreated_completed__(Callback_ServerCallback_channelCreated cb__)
        {
            if(cb__ != null)
            {
                cb__.Invoke();
            }
        }

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="state">The channel.</param>
        public Ice.AsyncResult<Callback_ServerCallback_channelRemoved> begin_channelRemoved(Channel state)
        {
            return begin_channelRemoved(state, null, false, null, null);
        }

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="state">The channel.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        public Ice.AsyncResult<Callback_ServerCallback_channelRemoved> begin_channelRemoved(Channel state, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_channelRemoved(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="state">The channel.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_channelRemoved(Channel state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelRemoved(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="state">The channel.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_channelRemoved(Channel state, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelRemoved(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Called when a channel is removed.
        /// </summary>
        /// <param name="r__">The asynchronous result object returned by begin_channelRemoved.</param>
        public void end_channelRemoved(Ice.AsyncResult r__)
        {
            end__(r__, __channelRemoved_name);
        }

        private Ice.AsyncResult<Callback_ServerCallback_channelRemoved> begin_channelRemoved(Channel state, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelRemoved> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelRemoved>(this, __channelRemoved_name, channelRemoved_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__channelRemoved_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                if(state == null)
                {
                    Channel tmp__1 = new Channel();
                    tmp__1.write__(os__);
                }
                else
                {
                    state.write__(os__);
                }
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void channelRemoved_completed__(Callback_ServerCallback_channelRemoved cb__)
        {
            if(cb__ != null)
            {
                cb__.Invoke();
            }
        }

        /// <summary>
        /// Called when a channel's state has changed.
        /// </summary>
        /// <param name="state">The state of the channel.</param>
        public Ice.AsyncResult<Callback_ServerCallback_channelStateChanged> begin_channelStateChanged(Channel state)
        {
            return begin_channelStateChanged(state, null, false, null, null);
        }

        /// <summary>
        /// Called when a channel's state has changed.
        /// </summary>
        /// <param name="state">The state of the channel.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        public Ice.AsyncResult<Callback_ServerCallback_channelStateChanged> begin_channelStateChanged(Channel state, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_channelStateChanged(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Called when a channel's state has changed.
        /// </summary>
        /// <param name="state">The state of the channel.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_channelStateChanged(Channel state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelStateChanged(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Called when a channel's state has changed.
        /// </summary>
        /// <param name="state">The state of the channel.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_channelStateChanged(Channel state, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_channelStateChanged(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Called when a channel's state has changed.
        /// </summary>
        /// <param name="r__">The asynchronous result object returned by begin_channelStateChanged.</param>
        public void end_channelStateChanged(Ice.AsyncResult r__)
        {
            end__(r__, __channelStateChanged_name);
        }

        private Ice.AsyncResult<Callback_ServerCallback_channelStateChanged> begin_channelStateChanged(Channel state, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelStateChanged> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_channelStateChanged>(this, __channelStateChanged_name, channelStateChanged_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__channelStateChanged_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                if(state == null)
                {
                    Channel tmp__1 = new Channel();
                    tmp__1.write__(os__);
                }
                else
                {
                    state.write__(os__);
                }
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void channelStateChanged_completed__(Callback_ServerCallback_channelStateChanged cb__)
        {
            if(cb__ != null)
            {
                cb__.Invoke();
            }
        }

        /// <summary>
        /// Called when a user connects to the server.
        /// </summary>
        /// <param name="state">The user.</param>
        public Ice.AsyncResult<Callback_ServerCallback_userConnected> begin_userConnected(User state)
        {
            return begin_userConnected(state, null, false, null, null);
        }

        /// <summary>
        /// Called when a user connects to the server.
        /// </summary>
        /// <param name="state">The user.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        public Ice.AsyncResult<Callback_ServerCallback_userConnected> begin_userConnected(User state, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_userConnected(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Called when a user connects to the server.
        /// </summary>
        /// <param name="state">The user.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_userConnected(User state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userConnected(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Called when a user connects to the server.
        /// </summary>
        /// <param name="state">The user.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_userConnected(User state, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userConnected(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Called when a user connects to the server.
        /// </summary>
        /// <param name="r__">The asynchronous result object returned by begin_userConnected.</param>
        public void end_userConnected(Ice.AsyncResult r__)
        {
            end__(r__, __userConnected_name);
        }

        private Ice.AsyncResult<Callback_ServerCallback_userConnected> begin_userConnected(User state, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userConnected> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userConnected>(this, __userConnected_name, userConnected_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__userConnected_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                if(state == null)
                {
                    User tmp__1 = new User();
                    tmp__1.write__(os__);
                }
                else
                {
                    state.write__(os__);
                }
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void userConnected_completed__(Callback_ServerCallback_userConnected cb__)
        {
            if(cb__ != null)
            {
                cb__.Invoke();
            }
        }

        /// <summary>
        /// Called when a user disconnects from the server.
        /// </summary>
        /// <param name="state">The user.</param>
        public Ice.AsyncResult<Callback_ServerCallback_userDisconnected> begin_userDisconnected(User state)
        {
            return begin_userDisconnected(state, null, false, null, null);
        }

        /// <summary>
        /// Called when a user disconnects from the server.
        /// </summary>
        /// <param name="state">The user.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        public Ice.AsyncResult<Callback_ServerCallback_userDisconnected> begin_userDisconnected(User state, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_userDisconnected(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Called when a user disconnects from the server.
        /// </summary>
        /// <param name="state">The user.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_userDisconnected(User state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userDisconnected(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Called when a user disconnects from the server.
        /// </summary>
        /// <param name="state">The user.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_userDisconnected(User state, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userDisconnected(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Called when a user disconnects from the server.
        /// </summary>
        /// <param name="r__">The asynchronous result object returned by begin_userDisconnected.</param>
        public void end_userDisconnected(Ice.AsyncResult r__)
        {
            end__(r__, __userDisconnected_name);
        }

        private Ice.AsyncResult<Callback_ServerCallback_userDisconnected> begin_userDisconnected(User state, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userDisconnected> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userDisconnected>(this, __userDisconnected_name, userDisconnected_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__userDisconnected_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                if(state == null)
                {
                    User tmp__1 = new User();
                    tmp__1.write__(os__);
                }
                else
                {
                    state.write__(os__);
                }
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void userDisconnected_completed__(Callback_ServerCallback_userDisconnected cb__)
        {
            if(cb__ != null)
            {
                cb__.Invoke();
            }
        }

        /// <summary>
        /// Called when a user's state changes.
        /// </summary>
        /// <param name="state">The user's state.</param>
        public Ice.AsyncResult<Callback_ServerCallback_userStateChanged> begin_userStateChanged(User state)
        {
            return begin_userStateChanged(state, null, false, null, null);
        }

        /// <summary>
        /// Called when a user's state changes.
        /// </summary>
        /// <param name="state">The user's state.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        public Ice.AsyncResult<Callback_ServerCallback_userStateChanged> begin_userStateChanged(User state, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_userStateChanged(state, ctx__, true, null, null);
        }

        /// <summary>
        /// Called when a user's state changes.
        /// </summary>
        /// <param name="state">The user's state.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_userStateChanged(User state, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userStateChanged(state, null, false, cb__, cookie__);
        }

        /// <summary>
        /// Called when a user's state changes.
        /// </summary>
        /// <param name="state">The user's state.</param>
        /// <param name="ctx__">The Context map to send with the invocation.</param>
        /// <param name="cb__">The callback object for the operation.</param>
        /// <param name="cookie__">Additional data to associate with the operation.</param>
        public Ice.AsyncResult begin_userStateChanged(User state, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_userStateChanged(state, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Called when a user's state changes.
        /// </summary>
        /// <param name="r__">The asynchronous result object returned by begin_userStateChanged.</param>
        public void end_userStateChanged(Ice.AsyncResult r__)
        {
            end__(r__, __userStateChanged_name);
        }

        private Ice.AsyncResult<Callback_ServerCallback_userStateChanged> begin_userStateChanged(User state, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userStateChanged> result__ = new IceInternal.OnewayOutgoingAsync<Callback_ServerCallback_userStateChanged>(this, __userStateChanged_name, userStateChanged_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__userStateChanged_name, Ice.OperationMode.Idempotent, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                if(state == null)
                {
                    User tmp__1 = new User();
                    tmp__1.write__(os__);
                }
                else
                {
                    state.write__(os__);
                }
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void userStateChanged_completed__(Callback_ServerCallback_userStateChanged cb__)
        {
            if(cb__ != null)
            {
                cb__.Invoke();
            }
        }

        public static ServerCallbackPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerCallbackPrx result = b as ServerCallbackPrx;
            if(result == null && b.ice_isA(ice_staticId()))
            {
                ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
                h.copyFrom__(b);
                result = h;
            }
            return result;
        }

        public static ServerCallbackPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            ServerCallbackPrx result = b as ServerCallbackPrx;
            if(result == null && b.ice_isA(ice_staticId(), ctx))
            {
                ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
                h.copyFrom__(b);
                result = h;
            }
            return result;
        }

        public static ServerCallbackPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static ServerCallbackPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                    ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static ServerCallbackPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            ServerCallbackPrx result = b as ServerCallbackPrx;
            if(result == null)
            {
                ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
                h.copyFrom__(b);
                result = h;
            }
            return result;
        }

        public static ServerCallbackPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            ServerCallbackPrxHelper h = new ServerCallbackPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::Murmur::ServerCallback"
        };

        public static string ice_staticId()
        {
            return ids__[1];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new ServerCallbackDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new ServerCallbackDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, ServerCallbackPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static ServerCallbackPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                ServerCallbackPrxHelper result = new ServerCallbackPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
