using System.IO;

namespace cyteTec.Lib
{
    class Logger
    {
        /// <summary>
        /// Opens in Append mode, so the file is created if it does not exist. Any IO failure is
        /// ignored, so logging never throws.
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
            catch { }
        }

        public static void WriteLog(string log)
        {
            string logPath = @"C:\brivedor_transfer.log";

            WriteLog(logPath, log);
        }
    }
}
