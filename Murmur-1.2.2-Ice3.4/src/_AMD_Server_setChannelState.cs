/*
 * Completes an asynchronously dispatched setChannelState request with no return value.
 * ice_response only sends an empty success reply. ice_exception reports InvalidChannelException or
 * ServerBootedException as user exceptions and hands other exceptions to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_setChannelState : IceInternal.IncomingAsync, AMD_Server_setChannelState, Ice.AMDCallback
    {
        public _AMD_Server_setChannelState(IceInternal.Incoming inc) : base(inc)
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
                // Rethrowing the argument sends it to the clause that matches its runtime type.
                throw ex;
            }
            catch(InvalidChannelException __ex)
            {
                if(validateResponse__(false))
                {
                    // The exception is written and sent only when validateResponse__ accepts a
                    // failure reply.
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
                // Everything else gets the base class handling.
                base.ice_exception(__ex);
            }
        }
    }
}
