namespace Murmur
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Callback interface
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class MetaCallbackDelM_ : Ice.ObjectDelM_, MetaCallbackDel_
    {
        public void
        started(ServerPrx srv, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("started", Ice.OperationMode.Normal, context__);
            try
            {
                IceInternal.BasicStream os__ = outgoing__.ostr();
                try
                {
                    ServerPrxHelper.write__(os__, srv);
                }
                catch(Ice.LocalException ex)
                {
                    outgoing__.abort(ex);
                }
                bool ok__ = outgoing__.invoke();
                if(!outgoing__.istr().isEmpty())
                {
                    try
                    {
                        if(!ok__)
                        {
                            try
                            {
                                outgoing__.throwUserException();
                            }
                            catch(Ice.UserException ex)
                            {
                                throw new Ice.UnknownUserException(ex.ice_name(), ex);
                            }
                        }
                        outgoing__.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }

        public void
        stopped(ServerPrx srv, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("stopped", Ice.OperationMode.Normal, context__);
            try
            {
                IceInternal.BasicStream os__ = outgoing__.ostr();
                try
                {
                    ServerPrxHelper.write__(os__, srv);
                }
                catch(Ice.LocalException ex)
                {
                    outgoing__.abort(ex);
                }
                bool ok__ = outgoing__.invoke();
                if(!outgoing__.istr().isEmpty())
                {
                    try
                    {
                        if(!ok__)
                        {
                            try
                            {
                                outgoing__.throwUserException();
                            }
                            catch(Ice.UserException ex)
                            {
                                throw new Ice.UnknownUserException(ex.ice_name(), ex);
                            }
                        }
                        outgoing__.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }
    }
    
    /// <summary>
    /// Provides access to the global server objects, and is the
    /// entry point for all other operations.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class MetaDelM_ : Ice.ObjectDelM_, MetaDel_
    {
        public void
        addCallback(MetaCallbackPrx cb, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("addCallback", Ice.OperationMode.Normal, context__);
            try
            {
                IceInternal.BasicStream os__ = outgoing__.ostr();
                try
                {
                    MetaCallbackPrxHelper.write__(os__, cb);
                }
                catch(Ice.LocalException ex)
                {
                    outgoing__.abort(ex);
                }
                bool ok__ = outgoing__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outgoing__.throwUserException();
                        }
                        catch(InvalidCallbackException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    outgoing__.istr().skipEmptyEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }

        public ServerPrx[]
        getAllServers(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getAllServers", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok__ = outgoing__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outgoing__.throwUserException();
                        }
                        catch(Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream istr__ = outgoing__.istr();
                    istr__.startReadEncaps();
                    ServerPrx[] ret__;
                    int sz__ = istr__.readAndCheckSeqSize(2);
                    ret__ = new ServerPrx[sz__];
                    for(int i__ = 0; i__ < sz__; i__++)
                    {
                        ret__[i__] = ServerPrxHelper.read__(istr__);
                    }
                    istr__.endReadEncaps();
                    return ret__;
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }

        public ServerPrx[]
        getBootedServers(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getBootedServers", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok__ = outgoing__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outgoing__.throwUserException();
                        }
                        catch(Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream istr__ = outgoing__.istr();
                    istr__.startReadEncaps();
                    ServerPrx[] ret__;
                    int sz__ = istr__.readAndCheckSeqSize(2);
                    ret__ = new ServerPrx[sz__];
                    for(int i__ = 0; i__ < sz__; i__++)
                    {
                        ret__[i__] = ServerPrxHelper.read__(istr__);
                    }
                    istr__.endReadEncaps();
                    return ret__;
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }

        public Dictionary<string, string>
        getDefaultConf(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getDefaultConf", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok__ = outgoing__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outgoing__.throwUserException();
                        }
                        catch(Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream istr__ = outgoing__.istr();
                    istr__.startReadEncaps();
                    Dictionary<string, string> ret__;
                    ret__ = ConfigMapHelper.read(istr__);
                    istr__.endReadEncaps();
                    return ret__;
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }

        public ServerPrx
        getServer(int id, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getServer", Ice.OperationMode.Idempotent, context__);
            try
            {
                IceInternal.BasicStream os__ = outgoing__.ostr();
                try
                {
                    os__.writeInt(id);
                }
                catch(Ice.LocalException ex)
                {
                    outgoing__.abort(ex);
                }
                bool ok__ = outgoing__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outgoing__.throwUserException();
                        }
                        catch(Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream istr__ = outgoing__.istr();
                    istr__.startReadEncaps();
                    ServerPrx ret__;
                    ret__ = ServerPrxHelper.read__(istr__);
                    istr__.endReadEncaps();
                    return ret__;
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }

        public int
        getUptime(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getUptime", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok__ = outgoing__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outgoing__.throwUserException();
                        }
                        catch(Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream istr__ = outgoing__.istr();
                    istr__.startReadEncaps();
                    int ret__;
                    ret__ = istr__.readInt();
                    istr__.endReadEncaps();
                    return ret__;
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }

        public void
        getVersion(out int major, out int minor, out int patch, out string text, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("getVersion", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool ok__ = outgoing__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outgoing__.throwUserException();
                        }
                        catch(Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream istr__ = outgoing__.istr();
                    istr__.startReadEncaps();
                    major = istr__.readInt();
                    minor = istr__.readInt();
                    patch = istr__.readInt();
                    text = istr__.readString();
                    istr__.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }

        public ServerPrx
        newServer(Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("newServer", Ice.OperationMode.Normal, context__);
            try
            {
                bool ok__ = outgoing__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outgoing__.throwUserException();
                        }
                        catch(Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream istr__ = outgoing__.istr();
                    istr__.startReadEncaps();
                    ServerPrx ret__;
                    ret__ = ServerPrxHelper.read__(istr__);
                    istr__.endReadEncaps();
                    return ret__;
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }

        public void
        removeCallback(MetaCallbackPrx cb, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outgoing__ = handler__.getOutgoing("removeCallback", Ice.OperationMode.Normal, context__);
            try
            {
                IceInternal.BasicStream os__ = outgoing__.ostr();
                try
                {
                    MetaCallbackPrxHelper.write__(os__, cb);
                }
                catch(Ice.LocalException ex)
                {
                    outgoing__.abort(ex);
                }
                bool ok__ = outgoing__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            outgoing__.throwUserException();
                        }
                        catch(InvalidCallbackException)
                        {
                            throw;
                        }
                        catch(Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    outgoing__.istr().skipEmptyEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(outgoing__);
            }
        }
    }
    
    /// <summary>
    /// Query and retrieve information from the channel tree.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class TreeDelD_ : Ice.ObjectDelD_, TreeDel_
    {
    }
    
    #if !SLICE2CS_NOCOMPACT
    
    [System.Runtime.InteropServices.ComVisible(false)][System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public sealed class ServerCallbackDelD_ : Ice.ObjectDelD_, ServerCallbackDel_
    {
        public void
        channelCreated(Channel state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "channelCreated", Ice.OperationMode.Idempotent, context__);
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerCallback servant__ = null;
                
                try
                {
                    servant__ = (ServerCallback)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                servant__.channelCreated(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }

        public void
        channelRemoved(Channel state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "channelRemoved", Ice.OperationMode.Idempotent, context__);
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerCallback servant__ = null;
                
                try
                {
                    servant__ = (ServerCallback)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                servant__.channelRemoved(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }

        public void
        channelStateChanged(Channel state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "channelStateChanged", Ice.OperationMode.Idempotent, context__);
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerCallback servant__ = null;
                
                try
                {
                    servant__ = (ServerCallback)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                servant__.channelStateChanged(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }

        public void
        userConnected(User state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "userConnected", Ice.OperationMode.Idempotent, context__);
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerCallback servant__ = null;
                
                try
                {
                    servant__ = (ServerCallback)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                servant__.userConnected(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }

        public void
        userDisconnected(User state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "userDisconnected", Ice.OperationMode.Idempotent, context__);
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerCallback servant__ = null;
                
                try
                {
                    servant__ = (ServerCallback)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                servant__.userDisconnected(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }

        public void
        userStateChanged(User state, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "userStateChanged", Ice.OperationMode.Idempotent, context__);
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerCallback servant__ = null;
                
                try
                {
                    servant__ = (ServerCallback)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                servant__.userStateChanged(state, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }
    }
    
    #endif
    
    #if !SLICE2CS_NOCOMPACT
    
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public sealed class ServerContextCallbackDelD_ : Ice.ObjectDelD_, ServerContextCallbackDel_
    {
        public void
        contextAction(string action, User usr, int session, int channelid, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "contextAction", Ice.OperationMode.Idempotent, context__);
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerContextCallback servant__ = null;
                
                try
                {
                    servant__ = (ServerContextCallback)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                servant__.contextAction(action, usr, session, channelid, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
        }
    }
    
    #endif
    
    #if !SLICE2CS_NOCOMPACT
    
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public sealed class ServerAuthenticatorDelD_ : Ice.ObjectDelD_, ServerAuthenticatorDel_
    {
        public int
        authenticate(string name, string pw, byte[][] certificates, string certhash, bool certstrong, out string newname, out string[] groups, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "authenticate", Ice.OperationMode.Idempotent, context__);
            string newnameHolder__ = null;
            string[] groupsHolder__ = null;
            int result__ = 0;
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerAuthenticator servant__ = null;
                
                try
                {
                    servant__ = (ServerAuthenticator)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                result__ = servant__.authenticate(name, pw, certificates, certhash, certstrong, out newnameHolder__, out groupsHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            
            newname = newnameHolder__;
            groups = groupsHolder__;
            return result__;
        }

        public bool
        getInfo(int id, out Dictionary<UserInfo, string> info, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "getInfo", Ice.OperationMode.Idempotent, context__);
            Dictionary<UserInfo, string> infoHolder__ = null;
            bool result__ = false;
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerAuthenticator servant__ = null;
                
                try
                {
                    servant__ = (ServerAuthenticator)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                result__ = servant__.getInfo(id, out infoHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            
            info = infoHolder__;
            return result__;
        }

        public string
        idToName(int id, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "idToName", Ice.OperationMode.Idempotent, context__);
            string result__ = null;
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerAuthenticator servant__ = null;
                
                try
                {
                    servant__ = (ServerAuthenticator)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                result__ = servant__.idToName(id, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            
            return result__;
        }

        public byte[]
        idToTexture(int id, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "idToTexture", Ice.OperationMode.Idempotent, context__);
            byte[] result__ = null;
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerAuthenticator servant__ = null;
                
                try
                {
                    servant__ = (ServerAuthenticator)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                result__ = servant__.idToTexture(id, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            
            return result__;
        }

        public int
        nameToId(string name, Dictionary<string, string> context__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "nameToId", Ice.OperationMode.Idempotent, context__);
            int result__ = 0;
            
            IceInternal.Direct.RunDelegate execute = delegate(Ice.Object obj__)
            {
                ServerAuthenticator servant__ = null;
                
                try
                {
                    servant__ = (ServerAuthenticator)obj__;
                }
                catch(System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                
                result__ = servant__.nameToId(name, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            
            IceInternal.Direct direct__ = null;
            
            try
            {
                direct__ = new IceInternal.Direct(current__, execute);
                
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch(Ice.SystemException)
            {
                throw;
            }
            catch(System.Exception ex)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex);
            }
            
            return result__;
        }
    }
    
    #endif
}
