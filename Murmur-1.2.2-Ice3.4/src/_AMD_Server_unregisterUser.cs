/*
 * Completes an asynchronously dispatched unregisterUser request with no return value. ice_response
 * sends an empty success reply. ice_exception turns InvalidUserException and ServerBootedException
 * into user-exception replies, and other exceptions reach the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_unregisterUser : IceInternal.IncomingAsync, AMD_Server_unregisterUser, Ice.AMDCallback
    {
        public _AMD_Server_unregisterUser(IceInternal.Incoming inc) : base(inc)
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
                // Rethrowing lets the typed clauses below match the exception.
                throw ex;
            }
            catch(InvalidUserException __ex)
            {
                if(validateResponse__(false))
                {
                    // The exception is the reply body, and response__(false) sends it as a failure
                    // reply.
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
                // Other exceptions get the base class handling.
                base.ice_exception(__ex);
            }
        }
    }
}
