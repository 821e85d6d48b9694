/*
 * Completes an asynchronously dispatched getACL request. ice_response writes three out values in
 * order, the ACL array, the Group array and the inherit flag, and then sends a success reply. A
 * null array becomes size 0, and a null element is replaced by a default-constructed instance, so
 * an entry is written for every counted slot. ice_exception reports InvalidChannelException and
 * ServerBootedException as user exceptions and forwards anything else to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_getACL : IceInternal.IncomingAsync, AMD_Server_getACL, Ice.AMDCallback
    {
        public _AMD_Server_getACL(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(global::Murmur.ACL[] acls, global::Murmur.Group[] groups, bool inherit)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // Null and empty arrays both encode as size 0.
                    if(acls == null)
                    {
                        ostr__.writeSize(0);
                    }
                    else
                    {
                        ostr__.writeSize(acls.Length);
                        for(int i__ = 0; i__ < acls.Length; ++i__)
                        {
                            // A null element cannot be skipped, because the size already promised
                            // acls.Length entries, so a new ACL is written in its place. For
                            // example, {a, null, b} is written as size 3, then a, a default ACL
                            // and b.
                            if(acls[i__] == null)
                            {
                                ACL tmp__ = new ACL();
                                tmp__.write__(ostr__);
                            }
                            else
                            {
                                acls[i__].write__(ostr__);
                            }
                        }
                    }
                    if(groups == null)
                    {
                        ostr__.writeSize(0);
                    }
                    else
                    {
                        ostr__.writeSize(groups.Length);
                        for(int i__ = 0; i__ < groups.Length; ++i__)
                        {
                            // The same substitution applies to groups, so the written count equals
                            // the number of entries that follow.
                            if(groups[i__] == null)
                            {
                                global::Murmur.Group tmp__ = new global::Murmur.Group();
                                tmp__.write__(ostr__);
                            }
                            else
                            {
                                groups[i__].write__(ostr__);
                            }
                        }
                    }
                    // The flag is written last; the caller reads acls, groups and inherit in this
                    // order.
                    ostr__.writeBool(inherit);
                }
                catch(Ice.LocalException __ex)
                {
                    ice_exception(__ex);
                    // Return so that the half-written stream is not sent as a success.
                    return;
                }
                response__(true);
            }
        }

        public override void ice_exception(_System.Exception ex)
        {
            try
            {
                throw ex;
            }
            catch(InvalidChannelException __ex)
            {
                if(validateResponse__(false))
                {
                    os__().writeUserException(__ex);
                    response__(false);
                }
            }
            catch(ServerBootedException __ex)
            {
                if(validateResponse__(false))
                {
                    os__().writeUserException(__ex);
                    response__(false);
                }
            }
            catch(_System.Exception __ex)
            {
                base.ice_exception(__ex);
            }
        }
    }
}
