/*
 * Completes an asynchronously dispatched getRegistration request by writing the UserInfo-to-string
 * dictionary through UserInfoMapHelper and sending a success reply. In ice_exception,
 * InvalidUserException and ServerBootedException become user-exception replies. Any other
 * exception, such as an Ice.LocalException raised while writing the dictionary, is passed to the
 * base class.
 */
using _System = global::System;
using _Microsoft = global::Microsoft;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding

namespace Murmur
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    internal class _AMD_Server_getRegistration : IceInternal.IncomingAsync, AMD_Server_getRegistration, Ice.AMDCallback
    {
        public _AMD_Server_getRegistration(IceInternal.Incoming inc) : base(inc)
        {
        }

        public void ice_response(System.Collections.Generic.Dictionary<UserInfo, string> __ret)
        {
            if(validateResponse__(true))
            {
                try
                {
                    IceInternal.BasicStream ostr__ = os__();
                    // The encoding of the keys and of a null dictionary is left to
                    // UserInfoMapHelper.
                    UserInfoMapHelper.write(ostr__, __ret);
                }
                catch(Ice.LocalException __ex)
                {
                    // The failure is routed through the overridden ice_exception, where it reaches
                    // the catch-all.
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
                throw ex;
            }
            catch(InvalidUserException __ex)
            {
                if(validateResponse__(false))
                {
                    // response__(false) sends the written exception as a failure reply.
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
