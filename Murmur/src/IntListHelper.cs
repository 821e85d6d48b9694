/*
 * Carries an int array over an Ice stream as one sequence; read must pair with a matching write.
 */
namespace Murmur
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
	public sealed class IntListHelper
	{
		public static void write(Ice.OutputStream os__, int[] v__)
		{
			os__.writeIntSeq(v__);
		}

		public static int[] read(Ice.InputStream is__)
		{
			int[] v__;
			v__ = is__.readIntSeq();
			return v__;
		}
	}
}
