/*
 * Completes an asynchronously dispatched setACL request, which returns nothing. ice_response sends
 * an empty success reply. ice_exception maps InvalidChannelException and ServerBootedException to
 * user-exception replies and passes other exceptions to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_setACL : IceInternal.IncomingAsync, AMD_Server_setACL, Ice.AMDCallback
    {
        public _AMD_Server_setACL(IceInternal.Incoming inc) : base(inc)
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
                // Rethrowing lets the catch clauses dispatch on type.
                throw ex;
            }
            catch(InvalidChannelException __ex)
            {
                if(validateResponse__(false))
                {
                    // The exception becomes the body of a failure reply.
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
                // Undeclared exceptions get the base class handling.
                base.ice_exception(__ex);
            }
        }
    }
}
