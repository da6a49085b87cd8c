/*
 * Copies a list of files into a destination folder on a background task and reports progress only
 * through two events. The folder is chosen from the upload type and from whether a serial number
 * was given. Log text arrives through OnWriteLog in fragments, and OnFinished is raised with false
 * at the start and true at every exit. Callers should subscribe before calling CopyFiles, because
 * both events are raised on the background task's thread.
 */
using System;
using quaviVia.Settings;
using System.Threading.Tasks;
using System.IO;

namespace telbeZo.Models.Settings.Brivedor.BetaUploads
{
    public class BetaUploadsModel : BaseModel
    {
        /// <summary>
        /// Raised with isFinished false when a copy run begins and true when it ends, whether the
        /// run succeeded, failed or was aborted.
        /// </summary>
        internal event EventHandler<FinishedUploadArgs> OnFinished;
        /// <summary>
        /// Carries pieces of log text for a line, not whole lines: "Create folder: X - " is
        /// followed later by "OK" plus a newline, or by an error message.
        /// </summary>
        internal event EventHandler<LogArgs> OnWriteLog;

        public BetaUploadsModel()
        {
        }

        internal void CopyFiles(string serialNumber, string[] files, BetaUploadType betaUploadType)
        {
            // The task is neither awaited nor stored, so this method returns before any work is
            // done; listeners learn that the run has ended only from OnFinished.
            Task.Factory.StartNew(() =>
                {
                    DoCopyFiles(serialNumber, files, betaUploadType);
                }
            );
        }

        private void DoCopyFiles(string serialNumber, string[] files, BetaUploadType betaUploadType)
        {
            // Signals the start of a run, so that a listener can, for example, disable controls
            // until the matching true status arrives.
            this.WriteUploadStatus(betaUploadType, false);

            string dataFolder = string.Empty;
            // When the serial number is empty, a shared folder for the type is used; otherwise a
            // subfolder under BetaUploadFolder is used. For example, serial "A123" with FirmwareX3
            // gives the BetaUploadFolder setting followed by "A123\Firmware\". Any other upload
            // type leaves dataFolder empty.
            if (betaUploadType == BetaUploadType.FirmwareX2 || betaUploadType == BetaUploadType.FirmwareX3)
            {
                if (serialNumber == string.Empty)
                {
                    if (betaUploadType == BetaUploadType.FirmwareX2)
                        dataFolder = PathSettingsExt.GetSettings(PathSettings.BetaUploadAllX2Folder);
                    else
                        dataFolder = PathSettingsExt.GetSettings(PathSettings.BetaUploadAllX3Folder);
                }
                else
                    dataFolder = PathSettingsExt.GetSettings(PathSettings.BetaUploadFolder) + serialNumber + @"\Firmware\";
            }
            else if (betaUploadType == BetaUploadType.KernelX2)
            {
                if (serialNumber == string.Empty)
                    dataFolder = PathSettingsExt.GetSettings(PathSettings.BetaKernelUploadAllX2Folder);
                else
                    dataFolder = PathSettingsExt.GetSettings(PathSettings.BetaUploadFolder) + serialNumber + @"\Kernel\";
            }
            else if (betaUploadType == BetaUploadType.AospX3)
            {
                if (serialNumber == string.Empty)
                    dataFolder = PathSettingsExt.GetSettings(PathSettings.BetaAospUploadAllX3Folder);
                else
                    dataFolder = PathSettingsExt.GetSettings(PathSettings.BetaUploadFolder) + serialNumber + @"\Aosp\";
            }

            string log = string.Empty;
            // An existing folder stops the run before anything is created or copied. The true
            // status is still sent so that listeners do not wait forever.
            if (Directory.Exists(dataFolder))
            {
                log = @"The folder " + dataFolder + @" already exists !" + Environment.NewLine;
                log += @"Please delete the folder and try again" + Environment.NewLine;
                this.WriteLog(betaUploadType, log);
                this.WriteUploadStatus(betaUploadType, true);
                return;
            }
            try
            {
                // The log line is left open with " - " so that "OK" or the error text completes
                // it.
                this.WriteLog(betaUploadType, @"Create folder: " + dataFolder + @" - ");
                Directory.CreateDirectory(dataFolder);
                this.WriteLog(betaUploadType, @"OK" + Environment.NewLine);
            }
            catch (Exception ex)
            {
                this.WriteLog(betaUploadType, Environment.NewLine + @"Error: " + ex.Message + Environment.NewLine);
                this.WriteUploadStatus(betaUploadType, true);
                return;
            }
            // Each file is copied independently, and an error is logged and the loop continues.
            // File.Copy does not overwrite, so two source paths with the same file name make the
            // second copy fail. The folder paths in DoCopyFiles are joined to the file name by
            // plain concatenation, so they must end with a separator.
            foreach (string filePath in files)
            {
                try
                {
                    FileInfo file = new FileInfo(filePath);
                    string destFile = dataFolder + file.Name;
                    this.WriteLog(betaUploadType, @"Copy file: " + file.Name + @" to " + destFile + @" - ");
                    File.Copy(filePath, destFile);
                    this.WriteLog(betaUploadType, @"OK" + Environment.NewLine);
                }
                catch (Exception ex)
                {
                    this.WriteLog(betaUploadType, Environment.NewLine + @"Error: " + ex.Message + Environment.NewLine);
                }
            }
            // Sent even when some copies failed; the log is the only record of which files did not
            // arrive.
            this.WriteUploadStatus(betaUploadType, true);
        }

        /// <summary>
        /// Raises the event only when there is a subscriber, so a run without listeners proceeds
        /// silently.
        /// </summary>
        private void WriteLog(BetaUploadType betaUploadType, string log)
        {
            if (OnWriteLog != null)
                OnWriteLog(this, new LogArgs(betaUploadType, log));
        }

        private void WriteUploadStatus(BetaUploadType betaUploadType, bool isFinished)
        {
            if (OnFinished != null)
                OnFinished(this, new FinishedUploadArgs(betaUploadType, isFinished));
        }
    }

    /// <summary>
    /// Includes the upload type so that one listener can track runs of several types at once.
    /// </summary>
    internal class FinishedUploadArgs : EventArgs
    {
        public BetaUploadType betaUploadType { get; private set; }
        public bool isFinished { get; private set; }

        public FinishedUploadArgs(BetaUploadType betaUploadType, bool isFinished)
        {
            this.betaUploadType = betaUploadType;
            this.isFinished = isFinished;
        }
    }

    /// <summary>
    /// Pairs each log fragment with its upload type so that output from different runs can be
    /// routed apart.
    /// </summary>
    internal class LogArgs : EventArgs
    {
        public BetaUploadType betaUploadType { get; private set; }
        public string log { get; private set; }

        public LogArgs(BetaUploadType betaUploadType, string log)
        {
            this.betaUploadType = betaUploadType;
            this.log = log;
        }
    }
}
