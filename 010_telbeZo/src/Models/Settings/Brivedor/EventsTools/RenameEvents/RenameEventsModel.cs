using System;
using System.IO;
using System.Threading.Tasks;
using quaviVia.Extract;

namespace telbeZo.Models.Settings.Brivedor.EventsTools.RenameEvents
{
    /// <summary>
    /// Model for Rename Events manual tool: event files given the serial number of another device.
    /// </summary>
    internal class RenameEventsModel : BaseModel
    {
        /// <summary>
        /// Raised before the first file.
        /// </summary>
        internal event EventHandler OnStart;

        /// <summary>
        /// Raised after the last file, whatever the outcome.
        /// </summary>
        internal event EventHandler OnFinish;

        /// <summary>
        /// Raised with one line for each file.
        /// </summary>
        internal event EventHandler<LogEventArgs> OnWriteLog;

        /// <summary>
        /// Renames the event files (SERIAL_yyyyMMdd_HHmmss.CODE) to the device's serial number,
        /// keeping date, time and event code; other files are left as they are.
        /// </summary>
        internal void Rename(string deviceSN, string[] fileNames)
        {
            Task.Run(() =>
            {
                OnStart?.Invoke(this, EventArgs.Empty);
                try
                {
                    foreach (string fileName in fileNames)
                    {
                        string serialNumber = string.Empty;
                        DateTime recordDate = DateTime.MinValue;
                        string name = Path.GetFileName(fileName);
                        if (!ExtractFile.IsBrivedorEvent(name) || !ExtractFile.ExtractFromFileName(name, ref serialNumber, ref recordDate))
                        {
                            WriteLog(name + ": not an event file" + Environment.NewLine);
                            continue;
                        }

                        string newName = deviceSN + name.Substring(serialNumber.Length);
                        try
                        {
                            File.Move(fileName, Path.Combine(Path.GetDirectoryName(fileName), newName));
                            WriteLog(name + " -> " + newName + Environment.NewLine);
                        }
                        catch (Exception ex)
                        {
                            WriteLog(name + ": " + ex.Message + Environment.NewLine);
                        }
                    }
                }
                finally
                {
                    OnFinish?.Invoke(this, EventArgs.Empty);
                }
            });
        }

        private void WriteLog(string log)
        {
            OnWriteLog?.Invoke(this, new LogEventArgs(log));
        }
    }
}
