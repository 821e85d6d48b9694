/*
 * Completes an asynchronously dispatched addContextCallback request, which returns nothing.
 * ice_response only sends an empty success reply. ice_exception reports InvalidCallbackException
 * or ServerBootedException as user exceptions and passes any other exception to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_addContextCallback : IceInternal.IncomingAsync, AMD_Server_addContextCallback, Ice.AMDCallback
    {
        public _AMD_Server_addContextCallback(IceInternal.Incoming inc) : base(inc)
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
                // Rethrowing the given exception lets the typed catch clauses choose how it is
                // reported.
                throw ex;
            }
            catch(InvalidCallbackException __ex)
            {
                if(validateResponse__(false))
                {
                    // This is written only if validateResponse__ accepted a failure reply;
                    // otherwise nothing is sent from this branch.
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
