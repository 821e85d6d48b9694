/*
 * Completes an asynchronously dispatched removeChannel request with no return value. ice_response
 * sends an empty success reply. ice_exception turns InvalidChannelException and
 * ServerBootedException into user-exception replies, and other exceptions reach the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_removeChannel : IceInternal.IncomingAsync, AMD_Server_removeChannel, Ice.AMDCallback
    {
        public _AMD_Server_removeChannel(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response()
        {
            // The reply is sent only if validateResponse__ accepts a success reply; otherwise this
            // call does nothing.
            if(validateResponse__(true))
            {
                response__(true);
            }
        }

        public override void ice_exception(_System.Exception ex)
        {
            try
            {
                // Rethrowing lets the catch clauses choose by type.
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
                // Exceptions not listed above get the base class handling.
                base.ice_exception(__ex);
            }
        }
    }
}
