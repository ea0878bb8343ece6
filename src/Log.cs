using System;
using System.IO;
using System.Text;

namespace Mail
{
    /// <summary>
    /// The program's log file, written from the UI thread and the monitor thread alike.
    /// </summary>
    public static class Log
    {
        private static readonly object sync = new object();
        private static StreamWriter writer;

        /// <summary>
        /// Opens log.txt in the current folder for appending.
        /// </summary>
        public static void openLog()
        {
            lock (sync)
            {
                if (writer != null)
                    writer.Close();
                writer = new StreamWriter("log.txt", true, Encoding.UTF8);
                writer.AutoFlush = true;
            }
        }

        /// <summary>
        /// Writes one line: time, type (info, alert, error) and message.
        /// </summary>
        public static void log(string type, string message)
        {
            lock (sync)
            {
                if (writer != null)
                    writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + type + "] " + message);
            }
        }
    }
}
