/*
 * Completes an asynchronously dispatched getDefaultConf request. The servant gives ice_response a
 * string-to-string dictionary, which ConfigMapHelper writes into the outgoing stream before a
 * success reply is sent.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Meta_getDefaultConf : IceInternal.IncomingAsync, AMD_Meta_getDefaultConf, Ice.AMDCallback
    {
        public _AMD_Meta_getDefaultConf(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(System.Collections.Generic.Dictionary<string, string> __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // How a null dictionary and each entry are encoded is decided by
                    // ConfigMapHelper, not here.
                    ConfigMapHelper.write(ostr__, __ret);
                }
                catch(Ice.LocalException __ex)
                {
                    ice_exception(__ex);
                    // Return so that no success reply follows the failure.
                    return;
                }
                response__(true);
            }
        }
    }
}
