/*
 * Collects two text logs for a transfer session in memory, an internal progress log and the device
 * log text, and can mirror the internal one to a file. WriteLog appends to the internal buffer
 * and, when file logging is on, also writes the same text indented by three spaces to logPath,
 * which is opened and closed on every write. GetLog returns either buffer, compressed when it is
 * longer than 1000 characters, and Clear empties both for reuse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using quaviVia.Settings;

namespace cyteTec.WiFi
{
    internal class Logger
    {
        public enum LogType { Internal, Device};

        /// <summary>
        /// Outcome of a session in its internal log; 1 denied, 2 pending and 3 initial are set as
        /// literals.
        /// </summary>
        public enum InternalLogStatus { Ok = 4, Interrupted = 5 };

        /// <summary>
        /// State written with the transfer log; Fail is the pending state (3) of a session.
        /// </summary>
        public enum TransferState { Ok = 1, Interrupted = 2, Fail = 3 };

        StringBuilder sbInternalLog, sbDeviceLog;
        bool saveFileLog;
        string logPath;

        public Logger(bool saveFileLog, string logPath)
        {
            this.sbInternalLog = new StringBuilder();
            this.sbDeviceLog = new StringBuilder();
            this.saveFileLog = saveFileLog;
            this.logPath = logPath;
        }

        public void WriteLog(string str, bool useNewLine)
        {
            try
            {
                if (useNewLine)
                    this.sbInternalLog.AppendLine(str);
                else
                    this.sbInternalLog.Append(str);
            }
            catch
            {
            }

            if (saveFileLog)
            {
                WriteFileLog("   " + str, false, useNewLine);
            }
        }

        public void WriteFileLog(string log, bool addDate)
        {
            this.WriteFileLog(log, addDate, true);
        }

        public void WriteFileLog(string log, bool addDate, bool useNewLine)
        {
            // if log is disabled, do nothing
            if (!this.saveFileLog)
                return;

            StreamWriter sw = null;

            try
            {
                // File.AppendText also creates a missing file, so both branches end with a writer
                // at the end of logPath; failures to open or write are ignored.
                if (!File.Exists(this.logPath))
                    sw = File.CreateText(this.logPath);
                else
                    sw = File.AppendText(this.logPath);

                string logToWrite = string.Empty;
                if (!addDate)
                    logToWrite = log;
                else
                    logToWrite = DateTime.Now.ToString() + " - " + log;

                if (useNewLine)
                    sw.WriteLine(logToWrite);
                else
                    sw.Write(logToWrite);
            }
            catch
            {
            }

            if (sw != null)
            {
                try
                {
                    sw.Flush();
                }
                catch
                {
                }

                try
                {
                    sw.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Keeps only the last 2,000,000 characters: if the buffer reaches 2,000,500 after an
        /// append, the first 500 are removed.
        /// </summary>
        public void WriteDeviceLog(string log)
        {
            int logSizeMax = 2000000;

            try
            {
                this.sbDeviceLog.Append(log);
                if (this.sbDeviceLog.Length > logSizeMax)
                    this.sbDeviceLog.Remove(0, this.sbDeviceLog.Length - logSizeMax);
            }
            catch
            {
            }
        }

        public void Clear()
        {
            this.sbInternalLog.Clear();
            this.sbDeviceLog.Clear();
        }

        public string GetLog(LogType logType, out bool isCompressed)
        {
            StringBuilder sb = logType == LogType.Internal ? this.sbInternalLog : this.sbDeviceLog;

            // Text longer than 1000 characters is compressed. If CompressString fails, the plain
            // text is returned and isCompressed is reset to false, so callers must read the flag
            // to know which form they got.
            isCompressed = sb.Length > 1000;

            string stringToSave;
            if (isCompressed)
            {
                string errorMessage;

                if (!CompressFile.CompressString(sb.ToString(), out stringToSave, out errorMessage))
                {
                    stringToSave = sb.ToString();
                    isCompressed = false;
                }
            }
            else
                stringToSave = sb.ToString();

            return stringToSave;
        }

    }
}
