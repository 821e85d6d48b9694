/*
 * Completes an asynchronously dispatched getRegisteredUsers request. The int-to-string dictionary
 * passed to ice_response is written by NameMapHelper and sent as a success reply. ice_exception
 * reports only ServerBootedException as a user exception; everything else, including a write
 * failure fed back from ice_response, goes to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_getRegisteredUsers : IceInternal.IncomingAsync, AMD_Server_getRegisteredUsers, Ice.AMDCallback
    {
        public _AMD_Server_getRegisteredUsers(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(System.Collections.Generic.Dictionary<int, string> __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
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
                // Throwing the argument again lets the catch clauses dispatch on its type.
                throw ex;
            }
            catch(ServerBootedException __ex)
            {
                if(validateResponse__(false))
                {
                    // Nothing is written unless validateResponse__ accepted a failure reply.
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
