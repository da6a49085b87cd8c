/*
 * Scans a backup folder for event files, marks those recorded on or before a cutoff date, and
 * deletes the marked files on a later call. It can impersonate a network user while it works.
 * InspectsEvents and DeleteEvents each run on a background task and report through events: log
 * text, progress percent, start and end notices, and abort. DeleteEvents works on the EventFiles
 * list filled by the most recent inspection, so an inspection must come first. InputParams must be
 * set before either call so the location and credentials are known. The abort flag is polled
 * inside the loops and also mutes log and progress output until CheckAbort clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace telbeZo.Models.Settings.Admin.Backup
{
    public class BackupDeleteModel : BaseModel
    {
        /// <summary>
        /// Filled by InspectsEvents and read by DeleteEvents; each entry holds a file path and
        /// whether it still awaits deletion.
        /// </summary>
        List<EventFile> EventFiles;
        quaviVia.Win32.Impersonate impersonator;

        string backupLocation;
        bool isNetworkPath;
        string networkUserName;
        string networkPassword;
        DateTime lastDate;

        /// <summary>
        /// Set true by InspectEventsStart or DeleteStart and false as the last step of the matching
        /// end method.
        /// </summary>
        bool running;
        bool abort;

        public BackupDeleteModel()
        {
            EventFiles = new List<EventFile>();
            impersonator = new quaviVia.Win32.Impersonate();
        }

        internal event EventHandler<BackupInspectArgs> OnBackupInspect;
        internal event EventHandler<LogArgs> OnWriteLog;
        internal event EventHandler<ProgressArgs> OnWriteProgress;
        internal event EventHandler OnStartDelete;
        internal event EventHandler OnEndDelete;
        internal event EventHandler OnAborted;

        /// <summary>
        /// Write-only; copies location and credentials into fields that later calls to
        /// ImpersonateUser and Directory.GetDirectories read.
        /// </summary>
        internal BackupDeleteLoadParams InputParams
        {
            set
            {
                backupLocation = value.backupLocation;
                isNetworkPath = value.isNetworkPath;
                networkUserName = value.networkUserName;
                networkPassword = value.networkPassword;
            }
        }

        /// <summary>
        /// Set by the caller to stop a running loop; reset to false when each operation starts and
        /// again by CheckAbort.
        /// </summary>
        internal bool Abort {
            get { return abort; }
            set { abort = value; }
        }

        internal bool Running {
            get { return running; }
        }

        internal void InspectsEvents(DateTime lastDate)
        {
            // InspectEventsStart resets abort and raises the started notice before the list is
            // cleared and refilled.
            Task.Factory.StartNew(() => {
                InspectEventsStart();
                this.lastDate = lastDate;
                EventFiles.Clear();

                //Find all directories in backup folder to check Event structure
                WriteLog("Inspecting backup location " + backupLocation + " - ");
                string error;
                // Impersonation is attempted only for network paths; a local path returns true
                // with an empty error.
                if (!ImpersonateUser(out error))
                {
                    WriteLog("failed" + Environment.NewLine);
                    WriteLog("Error: " + error);
                    InspectEventsEnd(false);
                    return;
                }
                string[] dirs = null;
                try
                {
                    dirs = System.IO.Directory.GetDirectories(backupLocation);
                }
                catch (Exception Ex)
                {
                    WriteLog("failed" + Environment.NewLine);
                    WriteLog("Error: " + Ex.Message);
                    InspectEventsEnd(false);
                    return;
                }
                List<string> validFolders = new List<string>();
                foreach (string dir in dirs) {
                    System.IO.DirectoryInfo dirInfo = null;
                    try
                    {
                        dirInfo = new System.IO.DirectoryInfo(dir);
                    }
                    catch (Exception Ex)
                    {
                        // Only the first failure is kept; this relies on ImpersonateUser leaving
                        // error empty on success.
                        if (error == String.Empty) error = Ex.Message;
                        continue;
                    }
                    if (quaviVia.Extract.ExtractFile.IsValidBackupFolder(dirInfo.Name))
                        validFolders.Add(dir);
                }
                // With no valid folder, the first DirectoryInfo failure is reported if there was
                // one; otherwise the backup is simply reported as empty.
                if (validFolders.Count == 0)
                {  
                    if (error != String.Empty) {
                        WriteLog("failed" + Environment.NewLine);
                        WriteLog("Error: " + error);
                    } else
                        WriteLog("backup data not found");
                    InspectEventsEnd(false);
                    return;
                }
                WriteLog("OK" + Environment.NewLine);

                //Analyse each folder
                float stepProgress = 100.0f / validFolders.Count;
                float currentProgress = 0.0f;
                foreach (string validFolder in validFolders)
                {
                    if (abort) break;
                    InspectEvents(validFolder, lastDate, ref currentProgress, stepProgress);
                }
                
                //Print backup info
                int totalEvents = EventFiles.Count();
                int eventsToDelete = EventFiles.Count(item => item.delete == true);
                int remainingEvetns = totalEvents - eventsToDelete;
                WriteLog(Environment.NewLine);
                WriteLog("Total events in backup: " + totalEvents.ToString() + Environment.NewLine);
                WriteLog("Total events to delete (recorded before " + lastDate.ToShortDateString() + "): " + eventsToDelete.ToString() + Environment.NewLine);
                if (eventsToDelete != 0) {
                    WriteLog("Remaining events: " + remainingEvetns.ToString() + Environment.NewLine);
                    WriteLog("Please click on 'Delete Events' button in order to start the operation." + Environment.NewLine);
                }
                // The delete step is enabled only if the scan was not aborted and at least one
                // file is marked.
                InspectEventsEnd(!abort && eventsToDelete != 0);
            });
        }

        internal void DeleteEvents()
        {
            Task.Factory.StartNew(() => {
                // A snapshot of marked files, so clearing flags during the loop does not change
                // what is iterated.
                var toDelete = EventFiles.Where(item => item.delete == true).ToList();
                if (toDelete.Count == 0)
                    return;

                //Initialize
                int currentIndex = 0;
                int maxIndex = toDelete.Count;
                int totalDeleted = 0;

                DeleteStart(); //Raise start delete log
                WriteLog(Environment.NewLine);
                WriteLog("- Deleting events. Please wait..." + Environment.NewLine);
                string error;
                //Impersonate only if is network
                if (!ImpersonateUser(out error))
                {
                    WriteLog("Error: " + error);
                    DeleteEnd();
                    return;
                }
                foreach (var item in toDelete)
                {
                    if (abort) break;
                    try
                    {
                        System.IO.File.Delete(item.filePath);
                        // A file deleted here is skipped by a later DeleteEvents call; files that
                        // failed stay marked and are retried.
                        item.delete = false; //Remove all deleted items from future deletions
                        totalDeleted++;
                    }
                    catch (Exception Ex)
                    {
                        // Keeps the first deletion failure, which is reported in the summary
                        // below.
                        if (error == String.Empty) error = Ex.Message;
                    }
                    currentIndex = currentIndex + 1;
                    // Integer percent of processed files; with 3 files this gives 33, 66 and 100,
                    // whether each delete succeeded or not.
                    int percent = currentIndex * 100 / maxIndex;
                    WriteProgress(percent);
                }
                WriteLog(Environment.NewLine);
                WriteLog("Total deleted events: " + totalDeleted.ToString() + Environment.NewLine);
                // After an abort, abort is still true here, so these summary lines are muted by
                // WriteLog until DeleteEnd clears the flag.
                if (totalDeleted != maxIndex)
                {
                    var totalUndeleted = maxIndex - totalDeleted;
                    WriteLog("Undeleted events: " + totalUndeleted.ToString() + Environment.NewLine);
                    WriteLog("Error: " + error + Environment.NewLine);
                }
                WriteLog("The operation has been completed" + Environment.NewLine);
                DeleteEnd();
            });
           
        }


        /// <summary>
        /// Adds every file in one folder whose name parses as an event to EventFiles. It advances
        /// the shared progress value across this folder's slice, from currentProgress up to
        /// currentProgress plus stepProggress.
        /// </summary>
        private void InspectEvents(string path, DateTime lastDate, ref float currentProgress, float stepProggress)
        {
            #region GET FILES
            WriteLog("- Checking folder " + path + " - ");
            string[] files = null;
            try
            {
                files = System.IO.Directory.GetFiles(path);
            }
            catch (Exception Ex)
            {
                WriteLog("failed" + Environment.NewLine);
                WriteLog("Error: " + Ex.Message);
                // A folder that cannot be listed still uses up its whole slice, so the overall
                // progress keeps moving.
                currentProgress = currentProgress + stepProggress;
                WriteProgress((int)currentProgress);
                return;
            }
            #endregion
            #region LOAD
            int found = 0;
            int toDelete = 0;
            float stepBegin = currentProgress;
            float stepEnd = currentProgress + stepProggress;
            int fileIndex = 0;
            int filesCount = files.Length;
            foreach (string filePath in files)
            {
                if (abort) break;
                // Passes this file's position (1 to filesCount) in the range 0..filesCount
                // together with the folder's slice bounds; with a 25–50 slice and 5 files, the
                // third file is meant to land at 40.
                currentProgress = quaviVia.Settings.Conversion.Rescale(0, filesCount, ++fileIndex, stepBegin, stepEnd);
                WriteProgress((int)currentProgress);

                string fileName = string.Empty;
                try
                {
                    var file = new System.IO.FileInfo(filePath);
                    fileName = file.Name;
                    var extension = file.Extension.ToLower();
                    // Only .mp4 and .avi have their extension text removed before the name is
                    // parsed; names with other extensions are passed on unchanged.
                    if (extension == ".mp4" || extension == ".avi")
                        fileName = fileName.Replace(file.Extension, "");
                }
                catch
                {
                    // Files whose FileInfo cannot be built are skipped and not counted.
                    continue;
                }
                string destination = string.Empty;
                DateTime eventDate = DateTime.Now;
                string licensedUser = string.Empty;
                if (quaviVia.Extract.ExtractFile.ExtractFromFileName(fileName, ref destination, ref eventDate, ref licensedUser))
                {
                    found++;
                    // The cutoff is inclusive: with lastDate set to the first of a month, an event
                    // dated exactly then is marked too.
                    bool toRemove = eventDate <= lastDate;
                    if (toRemove) toDelete++;
                    EventFiles.Add(new EventFile(filePath, toRemove));
                }
           }
            WriteLog("found " + found.ToString() + " events; " + toDelete.ToString() + " to delete" + Environment.NewLine);
            // Snaps progress to the slice end when the folder was empty or the loop broke on
            // abort, so the next folder starts from the right value.
            if (currentProgress != stepEnd)
            {
                currentProgress = stepEnd;
                WriteProgress((int)currentProgress);
            }
            #endregion
        }

        /// <summary>
        /// Prepares an inspection by clearing abort before anything polls it, flagging running, and
        /// sending a started notice that never allows deletion.
        /// </summary>
        private void InspectEventsStart()
        {
            abort = false;
            running = true;
            if (OnBackupInspect != null)
                OnBackupInspect(this, new BackupInspectArgs(true, false));
            WriteProgress(0);
        }

        /// <summary>
        /// Order matters: impersonation is undone first, progress is pushed to 100 while output is
        /// still live, CheckAbort clears abort and logs the cancellation, and running is cleared
        /// last.
        /// </summary>
        private void InspectEventsEnd(bool allowDelete)
        {
            UndoImpersonate();
            WriteProgress(100);
            CheckAbort();

            if (OnBackupInspect != null)
                OnBackupInspect(this, new BackupInspectArgs(false, allowDelete));
            running = false;
        }

        private void DeleteStart()
        {
            abort = false;
            running = true;
            if (OnStartDelete != null)
                OnStartDelete(this, EventArgs.Empty);
            WriteProgress(0);
        }

        /// <summary>
        /// Mirrors InspectEventsEnd for the delete operation.
        /// </summary>
        private void DeleteEnd()
        {
            UndoImpersonate();
            WriteProgress(100);
            CheckAbort();
            if (OnEndDelete != null)
                OnEndDelete(this, EventArgs.Empty);
            running = false;
        }

        /// <summary>
        /// Reports failure through the return value and error text instead of throwing. On success
        /// error stays empty, which the callers use to capture the first later failure.
        /// </summary>
        private bool ImpersonateUser(out string error)
        {
            bool success = true;
            error = string.Empty;
            if (isNetworkPath)
            {
                try
                {
                    impersonator.ImpersonateUser(networkUserName, backupLocation, networkPassword );
                }
                catch (Exception Ex)
                {
                    error = Ex.Message;
                    success = false;
                }
            }
            return success;
        }

        /// <summary>
        /// Failures while undoing impersonation are swallowed, so the end methods always go on to
        /// notify listeners.
        /// </summary>
        private void UndoImpersonate() {
            if (isNetworkPath) {
                try {
                    impersonator.UndoImpersonate();
                } catch { }
            }
        }

        private void WriteLog(string log)
        {
            // Output is dropped while abort is set, which is why CheckAbort resets the flag before
            // it writes the cancellation message.
            if (OnWriteLog != null && !abort) {
                OnWriteLog(this, new LogArgs(log));
            }
        }

        private void WriteProgress(int percent)
        {
            if (OnWriteProgress != null && !abort)
            {
                OnWriteProgress(this, new ProgressArgs(percent));
            }
        }

        /// <summary>
        /// Raises OnAborted and logs a cancellation once, then clears abort so the next operation
        /// starts fresh.
        /// </summary>
        private void CheckAbort() {
            if (abort) {
                abort = false;
                if (OnAborted != null)
                    OnAborted(this, EventArgs.Empty);
                WriteLog(Environment.NewLine + "The operation has been cancelled");
            }
        }


        /// <summary>
        /// One discovered event file; delete is true while the file is still waiting to be removed.
        /// </summary>
        private class EventFile
        {
            public string filePath { get; private set; }
            public bool delete { get; set; }
            public EventFile(string filePath, bool delete)
            {
                this.filePath = filePath;
                this.delete = delete;
            }
        }
    }

    /// <summary>
    /// Carries the values copied by the InputParams setter. The credentials are used only when
    /// isNetworkPath is true.
    /// </summary>
    internal struct BackupDeleteLoadParams {
        public string backupLocation { get; set; }
        public bool isNetworkPath { get; set; }
        public string networkUserName { get; set; }
        public string networkPassword { get; set; }
    }

    internal class LogArgs : EventArgs {
        public string log { get; private set; }
        public LogArgs(string log) {
            this.log = log;
        }
    }

    internal class ProgressArgs : EventArgs {
        public int percent { get; private set;}
        public ProgressArgs(int percent) {
            this.percent = percent;
        }
    }

    /// <summary>
    /// Sent twice per inspection: at the start with started true and allowDelete false, and at the
    /// end with started false and the computed allowDelete.
    /// </summary>
    internal class BackupInspectArgs : EventArgs {
        public bool started { get; private set; }
        public bool allowDelete { get; private set; }

        public BackupInspectArgs(bool started, bool allowDelete) {
            this.started = started;
            this.allowDelete = allowDelete;
        }
    }
}
