/*
 * Sends the reply for an asynchronously dispatched getAllServers request. The servant passes an
 * array of server proxies to ice_response, which writes a size and then each proxy into the
 * outgoing stream and sends a success reply. An Ice.LocalException raised while writing goes to
 * the inherited ice_exception instead.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Meta_getAllServers : IceInternal.IncomingAsync, AMD_Meta_getAllServers, Ice.AMDCallback
    {
        public _AMD_Meta_getAllServers(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(global::Murmur.ServerPrx[] __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // A null array is written as size 0, the same bytes as an empty array.
                    if(__ret == null)
                    {
                        ostr__.writeSize(0);
                    }
                    else
                    {
                        ostr__.writeSize(__ret.Length);
                        for(int i__ = 0; i__ < __ret.Length; ++i__)
                        {
                            ServerPrxHelper.write__(ostr__, __ret[i__]);
                        }
                    }
                }
                catch(Ice.LocalException __ex)
                {
                    ice_exception(__ex);
                    // Return here so that no success reply follows the failure that was just
                    // reported.
                    return;
                }
                response__(true);
            }
        }
    }
}
