/*
 * Completes an asynchronously dispatched addChannel request. ice_response writes the integer
 * result and sends a success reply. ice_exception turns InvalidChannelException and
 * ServerBootedException into user-exception replies and leaves every other exception to the base
 * class. A write failure in ice_response is fed into the overridden ice_exception, where it
 * reaches the catch-all branch.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_addChannel : IceInternal.IncomingAsync, AMD_Server_addChannel, Ice.AMDCallback
    {
        public _AMD_Server_addChannel(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(int __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    ostr__.writeInt(__ret);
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
                // Rethrowing lets the catch clauses below choose the branch by exception type; the
                // catch-all must stay last so that the two declared exceptions are matched first.
                throw ex;
            }
            catch(InvalidChannelException __ex)
            {
                if(validateResponse__(false))
                {
                    // The exception is written as the reply body, and response__(false) sends it
                    // as a failure reply.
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
                base.ice_exception(__ex);
            }
        }
    }
}
