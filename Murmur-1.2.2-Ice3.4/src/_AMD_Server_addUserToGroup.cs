/*
 * Completes an asynchronously dispatched addUserToGroup request with no return value. ice_response
 * sends an empty success reply. ice_exception maps three declared exceptions,
 * InvalidChannelException, InvalidSessionException and ServerBootedException, to user-exception
 * replies and hands anything else to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_addUserToGroup : IceInternal.IncomingAsync, AMD_Server_addUserToGroup, Ice.AMDCallback
    {
        public _AMD_Server_addUserToGroup(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response()
        {
            if(validateResponse__(true))
            {
                response__(true);
            }
        }

        public override void ice_exception(_System.Exception ex)
        {
            try
            {
                // Throwing and catching the argument dispatches on its runtime type, so a subclass
                // of a declared exception matches that exception's clause.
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
            catch(InvalidSessionException __ex)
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
                // Any exception not declared for this operation, including Ice.LocalException, is
                // left to the inherited handling.
                base.ice_exception(__ex);
            }
        }
    }
}
