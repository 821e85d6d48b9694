/*
 * Completes an asynchronously dispatched getUserNames request by writing the int-to-string
 * dictionary through NameMapHelper, the same helper getRegisteredUsers uses, and sending a success
 * reply. ice_exception reports ServerBootedException as a user exception and leaves all other
 * exceptions to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_getUserNames : IceInternal.IncomingAsync, AMD_Server_getUserNames, Ice.AMDCallback
    {
        public _AMD_Server_getUserNames(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(System.Collections.Generic.Dictionary<int, string> __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // How a null dictionary and the entries are written is up to NameMapHelper.
                    NameMapHelper.write(ostr__, __ret);
                }
                catch(Ice.LocalException __ex)
                {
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
                // Rethrowing lets the clauses below pick the reply by type.
                throw ex;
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
                // This includes an Ice.LocalException from a failed write in ice_response.
                base.ice_exception(__ex);
            }
        }
    }
}
