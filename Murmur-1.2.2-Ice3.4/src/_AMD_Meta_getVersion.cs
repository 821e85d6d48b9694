/*
 * Completes an asynchronously dispatched getVersion request, whose four out values are written in
 * a fixed order and then sent as a success reply. Errors raised while writing go to the inherited
 * ice_exception.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Meta_getVersion : IceInternal.IncomingAsync, AMD_Meta_getVersion, Ice.AMDCallback
    {
        public _AMD_Meta_getVersion(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(int major, int minor, int patch, string text)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // The write order must match the order in which the caller reads the values;
                    // swapping two writes would swap the values it receives.
                    ostr__.writeInt(major);
                    ostr__.writeInt(minor);
                    ostr__.writeInt(patch);
                    ostr__.writeString(text);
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
