/*
 * Completes an asynchronously dispatched redirectWhisperGroup request, which has no return value.
 * ice_response sends an empty success reply. ice_exception reports InvalidSessionException or
 * ServerBootedException as user exceptions, and other exceptions go to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_redirectWhisperGroup : IceInternal.IncomingAsync, AMD_Server_redirectWhisperGroup, Ice.AMDCallback
    {
        public _AMD_Server_redirectWhisperGroup(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response()
        {
            // No body is written, so a success reply here carries nothing.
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
            catch(InvalidSessionException __ex)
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
                base.ice_exception(__ex);
            }
        }
    }
}
