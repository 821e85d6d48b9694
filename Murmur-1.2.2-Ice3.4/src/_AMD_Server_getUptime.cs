/*
 * Completes an asynchronously dispatched getUptime request. The int result is written and sent as
 * a success reply. Only ServerBootedException is reported as a user exception, and every other
 * exception goes to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_getUptime : IceInternal.IncomingAsync, AMD_Server_getUptime, Ice.AMDCallback
    {
        public _AMD_Server_getUptime(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(int __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // One int is the whole reply body.
                    ostr__.writeInt(__ret);
                }
                catch(Ice.LocalException __ex)
                {
                    // A write failure lands in the catch-all of the override below.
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
                // Rethrowing lets the catch clauses dispatch on the exception's type.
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
