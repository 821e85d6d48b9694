/*
 * Completes an asynchronously dispatched getBootedServers request by writing the array of server
 * proxies that the servant hands to ice_response and sending it as a success reply. Any
 * Ice.LocalException thrown while writing is passed to the inherited ice_exception.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Meta_getBootedServers : IceInternal.IncomingAsync, AMD_Meta_getBootedServers, Ice.AMDCallback
    {
        public _AMD_Meta_getBootedServers(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(global::Murmur.ServerPrx[] __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // A null array and an empty one both go out as size 0; three proxies go out as
                    // size 3 followed by three proxy encodings.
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
                    // Skip response__ so that the reported failure is the only outcome sent.
                    return;
                }
                response__(true);
            }
        }
    }
}
