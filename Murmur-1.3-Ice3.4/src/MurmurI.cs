using System;
using System.Collections.Generic;

namespace Murmur
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
    public sealed class MetaCallbackDelM_ : Ice.ObjectDelM_, MetaCallbackDel_
    {
        public void started(ServerPrx srv, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("started", Ice.OperationMode.Normal, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream output = outgoing.ostr();
                    ServerPrxHelper.write__(output, srv);
                }
                catch (Ice.LocalException writeEx)
                {
                    outgoing.abort(writeEx);
                }
                bool ok = outgoing.invoke();
                if (!outgoing.istr().isEmpty())
                {
                    try
                    {
                        if (!ok)
                        {
                            try
                            {
                                outgoing.throwUserException();
                            }
                            catch (Ice.UserException userEx)
                            {
                                throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                            }
                        }
                        outgoing.istr().skipEmptyEncaps();
                    }
                    catch (Ice.LocalException localEx)
                    {
                        throw new IceInternal.LocalExceptionWrapper(localEx, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void stopped(ServerPrx srv, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("stopped", Ice.OperationMode.Normal, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream output = outgoing.ostr();
                    ServerPrxHelper.write__(output, srv);
                }
                catch (Ice.LocalException writeEx)
                {
                    outgoing.abort(writeEx);
                }
                bool ok = outgoing.invoke();
                if (!outgoing.istr().isEmpty())
                {
                    try
                    {
                        if (!ok)
                        {
                            try
                            {
                                outgoing.throwUserException();
                            }
                            catch (Ice.UserException userEx)
                            {
                                throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                            }
                        }
                        outgoing.istr().skipEmptyEncaps();
                    }
                    catch (Ice.LocalException localEx)
                    {
                        throw new IceInternal.LocalExceptionWrapper(localEx, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
    public sealed class MetaDelM_ : Ice.ObjectDelM_, MetaDel_
    {
        public void addCallback(MetaCallbackPrx cb, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("addCallback", Ice.OperationMode.Normal, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream output = outgoing.ostr();
                    MetaCallbackPrxHelper.write__(output, cb);
                }
                catch (Ice.LocalException writeEx)
                {
                    outgoing.abort(writeEx);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (InvalidCallbackException)
                        {
                            throw;
                        }
                        catch (InvalidSecretException)
                        {
                            throw;
                        }
                        catch (Ice.UserException userEx)
                        {
                            throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                        }
                    }
                    outgoing.istr().skipEmptyEncaps();
                }
                catch (Ice.LocalException localEx)
                {
                    throw new IceInternal.LocalExceptionWrapper(localEx, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public ServerPrx[] getAllServers(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getAllServers", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (InvalidSecretException)
                        {
                            throw;
                        }
                        catch (Ice.UserException userEx)
                        {
                            throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                        }
                    }
                    IceInternal.BasicStream input = outgoing.istr();
                    input.startReadEncaps();
                    int count = input.readAndCheckSeqSize(2);
                    ServerPrx[] servers = new ServerPrx[count];
                    for (int index = 0; index < count; index++)
                    {
                        servers[index] = ServerPrxHelper.read__(input);
                    }
                    input.endReadEncaps();
                    return servers;
                }
                catch (Ice.LocalException localEx)
                {
                    throw new IceInternal.LocalExceptionWrapper(localEx, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public ServerPrx[] getBootedServers(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getBootedServers", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (InvalidSecretException)
                        {
                            throw;
                        }
                        catch (Ice.UserException userEx)
                        {
                            throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                        }
                    }
                    IceInternal.BasicStream input = outgoing.istr();
                    input.startReadEncaps();
                    int count = input.readAndCheckSeqSize(2);
                    ServerPrx[] servers = new ServerPrx[count];
                    for (int index = 0; index < count; index++)
                    {
                        servers[index] = ServerPrxHelper.read__(input);
                    }
                    input.endReadEncaps();
                    return servers;
                }
                catch (Ice.LocalException localEx)
                {
                    throw new IceInternal.LocalExceptionWrapper(localEx, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Dictionary<string, string> getDefaultConf(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getDefaultConf", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (InvalidSecretException)
                        {
                            throw;
                        }
                        catch (Ice.UserException userEx)
                        {
                            throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                        }
                    }
                    IceInternal.BasicStream input = outgoing.istr();
                    input.startReadEncaps();
                    Dictionary<string, string> config = ConfigMapHelper.read(input);
                    input.endReadEncaps();
                    return config;
                }
                catch (Ice.LocalException localEx)
                {
                    throw new IceInternal.LocalExceptionWrapper(localEx, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public ServerPrx getServer(int id, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getServer", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream output = outgoing.ostr();
                    output.writeInt(id);
                }
                catch (Ice.LocalException writeEx)
                {
                    outgoing.abort(writeEx);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (InvalidSecretException)
                        {
                            throw;
                        }
                        catch (Ice.UserException userEx)
                        {
                            throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                        }
                    }
                    IceInternal.BasicStream input = outgoing.istr();
                    input.startReadEncaps();
                    ServerPrx server = ServerPrxHelper.read__(input);
                    input.endReadEncaps();
                    return server;
                }
                catch (Ice.LocalException localEx)
                {
                    throw new IceInternal.LocalExceptionWrapper(localEx, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public string getSlice(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getSlice", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException userEx)
                        {
                            throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                        }
                    }
                    IceInternal.BasicStream input = outgoing.istr();
                    input.startReadEncaps();
                    string slice = input.readString();
                    input.endReadEncaps();
                    return slice;
                }
                catch (Ice.LocalException localEx)
                {
                    throw new IceInternal.LocalExceptionWrapper(localEx, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Dictionary<string, string> getSliceChecksums(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getSliceChecksums", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException userEx)
                        {
                            throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                        }
                    }
                    IceInternal.BasicStream input = outgoing.istr();
                    input.startReadEncaps();
                    Dictionary<string, string> checksums = Ice.SliceChecksumDictHelper.read(input);
                    input.endReadEncaps();
                    return checksums;
                }
                catch (Ice.LocalException localEx)
                {
                    throw new IceInternal.LocalExceptionWrapper(localEx, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public int getUptime(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getUptime", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException userEx)
                        {
                            throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                        }
                    }
                    IceInternal.BasicStream input = outgoing.istr();
                    input.startReadEncaps();
                    int uptime = input.readInt();
                    input.endReadEncaps();
                    return uptime;
                }
                catch (Ice.LocalException localEx)
                {
                    throw new IceInternal.LocalExceptionWrapper(localEx, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void getVersion(out int major, out int minor, out int patch, out string text, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getVersion", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException userEx)
                        {
                            throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                        }
                    }
                    IceInternal.BasicStream input = outgoing.istr();
                    input.startReadEncaps();
                    major = input.readInt();
                    minor = input.readInt();
                    patch = input.readInt();
                    text = input.readString();
                    input.endReadEncaps();
                }
                catch (Ice.LocalException localEx)
                {
                    throw new IceInternal.LocalExceptionWrapper(localEx, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public ServerPrx newServer(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("newServer", Ice.OperationMode.Normal, context__);
            try
            {
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (InvalidSecretException)
                        {
                            throw;
                        }
                        catch (Ice.UserException userEx)
                        {
                            throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                        }
                    }
                    IceInternal.BasicStream input = outgoing.istr();
                    input.startReadEncaps();
                    ServerPrx server = ServerPrxHelper.read__(input);
                    input.endReadEncaps();
                    return server;
                }
                catch (Ice.LocalException localEx)
                {
                    throw new IceInternal.LocalExceptionWrapper(localEx, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void removeCallback(MetaCallbackPrx cb, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("removeCallback", Ice.OperationMode.Normal, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream output = outgoing.ostr();
                    MetaCallbackPrxHelper.write__(output, cb);
                }
                catch (Ice.LocalException writeEx)
                {
                    outgoing.abort(writeEx);
                }
                bool ok = outgoing.invoke();
                try
                {
                    if (!ok)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (InvalidCallbackException)
                        {
                            throw;
                        }
                        catch (InvalidSecretException)
                        {
                            throw;
                        }
                        catch (Ice.UserException userEx)
                        {
                            throw new Ice.UnknownUserException(userEx.ice_name(), userEx);
                        }
                    }
                    outgoing.istr().skipEmptyEncaps();
                }
                catch (Ice.LocalException localEx)
                {
                    throw new IceInternal.LocalExceptionWrapper(localEx, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class TreeDelD_ : Ice.ObjectDelD_, TreeDel_
    {
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
    public sealed class ServerCallbackDelD_ : Ice.ObjectDelD_, ServerCallbackDel_
    {
        public void channelCreated(Channel state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "channelCreated", Ice.OperationMode.Idempotent, context__);
            IceInternal.Direct.RunDelegate run = delegate(Ice.Object obj__)
            {
                ServerCallback servant = null;
                try
                {
                    servant = (ServerCallback)obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                servant.channelCreated(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, run);
                try
                {
                    direct.servant().collocDispatch__(direct);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }

        public void channelRemoved(Channel state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "channelRemoved", Ice.OperationMode.Idempotent, context__);
            IceInternal.Direct.RunDelegate run = delegate(Ice.Object obj__)
            {
                ServerCallback servant = null;
                try
                {
                    servant = (ServerCallback)obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                servant.channelRemoved(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, run);
                try
                {
                    direct.servant().collocDispatch__(direct);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }

        public void channelStateChanged(Channel state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "channelStateChanged", Ice.OperationMode.Idempotent, context__);
            IceInternal.Direct.RunDelegate run = delegate(Ice.Object obj__)
            {
                ServerCallback servant = null;
                try
                {
                    servant = (ServerCallback)obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                servant.channelStateChanged(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, run);
                try
                {
                    direct.servant().collocDispatch__(direct);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }

        public void userConnected(User state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "userConnected", Ice.OperationMode.Idempotent, context__);
            IceInternal.Direct.RunDelegate run = delegate(Ice.Object obj__)
            {
                ServerCallback servant = null;
                try
                {
                    servant = (ServerCallback)obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                servant.userConnected(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, run);
                try
                {
                    direct.servant().collocDispatch__(direct);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }

        public void userDisconnected(User state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "userDisconnected", Ice.OperationMode.Idempotent, context__);
            IceInternal.Direct.RunDelegate run = delegate(Ice.Object obj__)
            {
                ServerCallback servant = null;
                try
                {
                    servant = (ServerCallback)obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                servant.userDisconnected(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, run);
                try
                {
                    direct.servant().collocDispatch__(direct);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }

        public void userStateChanged(User state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "userStateChanged", Ice.OperationMode.Idempotent, context__);
            IceInternal.Direct.RunDelegate run = delegate(Ice.Object obj__)
            {
                ServerCallback servant = null;
                try
                {
                    servant = (ServerCallback)obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                servant.userStateChanged(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, run);
                try
                {
                    direct.servant().collocDispatch__(direct);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }

        public void userTextMessage(User state, TextMessage message, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "userTextMessage", Ice.OperationMode.Idempotent, context__);
            IceInternal.Direct.RunDelegate run = delegate(Ice.Object obj__)
            {
                ServerCallback servant = null;
                try
                {
                    servant = (ServerCallback)obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                servant.userTextMessage(state, message, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, run);
                try
                {
                    direct.servant().collocDispatch__(direct);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
    public sealed class ServerContextCallbackDelD_ : Ice.ObjectDelD_, ServerContextCallbackDel_
    {
        public void contextAction(string action, User usr, int session, int channelid, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "contextAction", Ice.OperationMode.Idempotent, context__);
            IceInternal.Direct.RunDelegate run = delegate(Ice.Object obj__)
            {
                ServerContextCallback servant = null;
                try
                {
                    servant = (ServerContextCallback)obj__;
                }
                catch (InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                servant.contextAction(action, usr, session, channelid, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct = null;
            try
            {
                direct = new IceInternal.Direct(current__, run);
                try
                {
                    direct.servant().collocDispatch__(direct);
                }
                finally
                {
                    direct.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }
    }
}
