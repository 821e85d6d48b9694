using System;
using System.Linq;
using System.Text;
using System.Diagnostics;

namespace DorreNia
{
    static class Helper
    {
        public static void OpenURL(string url)
        {
            Process.Start(url);
        }

        /// <summary>
        /// Hex digits are read in pairs from the left and zeros are trimmed from each pair, e.g.
        /// 0x010203 formats as "10203", giving "10", "20", "3" and so "1.2.3".
        /// </summary>
        public static string GetVersionString(int version)
        {
            StringBuilder builder = new StringBuilder();
            string s = string.Format("{0:X}", version);

            int length = 2;

            for (int i = 0; i < s.Length; i += 2)
            {
                // When the digit count is odd, the last piece is a single digit.
                if (i + 2 > s.Length)
                {
                    length = s.Length - i;
                }
                Console.WriteLine(length);
                string ss= s.Substring(i, length).Trim(new char[] { '0' });
                builder.Append(ss);
                builder.Append('.');
            }

            // Removes the trailing dot and any dots left by pieces that were all zeros.
            return builder.ToString().Trim(new char[]{'.'});
        }
    }
}
