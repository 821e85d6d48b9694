/*
 * Completes an asynchronously dispatched getServer request by writing the single server proxy
 * passed to ice_response and sending a success reply. An Ice.LocalException thrown during the
 * write is forwarded to the inherited ice_exception, and the success reply is not sent.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Meta_getServer : IceInternal.IncomingAsync, AMD_Meta_getServer, Ice.AMDCallback
    {
        public _AMD_Meta_getServer(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(global::Murmur.ServerPrx __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // A null proxy is left to ServerPrxHelper; no substitute value is written
                    // here.
                    ServerPrxHelper.write__(ostr__, __ret);
                }
                catch(Ice.LocalException __ex)
                {
                    ice_exception(__ex);
                    return;
                }
                response__(true);
            }
        }
    }
}
