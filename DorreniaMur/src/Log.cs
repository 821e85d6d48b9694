/*
 * Appends timestamped, level-tagged entries to a log file and echoes them to the console when the
 * process is interactive. Error, Info and Debug differ only in the tag, and all go through Write.
 * Write puts a separator line before the first entry of each run.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DorreNia
{
    static class Log
    {
        /// <summary>
        /// A relative name, so the file lands in the process's current directory.
        /// </summary>
        private static string filename = "Dorrenia.log";
        private static bool firstRun = true;

        public static void Error(string text)
        {
            Write(String.Format("[{0}] [ERROR] {1}\n", DateTime.Now, text));
        }

        public static void Info(string text)
        {
            Write(String.Format("[{0}] [INFO] {1}\n", DateTime.Now, text));
        }

        public static void Debug(string text)
        {
            Write(String.Format("[{0}] [DEBUG] {1}\n", DateTime.Now, text));
        }

        static private void Write(string text)
        {
            try
            {
                if (firstRun)
                {
                    text = "----------------------------------------------\n" + text;
                    firstRun = false;
                }

                // The file is opened and closed for every entry, so each entry is on disk before
                // Write returns.
                using (StreamWriter sw = File.AppendText(filename))
                {
                    sw.Write(text);
                }

                if (Environment.UserInteractive)
                    Console.Write(text);
            }
            catch (Exception e)
            {
                Console.WriteLine("Can't write to log " + filename);
            }
        }
    }
}
