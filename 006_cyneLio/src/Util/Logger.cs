using System.IO;

namespace cyneLio.Util
{
    class Logger
    {
        /// <summary>
        /// Appends one line to the log file, creating it if needed; any failure is swallowed so
        /// logging never stops the caller.
        /// </summary>
        public static void WriteLog(string logPath, string log)
        {
            try
            {
                FileStream fs = new FileStream(logPath, FileMode.Append, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);

                sw.WriteLine(log);

                sw.Flush();
                sw.Close();
            }
            catch {}
        }

        public static void WriteLog(string log)
        {
            string logPath = @"C:\brivedor.log";
            WriteLog(logPath, log);
        }
    }
}
