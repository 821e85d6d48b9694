/*
 * Completes an asynchronously dispatched getChannelState request. ice_response writes the returned
 * Channel and sends a success reply. ice_exception reports InvalidChannelException or
 * ServerBootedException as user exceptions and passes any other exception to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_getChannelState : IceInternal.IncomingAsync, AMD_Server_getChannelState, Ice.AMDCallback
    {
        public _AMD_Server_getChannelState(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(global::Murmur.Channel __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // A null result is written as a default-constructed Channel, so the caller
                    // receives a default value rather than a missing one.
                    if(__ret == null)
                    {
                        global::Murmur.Channel tmp__ = new global::Murmur.Channel();
                        tmp__.write__(ostr__);
                    }
                    else
                    {
                        __ret.write__(ostr__);
                    }
                }
                catch(Ice.LocalException __ex)
                {
                    // A write failure reaches the overridden ice_exception below and falls through
                    // to its catch-all branch.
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
                // Rethrowing routes the exception to the clause for its type.
                throw ex;
            }
            catch(InvalidChannelException __ex)
            {
                if(validateResponse__(false))
                {
                    os__().writeUserException(__ex);
                    response__(false);
                }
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
                // Exceptions not listed above get the base class's generic handling.
                base.ice_exception(__ex);
            }
        }
    }
}
