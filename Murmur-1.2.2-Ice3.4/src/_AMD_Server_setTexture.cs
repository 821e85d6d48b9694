/*
 * Completes an asynchronously dispatched setTexture request, which returns nothing. ice_response
 * sends an empty success reply. ice_exception reports three declared exceptions,
 * InvalidTextureException, InvalidUserException and ServerBootedException, as user exceptions, and
 * any other exception goes to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_setTexture : IceInternal.IncomingAsync, AMD_Server_setTexture, Ice.AMDCallback
    {
        public _AMD_Server_setTexture(IceInternal.Incoming inc) : base(inc)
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
                // Rethrowing dispatches on runtime type; among the operations here, only this one
                // declares InvalidTextureException.
                throw ex;
            }
            catch(InvalidTextureException __ex)
            {
                if(validateResponse__(false))
                {
                    // This is written only if validateResponse__ accepts a failure reply.
                    os__().writeUserException(__ex);
                    response__(false);
                }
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
                // Undeclared exceptions get the base class handling.
                base.ice_exception(__ex);
            }
        }
    }
}
