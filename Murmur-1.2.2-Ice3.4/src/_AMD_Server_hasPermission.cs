/*
 * Completes an asynchronously dispatched hasPermission request. The boolean result is written and
 * sent as a success reply. ice_exception reports InvalidChannelException, InvalidSessionException
 * and ServerBootedException as user exceptions and hands other exceptions to the base class; a
 * failure while writing the boolean is routed there too.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_hasPermission : IceInternal.IncomingAsync, AMD_Server_hasPermission, Ice.AMDCallback
    {
        public _AMD_Server_hasPermission(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(bool __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // The bool is the entire reply body.
                    ostr__.writeBool(__ret);
                }
                catch(Ice.LocalException __ex)
                {
                    // The failure goes to the override below and reaches its catch-all branch.
                    ice_exception(__ex);
                    return;
                }
                response__(true);
            }
        }

        public override void ice_exception(_System.Exception ex)
        {
            try
            {
                // Rethrowing picks a clause by runtime type; only the three listed exception types
                // are sent back as user exceptions.
                throw ex;
            }
            catch(InvalidChannelException __ex)
            {
                if(validateResponse__(false))
                {
                    // This is written only when validateResponse__ accepts a failure reply.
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
                base.ice_exception(__ex);
            }
        }
    }
}
