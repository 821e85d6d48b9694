/*
 * Completes an asynchronously dispatched getUserIds request. The string-to-int dictionary given to
 * ice_response is written by IdMapHelper and sent as a success reply. In ice_exception, only
 * ServerBootedException becomes a user-exception reply; other exceptions are forwarded to the base
 * class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_getUserIds : IceInternal.IncomingAsync, AMD_Server_getUserIds, Ice.AMDCallback
    {
        public _AMD_Server_getUserIds(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(System.Collections.Generic.Dictionary<string, int> __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // The key and value types here are the reverse of getUserNames, so
                    // IdMapHelper, not NameMapHelper, has to encode them.
                    IdMapHelper.write(ostr__, __ret);
                }
                catch(Ice.LocalException __ex)
                {
                    // Return so that response__(true) is not reached after the failure.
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
                base.ice_exception(__ex);
            }
        }
    }
}
