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
            // Mono's shell execute cannot open a URL on Unix, so xdg-open is asked there.
            if (Type.GetType("Mono.Runtime") != null && Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", url);
            else
                Process.Start(url);
        }

        /// <summary>
        /// Hex digits are read in pairs from the left and zeros are trimmed from each pair, e.g.
        /// 0x010203 formats as "10203", giving "10", "20", "3" and so "1.2.3".
        /// </summary>
        public static string GetVersionString(int version)
        {
            StringBuilder builder = new StringBuilder();
            string hex = string.Format("{0:X}", version);

            int length = 2;

            for (int i = 0; i < hex.Length; i += 2)
            {
                // When the digit count is odd, the last piece is a single digit.
                if (i + 2 > hex.Length)
                {
                    length = hex.Length - i;
                }
                Console.WriteLine(length);
                builder.Append(hex.Substring(i, length).Trim(new char[] { '0' }));
                builder.Append('.');
            }

            // Removes the trailing dot and any dots left by pieces that were all zeros.
            return builder.ToString().Trim(new char[]{'.'});
        }

        /// <summary>
        /// Formats a client version as "major.minor.patch". A non-zero version2 is Mumble 1.5's
        /// layout of 16 bits each from the top, e.g. 0x0001000500020000 is "1.5.2". Otherwise the
        /// legacy version is read as 0xMMMMmmpp, e.g. 0x010204 is "1.2.4".
        /// </summary>
        public static string GetVersionString(int version, long version2)
        {
            if (version2 != 0)
                return string.Format("{0}.{1}.{2}", (version2 >> 48) & 0xFFFF, (version2 >> 32) & 0xFFFF,
                    (version2 >> 16) & 0xFFFF);
            return string.Format("{0}.{1}.{2}", (version >> 16) & 0xFFFF, (version >> 8) & 0xFF, version & 0xFF);
        }
    }
}
