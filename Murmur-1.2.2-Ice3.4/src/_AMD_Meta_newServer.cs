/*
 * Completes an asynchronously dispatched newServer request. The proxy handed to ice_response is
 * written through ServerPrxHelper and sent as a success reply, while an Ice.LocalException during
 * the write is routed to the inherited ice_exception, so the partly written reply is not sent.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Meta_newServer : IceInternal.IncomingAsync, AMD_Meta_newServer, Ice.AMDCallback
    {
        public _AMD_Meta_newServer(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(global::Murmur.ServerPrx __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    ServerPrxHelper.write__(ostr__, __ret);
                }
                catch(Ice.LocalException __ex)
                {
                    ice_exception(__ex);
                    // Stop here, because the failure path has already produced the reply.
                    return;
                }
                response__(true);
            }
        }
    }
}
