/*
 * Completes an asynchronously dispatched sendMessageChannel request with no return value.
 * ice_response sends an empty success reply. ice_exception reports InvalidChannelException or
 * ServerBootedException as user exceptions and leaves any other exception to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_sendMessageChannel : IceInternal.IncomingAsync, AMD_Server_sendMessageChannel, Ice.AMDCallback
    {
        public _AMD_Server_sendMessageChannel(IceInternal.Incoming inc) : base(inc)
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
                // Rethrowing the argument dispatches it to the clause for its type.
                throw ex;
            }
            catch(InvalidChannelException __ex)
            {
                if(validateResponse__(false))
                {
                    // This is written only if validateResponse__ accepted a failure reply;
                    // response__(false) then sends it.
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
                // Undeclared exceptions are not written here; the base class handles them.
                base.ice_exception(__ex);
            }
        }
    }
}
