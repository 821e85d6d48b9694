/*
 * Completes an asynchronously dispatched getTexture request. The byte array handed to ice_response
 * is written as a byte sequence and sent as a success reply. ice_exception answers
 * InvalidUserException and ServerBootedException with user-exception replies and gives other
 * exceptions to the base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_getTexture : IceInternal.IncomingAsync, AMD_Server_getTexture, Ice.AMDCallback
    {
        public _AMD_Server_getTexture(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(byte[] __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // A null array is handled by writeByteSeq itself; no substitute value is
                    // written here.
                    ostr__.writeByteSeq(__ret);
                }
                catch(Ice.LocalException __ex)
                {
                    // Report the failure instead of sending a partly written sequence.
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
                // Rethrowing selects the reply by exception type; the catch-all has to stay after
                // the typed clauses.
                throw ex;
            }
            catch(InvalidUserException __ex)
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
                base.ice_exception(__ex);
            }
        }
    }
}
