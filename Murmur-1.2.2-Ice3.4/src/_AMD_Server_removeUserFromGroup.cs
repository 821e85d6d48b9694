/*
 * Completes an asynchronously dispatched removeUserFromGroup request with no return value.
 * ice_response sends an empty success reply. ice_exception reports InvalidChannelException,
 * InvalidSessionException and ServerBootedException as user exceptions and forwards any other
 * exception to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_removeUserFromGroup : IceInternal.IncomingAsync, AMD_Server_removeUserFromGroup, Ice.AMDCallback
    {
        public _AMD_Server_removeUserFromGroup(IceInternal.Incoming inc) : base(inc)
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
                // Rethrowing dispatches on the exception's runtime type.
                throw ex;
            }
            catch(InvalidChannelException __ex)
            {
                if(validateResponse__(false))
                {
                    // The exception is written as the reply body and sent as a failure reply.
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
                // Any exception not declared for this operation gets the base class handling.
                base.ice_exception(__ex);
            }
        }
    }
}
