using System.Collections.Generic;

namespace Murmur {
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.2")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ServerDelM_ : Ice.ObjectDelM_, ServerDel_, Ice.ObjectDel_ {
        public ServerDelM_() {
        }

        // Rethrows the pending user exception if it is one the operation declares,
        // otherwise reports it as an unknown user exception.
        private static void throwUserException(IceInternal.Outgoing outgoing, params System.Type[] declared) {
            try {
                outgoing.throwUserException();
            } catch (Ice.UserException ex) {
                foreach (System.Type type in declared) {
                    if (type.IsInstanceOfType(ex)) {
                        throw;
                    }
                }
                throw new Ice.UnknownUserException(ex.ice_name(), ex);
            }
        }

        public void addCallback(ServerCallbackPrx cb, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("addCallback", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    ServerCallbackPrxHelper.write__(outStream, cb);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidCallbackException), typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public int addChannel(string name, int parent, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("addChannel", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeString(name);
                    outStream.writeInt(parent);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(NestingLimitException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    int result = inStream.readInt();
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void addContextCallback(int session, string action, string text, ServerContextCallbackPrx cb, int ctx, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("addContextCallback", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(session);
                    outStream.writeString(action);
                    outStream.writeString(text);
                    ServerContextCallbackPrxHelper.write__(outStream, cb);
                    outStream.writeInt(ctx);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidCallbackException), typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void addUserToGroup(int channelid, int session, string group, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("addUserToGroup", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(channelid);
                    outStream.writeInt(session);
                    outStream.writeString(group);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(InvalidSessionException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void delete(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("delete", Ice.OperationMode.Normal, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public int effectivePermissions(int session, int channelid, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("effectivePermissions", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(session);
                    outStream.writeInt(channelid);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(InvalidSessionException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    int result = inStream.readInt();
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void getACL(int channelid, out ACL[] acls, out Group[] groups, out bool inherit, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getACL", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(channelid);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    int count = inStream.readAndCheckSeqSize(16);
                    acls = new ACL[count];
                    for (int i = 0; i < count; i++) {
                        acls[i] = new ACL();
                        acls[i].read__(inStream);
                    }
                    count = inStream.readAndCheckSeqSize(7);
                    groups = new Group[count];
                    for (int i = 0; i < count; i++) {
                        groups[i] = new Group();
                        groups[i].read__(inStream);
                    }
                    inherit = inStream.readBool();
                    inStream.endReadEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Dictionary<string, string> getAllConf(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getAllConf", Ice.OperationMode.Idempotent, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    Dictionary<string, string> result = ConfigMapHelper.read(inStream);
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Ban[] getBans(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getBans", Ice.OperationMode.Idempotent, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    int count = inStream.readAndCheckSeqSize(16);
                    Ban[] result = new Ban[count];
                    for (int i = 0; i < count; i++) {
                        result[i] = new Ban();
                        result[i].read__(inStream);
                    }
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public byte[][] getCertificateList(int session, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getCertificateList", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(session);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(InvalidSessionException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    int count = inStream.readAndCheckSeqSize(1);
                    byte[][] result = new byte[count][];
                    for (int i = 0; i < count; i++) {
                        result[i] = CertificateDerHelper.read(inStream);
                    }
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Channel getChannelState(int channelid, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getChannelState", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(channelid);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    Channel result = new Channel();
                    result.read__(inStream);
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Dictionary<int, Channel> getChannels(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getChannels", Ice.OperationMode.Idempotent, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    Dictionary<int, Channel> result = ChannelMapHelper.read(inStream);
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public string getConf(string key, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getConf", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeString(key);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(WriteOnlyException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    string result = inStream.readString();
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public LogEntry[] getLog(int first, int last, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getLog", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(first);
                    outStream.writeInt(last);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    int count = inStream.readAndCheckSeqSize(5);
                    LogEntry[] result = new LogEntry[count];
                    for (int i = 0; i < count; i++) {
                        result[i] = new LogEntry();
                        result[i].read__(inStream);
                    }
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public int getLogLen(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getLogLen", Ice.OperationMode.Idempotent, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    int result = inStream.readInt();
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Dictionary<int, string> getRegisteredUsers(string filter, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getRegisteredUsers", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeString(filter);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    Dictionary<int, string> result = NameMapHelper.read(inStream);
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Dictionary<UserInfo, string> getRegistration(int userid, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getRegistration", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(userid);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(InvalidUserException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    Dictionary<UserInfo, string> result = UserInfoMapHelper.read(inStream);
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public User getState(int session, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getState", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(session);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(InvalidSessionException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    User result = new User();
                    result.read__(inStream);
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public byte[] getTexture(int userid, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getTexture", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(userid);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(InvalidUserException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    byte[] result = inStream.readByteSeq();
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Tree getTree(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getTree", Ice.OperationMode.Idempotent, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    Tree result;
                    IceInternal.ParamPatcher<Tree> patcher = new IceInternal.ParamPatcher<Tree>("::Murmur::Tree");
                    inStream.readObject(patcher);
                    inStream.readPendingObjects();
                    inStream.endReadEncaps();
                    try {
                        result = (Tree)patcher.value;
                    } catch (System.InvalidCastException) {
                        result = null;
                        IceInternal.Ex.throwUOE(patcher.type(), patcher.value.ice_id());
                    }
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public int getUptime(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getUptime", Ice.OperationMode.Idempotent, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    int result = inStream.readInt();
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Dictionary<string, int> getUserIds(string[] names, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getUserIds", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeStringSeq(names);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    Dictionary<string, int> result = IdMapHelper.read(inStream);
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Dictionary<int, string> getUserNames(int[] ids, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getUserNames", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeIntSeq(ids);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    Dictionary<int, string> result = NameMapHelper.read(inStream);
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public Dictionary<int, User> getUsers(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("getUsers", Ice.OperationMode.Idempotent, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    Dictionary<int, User> result = UserMapHelper.read(inStream);
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public bool hasPermission(int session, int channelid, int perm, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("hasPermission", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(session);
                    outStream.writeInt(channelid);
                    outStream.writeInt(perm);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(InvalidSessionException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    bool result = inStream.readBool();
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public int id(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("id", Ice.OperationMode.Idempotent, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    int result = inStream.readInt();
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public bool isRunning(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("isRunning", Ice.OperationMode.Idempotent, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    bool result = inStream.readBool();
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void kickUser(int session, string reason, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("kickUser", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(session);
                    outStream.writeString(reason);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(InvalidSessionException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void redirectWhisperGroup(int session, string source, string target, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("redirectWhisperGroup", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(session);
                    outStream.writeString(source);
                    outStream.writeString(target);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(InvalidSessionException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public int registerUser(Dictionary<UserInfo, string> info, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("registerUser", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    UserInfoMapHelper.write(outStream, info);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(InvalidUserException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    int result = inStream.readInt();
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void removeCallback(ServerCallbackPrx cb, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("removeCallback", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    ServerCallbackPrxHelper.write__(outStream, cb);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidCallbackException), typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void removeChannel(int channelid, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("removeChannel", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(channelid);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void removeContextCallback(ServerContextCallbackPrx cb, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("removeContextCallback", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    ServerContextCallbackPrxHelper.write__(outStream, cb);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidCallbackException), typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void removeUserFromGroup(int channelid, int session, string group, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("removeUserFromGroup", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(channelid);
                    outStream.writeInt(session);
                    outStream.writeString(group);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(InvalidSessionException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void sendMessage(int session, string text, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("sendMessage", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(session);
                    outStream.writeString(text);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(InvalidSessionException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void sendMessageChannel(int channelid, bool tree, string text, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("sendMessageChannel", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(channelid);
                    outStream.writeBool(tree);
                    outStream.writeString(text);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void setACL(int channelid, ACL[] acls, Group[] groups, bool inherit, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("setACL", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(channelid);
                    if (acls == null) {
                        outStream.writeSize(0);
                    } else {
                        outStream.writeSize(acls.Length);
                        for (int i = 0; i < acls.Length; i++) {
                            (acls[i] == null ? new ACL() : acls[i]).write__(outStream);
                        }
                    }
                    if (groups == null) {
                        outStream.writeSize(0);
                    } else {
                        outStream.writeSize(groups.Length);
                        for (int i = 0; i < groups.Length; i++) {
                            (groups[i] == null ? new Group() : groups[i]).write__(outStream);
                        }
                    }
                    outStream.writeBool(inherit);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void setAuthenticator(ServerAuthenticatorPrx auth, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("setAuthenticator", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    ServerAuthenticatorPrxHelper.write__(outStream, auth);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidCallbackException), typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void setBans(Ban[] bans, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("setBans", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    if (bans == null) {
                        outStream.writeSize(0);
                    } else {
                        outStream.writeSize(bans.Length);
                        for (int i = 0; i < bans.Length; i++) {
                            (bans[i] == null ? new Ban() : bans[i]).write__(outStream);
                        }
                    }
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void setChannelState(Channel state, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("setChannelState", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    (state == null ? new Channel() : state).write__(outStream);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(NestingLimitException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void setConf(string key, string value, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("setConf", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeString(key);
                    outStream.writeString(value);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void setState(User state, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("setState", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    (state == null ? new User() : state).write__(outStream);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidChannelException), typeof(InvalidSecretException), typeof(InvalidSessionException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void setSuperuserPassword(string pw, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("setSuperuserPassword", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeString(pw);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void setTexture(int userid, byte[] tex, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("setTexture", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(userid);
                    outStream.writeByteSeq(tex);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(InvalidTextureException), typeof(InvalidUserException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void start(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("start", Ice.OperationMode.Normal, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException), typeof(ServerFailureException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void stop(Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("stop", Ice.OperationMode.Normal, context__);
            try {
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void unregisterUser(int userid, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("unregisterUser", Ice.OperationMode.Normal, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(userid);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(InvalidUserException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void updateCertificate(string certificate, string privateKey, string passphrase, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("updateCertificate", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeString(certificate);
                    outStream.writeString(privateKey);
                    outStream.writeString(passphrase);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidInputDataException), typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public void updateRegistration(int userid, Dictionary<UserInfo, string> info, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("updateRegistration", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeInt(userid);
                    UserInfoMapHelper.write(outStream, info);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(InvalidUserException), typeof(ServerBootedException));
                    }
                    outgoing.istr().skipEmptyEncaps();
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }

        public int verifyPassword(string name, string pw, Dictionary<string, string> context__) {
            IceInternal.Outgoing outgoing = handler__.getOutgoing("verifyPassword", Ice.OperationMode.Idempotent, context__);
            try {
                try {
                    IceInternal.BasicStream outStream = outgoing.ostr();
                    outStream.writeString(name);
                    outStream.writeString(pw);
                } catch (Ice.LocalException ex) {
                    outgoing.abort(ex);
                }
                bool ok = outgoing.invoke();
                try {
                    if (!ok) {
                        throwUserException(outgoing, typeof(InvalidSecretException), typeof(ServerBootedException));
                    }
                    IceInternal.BasicStream inStream = outgoing.istr();
                    inStream.startReadEncaps();
                    int result = inStream.readInt();
                    inStream.endReadEncaps();
                    return result;
                } catch (Ice.LocalException ex) {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            } finally {
                handler__.reclaimOutgoing(outgoing);
            }
        }
    }
}
