namespace Murmur
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [ComVisible(false)]
    [GeneratedCode("slice2cs", "3.4.2")]
    public sealed class TreePrxHelper : Ice.ObjectPrxHelperBase, TreePrx
    {
        public static TreePrx checkedCast(Ice.ObjectPrx b__)
        {
            if(b__ == null)
            {
                return null;
            }
            TreePrx d__ = b__ as TreePrx;
            if(d__ == null && b__.ice_isA(ice_staticId()))
            {
                TreePrxHelper h__ = new TreePrxHelper();
                h__.copyFrom__(b__);
                d__ = h__;
            }
            return d__;
        }

        public static TreePrx checkedCast(Ice.ObjectPrx b__, Dictionary<string, string> ctx__)
        {
            if(b__ == null)
            {
                return null;
            }
            TreePrx d__ = b__ as TreePrx;
            if(d__ == null && b__.ice_isA(ice_staticId(), ctx__))
            {
                TreePrxHelper h__ = new TreePrxHelper();
                h__.copyFrom__(b__);
                d__ = h__;
            }
            return d__;
        }

        public static TreePrx checkedCast(Ice.ObjectPrx b__, string f__)
        {
            if(b__ == null)
            {
                return null;
            }
            Ice.ObjectPrx bb__ = b__.ice_facet(f__);
            try
            {
                if(bb__.ice_isA(ice_staticId()))
                {
                    TreePrxHelper h__ = new TreePrxHelper();
                    h__.copyFrom__(bb__);
                    return h__;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static TreePrx checkedCast(Ice.ObjectPrx b__, string f__, Dictionary<string, string> ctx__)
        {
            if(b__ == null)
            {
                return null;
            }
            Ice.ObjectPrx bb__ = b__.ice_facet(f__);
            try
            {
                if(bb__.ice_isA(ice_staticId(), ctx__))
                {
                    TreePrxHelper h__ = new TreePrxHelper();
                    h__.copyFrom__(bb__);
                    return h__;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static TreePrx uncheckedCast(Ice.ObjectPrx b__)
        {
            if(b__ == null)
            {
                return null;
            }
            TreePrx d__ = b__ as TreePrx;
            if(d__ == null)
            {
                TreePrxHelper h__ = new TreePrxHelper();
                h__.copyFrom__(b__);
                d__ = h__;
            }
            return d__;
        }

        public static TreePrx uncheckedCast(Ice.ObjectPrx b__, string f__)
        {
            if(b__ == null)
            {
                return null;
            }
            TreePrxHelper h__ = new TreePrxHelper();
            h__.copyFrom__(b__.ice_facet(f__));
            return h__;
        }

        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::Murmur::Tree"
        };

        public static string ice_staticId()
        {
            return ids__[1];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new TreeDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new TreeDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, TreePrx v__)
        {
            os__.writeProxy(v__);
        }

        public static TreePrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy__ = is__.readProxy();
            if(proxy__ != null)
            {
                TreePrxHelper result__ = new TreePrxHelper();
                result__.copyFrom__(proxy__);
                return result__;
            }
            return null;
        }
    }
}
