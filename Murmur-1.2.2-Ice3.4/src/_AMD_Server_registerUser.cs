/*
 * Completes an asynchronously dispatched registerUser request. The int result passed to
 * ice_response is written and sent as a success reply. ice_exception answers InvalidUserException
 * and ServerBootedException with user-exception replies and forwards other exceptions, including a
 * write failure, to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_registerUser : IceInternal.IncomingAsync, AMD_Server_registerUser, Ice.AMDCallback
    {
        public _AMD_Server_registerUser(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(int __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // A single int forms the reply body.
                    ostr__.writeInt(__ret);
                }
                catch(Ice.LocalException __ex)
                {
                    ice_exception(__ex);
                    // Return so that no success reply is attempted after the failure was reported.
                    return;
                }
                response__(true);
            }
        }

        public override void ice_exception(_System.Exception ex)
        {
            try
            {
                // Rethrowing routes the exception to the clause for its type; the catch-all has to
                // stay last.
                throw ex;
            }
            catch(InvalidUserException __ex)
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
