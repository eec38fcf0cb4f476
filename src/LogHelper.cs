/*
 * Appends timestamped lines to a UTF-8 log file, opening and closing it on each call. An empty
 * path falls back to a per-day file in the current directory; WriteLine is static and takes the
 * path on every call.
 */
using System;
using System.Text;
using System.IO;

namespace K3DCOMManageStop
{
    public class LogHelper
    {
        string logFile = "";

        public LogHelper()
        {
        }
        public LogHelper(string logFile)
        {
            this.logFile = logFile;
        }


        public static void WriteLine(string logFile, string text)
        {
            if (logFile == "")
                logFile = GetFileName();

            text = text + "\r\n";
            // Append mode adds to an existing file or creates it.
            using (StreamWriter sw = new StreamWriter(logFile, true, System.Text.Encoding.UTF8))
            {
                sw.Write(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] ") + text);
            }
        }

        private static string GetFileName()
        {
            string logFile = "";

            logFile = System.Environment.CurrentDirectory + "\\Log_" + DateTime.Now.ToString("yyyyMMdd") + ".log";

            return logFile;

        }
    }
}
