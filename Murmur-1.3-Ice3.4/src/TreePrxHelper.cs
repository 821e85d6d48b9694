/*
 * Turns a general Ice proxy into a typed Tree proxy, and writes Tree proxies to and reads them
 * from a BasicStream. Checked casts ask the target whether it is a Murmur Tree before wrapping it.
 * Unchecked casts wrap it without asking. When a new helper is created, it takes the source
 * proxy's settings through copyFrom__.
 */
namespace Murmur {
	using System;
	using System.Collections.Generic;
	using Ice;
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	[global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public sealed class TreePrxHelper : ObjectPrxHelperBase, TreePrx {
		#region Checked and unchecked cast operations
		public static TreePrx checkedCast(ObjectPrx b) {
			if (b == null) {
				return null;
			}
			// If b already implements TreePrx it is returned as it is, so the remote ice_isA call
			// happens only for a plain proxy; a target that is not a Tree yields null.
			TreePrx d__ = b as TreePrx;
			if (d__ == null && b.ice_isA(ice_staticId())) {
				TreePrxHelper h__ = new TreePrxHelper();
				h__.copyFrom__(b);
				d__ = h__;
			}
			return d__;
		}
		public static TreePrx checkedCast(ObjectPrx b, Dictionary<string, string> ctx) {
			if (b == null) {
				return null;
			}
			TreePrx d__ = b as TreePrx;
			if (d__ == null && b.ice_isA(ice_staticId(), ctx)) {
				TreePrxHelper h__ = new TreePrxHelper();
				h__.copyFrom__(b);
				d__ = h__;
			}
			return d__;
		}
		public static TreePrx checkedCast(ObjectPrx b, string f) {
			if (b == null) {
				return null;
			}
			// The facet variants always query the facet proxy remotely, and a missing facet
			// becomes a null result instead of an exception.
			ObjectPrx bb__ = b.ice_facet(f);
			try {
				if (bb__.ice_isA(ice_staticId())) {
					TreePrxHelper h__ = new TreePrxHelper();
					h__.copyFrom__(bb__);
					return h__;
				}
			} catch(FacetNotExistException) {}
			return null;
		}
		public static TreePrx checkedCast(ObjectPrx b, string f, Dictionary<string, string> ctx) {
			if (b == null) {
				return null;
			}
			ObjectPrx bb__ = b.ice_facet(f);
			try {
				if (bb__.ice_isA(ice_staticId(), ctx)) {
					TreePrxHelper h__ = new TreePrxHelper();
					h__.copyFrom__(bb__);
					return h__;
				}
			} catch(FacetNotExistException) {}
			return null;
		}
		/// <summary>
		/// The proxy is wrapped without any ice_isA call, so the result is not confirmed to be a
		/// Tree.
		/// </summary>
		public static TreePrx uncheckedCast(ObjectPrx b) {
			if (b == null) {
				return null;
			}
			TreePrx d__ = b as TreePrx;
			if (d__ == null) {
				TreePrxHelper h__ = new TreePrxHelper();
				h__.copyFrom__(b);
				d__ = h__;
			}
			return d__;
		}
		public static TreePrx uncheckedCast(ObjectPrx b, string f) {
			if (b == null) {
				return null;
			}
			ObjectPrx bb__ = b.ice_facet(f);
			TreePrxHelper h__ = new TreePrxHelper();
			h__.copyFrom__(bb__);
			return h__;
		}
		#endregion
		#region Marshaling support
		public static string ice_staticId() {
			// Index 1 selects the Tree id, because ids__ lists the base Ice object first.
			return ids__[1];
		}
		/// <summary>
		/// The M delegate handles marshaled remote calls, and the D delegate handles direct calls
		/// into a collocated servant.
		/// </summary>
		protected override Ice.ObjectDelM_ createDelegateM__() {
			return new TreeDelM_();
		}
		protected override Ice.ObjectDelD_ createDelegateD__() {
			return new TreeDelD_();
		}
		public static void write__(IceInternal.BasicStream os__, TreePrx v__) {
			os__.writeProxy(v__);
		}
		public static TreePrx read__(IceInternal.BasicStream is__) {
			// A null proxy in the stream reads back as null rather than as an empty helper.
			ObjectPrx proxy__ = is__.readProxy();
			if (proxy__ != null) {
				TreePrxHelper result__ = new TreePrxHelper();
				result__.copyFrom__(proxy__);
				return result__;
			}
			return null;
		}
		public static readonly string[] ids__ = new string[]{"::Ice::Object", "::Murmur::Tree"};
		#endregion
	}
}
