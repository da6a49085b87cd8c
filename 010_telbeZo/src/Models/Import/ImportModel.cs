/*
 * Copies and decrypts a batch of recorded files into local folders, reports per-file results
 * through a log event and byte progress through a progress event, and stores per-device transfer
 * counts. ImportFiles starts a long-running task that calls DoImport. DoImport first sizes the
 * batch, then imports file by file, calling the FileImported hook on each success and CreateReport
 * to tally totals, and finally inserts one transfer log per device. The fields importType,
 * totalSize and currentSize are shared between DoImport and CopyProgress, so one instance should
 * run one import at a time.
 */
using DevExpress.XtraEditors;
using quaviVia.Settings;
using quaviVia.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace telbeZo.Models.Import
{
    public class ImportModel : BaseModel
    {
        #region Properties

        /// <summary>
        /// Set by ImportFiles before the task starts and read by WriteLog and CopyProgress, so
        /// every log line and progress report carries the type of the current import.
        /// </summary>
        private ImportType importType;

        /// <summary>
        /// Total bytes of the files marked as to-be-imported, excluding device logs; this is the
        /// denominator of the overall percentage.
        /// </summary>
        private long totalSize;
        /// <summary>
        /// Bytes of the files already handled in the copy branches; CopyProgress adds the bytes
        /// transferred so far for the file being copied.
        /// </summary>
        private long currentSize;
        #endregion

        #region Delegates

        /// <summary>
        /// currentPercent covers the file being copied and totalPercent the whole batch, both
        /// capped at 100.
        /// </summary>
        public delegate void OnCopyProgressHandler(int currentPercent, int totalPercent, ImportType importType);
        public event OnCopyProgressHandler OnCopyProgress;

        public delegate void OnWriteLogHandler(string log, ImportType importType);
        public event OnWriteLogHandler OnWriteLog;

        public delegate void OnImportStartedFinishedHandler(ImportType importType);
        public event OnImportStartedFinishedHandler OnImportStarted;
        public event OnImportStartedFinishedHandler OnImportFinished;
        #endregion

        public ImportModel()
        {
            importType = ImportType.Brivedor;

            currentSize = 0;
            totalSize = 0;
        }

        /// <summary>
        /// Returns at once. OnImportStarted and the log and progress events are raised from the
        /// worker task, not the caller's thread, so UI handlers must marshal back themselves. In
        /// the continuation, the ImportFinished hook always runs before the OnImportFinished event.
        /// </summary>
        public void ImportFiles(ImportType _importType, String[] files, Int32 vehicleID)
        {
            importType = _importType;

            Task.Factory.StartNew(() =>
            {
                try
                {
                    if (OnImportStarted != null)
                        OnImportStarted(importType);

                    // Any exception thrown here is written to the log, and a failed import still
                    // reaches the continuation and raises OnImportFinished.
                    DoImport(importType, files, vehicleID);
                }
                catch (Exception ex)
                {
                    WriteLog(Environment.NewLine + "Error - " + ex.Message + Environment.NewLine);
                }
            }, TaskCreationOptions.LongRunning).ContinueWith(task =>
            {
                ImportFinished();

                if (OnImportFinished != null)
                    OnImportFinished(importType);
            });
        }

        /// <summary>
        /// Import needs more than read access: any permission other than NoAccess or Read allows
        /// it.
        /// </summary>
        public bool PermsImport()
        {
            UserPermisionType permType = MainSettings.GetUserPermission(SoftwareModules.EventsImport);

            return (permType != UserPermisionType.NoAccess && permType != UserPermisionType.Read);
        }


        /// <summary>
        /// This is a no-op when nobody has subscribed. The handler receives the current value of
        /// the importType field, not a per-call type.
        /// </summary>
        protected void WriteLog(String log)
        {
            if (OnWriteLog != null)
                OnWriteLog(log, importType);
        }

        /// <summary>
        /// Hooks for subclasses, empty here. FileImported receives the source path of each file
        /// that decrypted successfully (for GPS, also copied). ImportFinished runs in the
        /// continuation once the task ends, whether it succeeded or threw.
        /// </summary>
        protected virtual void FileImported(String filePath) { }
        protected virtual void ImportFinished() { }

        private void DoImport(ImportType importType, String[] files, Int32 vehicleID)
        {
            // Reset on each run so the progress percentages of an earlier import do not carry
            // over.
            currentSize = 0;
            totalSize = 0;

            List<Event> Events = new List<Event>();

            WriteLog(@"Inspecting files - Please wait..." + Environment.NewLine);

            // First pass: wraps every path in an Event and sums the sizes of files marked
            // ToBeImported, leaving device logs out. This lets the second pass report progress
            // over the whole batch before any copying starts.
            foreach (string file in files)
            {
                Event newEvent = new Event(file, importType, vehicleID);

                if (newEvent.GetFileStatus == Event.FileStatus.ToBeImported && newEvent.GetFileType != Event.FileType.DeviceLog)
                {
                    totalSize += newEvent.Size;
                }

                Events.Add(newEvent);
            }


            string error;
            string path;
            string outputFile;

            string eventTable;

            //build the device transfer log 
            List<TransferLog> reportTransferLogTable = new List<TransferLog>();

            // A 1-based counter for the log lines; it counts every file, including skipped and
            // failed ones.
            int index = 0;
            // Second pass: writes a numbered line for each Event, then either an error or skip
            // reason chosen by its status, or an import chosen by its file type.
            foreach (Event currentEvent in Events)
            {
                // This label only shapes the wording of log lines: a GPS file logs as "Importing
                // gps file <name>", and types not listed fall back to "file".
                if (currentEvent.GetFileType == Event.FileType.BrivedorEvent || currentEvent.GetFileType == Event.FileType.OtherEvent) eventTable = "event";
                else if (currentEvent.GetFileType == Event.FileType.Gps) eventTable = "gps file";
                else if (currentEvent.GetFileType == Event.FileType.Ignition) eventTable = "ignition file";
                else if (currentEvent.GetFileType == Event.FileType.DeviceLog) eventTable = "device log file";
                else if (currentEvent.GetFileType == Event.FileType.CustomFile) eventTable = "utility file";
                else eventTable = "file";

                WriteLog((++index).ToString() + @". Importing " + eventTable + @" " + currentEvent.EventName + @"................");

                if (currentEvent.GetFileStatus == Event.FileStatus.InvalidFile)
                {
                    // An invalid file with either of these two names, in any letter case, is
                    // logged as Skipped rather than as an error.
                    if (currentEvent.EventName.ToLower() != "brivedor.cert" && currentEvent.EventName.ToLower() != "witness.wns")
                    {
                        WriteLog("Error - invalid file");
                    }
                    else
                    {
                        WriteLog("Skipped");
                    }
                }
                else if (currentEvent.GetFileStatus == Event.FileStatus.InvalidDevice)
                {
                    WriteLog("Error - unable to find the device.");
                }
                else if (currentEvent.GetFileStatus == Event.FileStatus.UnableToDecrypt)
                {
                    WriteLog("Error - unable to get information from file.");
                }
                else if (currentEvent.GetFileStatus == Event.FileStatus.Skipped)
                {
                    WriteLog(@"Skipped - the " + eventTable + @" already exists.");
                }
                else
                {
                    // Brivedor events, other events and utility files are copied into a
                    // destination folder first and decrypted afterwards. Brivedor events and
                    // utility files go into a subfolder per serial number, and other events into
                    // one shared folder.
                    if (currentEvent.GetFileType == Event.FileType.BrivedorEvent || currentEvent.GetFileType == Event.FileType.OtherEvent || currentEvent.GetFileType == Event.FileType.CustomFile)
                    {
                        if (currentEvent.GetFileType == Event.FileType.BrivedorEvent)
                            path = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + currentEvent.SerialNumber;
                        else if (currentEvent.GetFileType == Event.FileType.CustomFile)
                            path = PathSettingsExt.GetSettings(PathSettings.CustomFilesFolder) + currentEvent.SerialNumber;
                        else
                            path = PathSettingsExt.GetSettings(PathSettings.EventsOtherFolder);

                        try
                        {
                            // if it doesn't exist, create the destination directory
                            if (!Directory.Exists(path))
                            {
                                Directory.CreateDirectory(path);
                            }
                        }
                        catch
                        {
                            // If the folder cannot be created, the file is skipped: no copy, no
                            // decrypt and no report entry.
                            continue;
                        }

                        string inputFile = currentEvent.EventPath;
                        string destination = Path.GetFullPath(path + "\\" + currentEvent.EventName);

                        // The full paths are compared case-insensitively after trimming. A file
                        // that already sits in its destination folder would otherwise be copied
                        // onto itself, so it is stopped here.
                        if (inputFile.ToUpper().Trim() == destination.ToUpper().Trim())
                        {
                            WriteLog("Unable to copy a file to itself !");
                            WriteLog(Environment.NewLine);
                            continue;
                        }

                        // A failed copy moves on to the next file, so one bad copy does not stop
                        // the batch. That file gets no report entry, and currentSize is not
                        // advanced for it.
                        if (!CopyFile(new FileInfo(inputFile), new FileInfo(destination), out error))
                        {
                            WriteLog("Error - " + error);
                            WriteLog(Environment.NewLine);
                            continue;
                        }

                        // Events are decrypted against the destination folder; utility files use
                        // the custom-file routine, which takes no folder argument.
                        if (currentEvent.GetFileType == Event.FileType.BrivedorEvent || currentEvent.GetFileType == Event.FileType.OtherEvent) currentEvent.DecryptAndSaveEvent(path);
                        else currentEvent.DecryptAndSaveCustomFile();

                        // A DecryptStatus of 1 counts as success. FileImported is only called
                        // then, so the subclass never deletes the remote copy of a file that
                        // failed to decrypt.
                        if (currentEvent.DecryptStatus == 1)
                        {
                            WriteLog(@"OK");
                            FileImported(currentEvent.EventPath);
                        }
                        else
                        {
                            WriteLog(@"Error - unable to decrypt the file");
                        }
                        // Advanced after a successful copy whether or not decryption worked, so
                        // later progress reports count this file as done.
                        currentSize += currentEvent.Size;
                    }
                    else if (currentEvent.GetFileType == Event.FileType.Gps)
                    {
                        // GPS files go the other way round: decryption comes first and yields the
                        // output file name. The original is then copied under that name into the
                        // GPS folder for its serial number.
                        currentEvent.DecryptAndSaveGps(out outputFile);
                        if (currentEvent.DecryptStatus == 1)
                        {
                            WriteLog(@"OK");

                            path = PathSettingsExt.GetSettings(PathSettings.GpsFolder) + currentEvent.SerialNumber;

                            try
                            {
                                // if it doesn't exist, create the destination directory
                                if (!Directory.Exists(path))
                                {
                                    Directory.CreateDirectory(path);
                                }
                            }
                            catch
                            {
                                continue;
                            }

                            string inputFileGps = currentEvent.EventPath;
                            string destinationGps = Path.GetFullPath(path + "\\" + outputFile);

                            if (inputFileGps.ToUpper().Trim() == destinationGps.ToUpper().Trim())
                            {
                                WriteLog("Unable to copy a file to itself !");
                                WriteLog(Environment.NewLine);
                                continue;
                            }

                            if (!CopyFile(new FileInfo(inputFileGps), new FileInfo(destinationGps), out error))
                            {
                                WriteLog("Error - " + error);
                                WriteLog(Environment.NewLine);
                                continue;
                            }

                            // For GPS files, FileImported runs only after both the decryption and
                            // the copy have succeeded.
                            FileImported(currentEvent.EventPath);
                        }
                        else
                        {
                            WriteLog(@"Error - unable to decrypt the file");
                        }
                        // Advanced even when decryption failed, matching the size already counted
                        // in totalSize.
                        currentSize += currentEvent.Size;
                    }
                    else if (currentEvent.GetFileType == Event.FileType.DeviceLog)
                    {
                        // Device logs are neither copied nor counted toward progress. FileImported
                        // runs before the OK text here, so any lines the hook writes appear ahead
                        // of it.
                        currentEvent.DecryptDeviceLog();
                        if (currentEvent.DecryptStatus == 1)
                        {
                            FileImported(currentEvent.EventPath);
                            WriteLog(@"OK");
                        }
                        else
                        {
                            WriteLog(@"Error - unable to decrypt the file");
                        }
                    }
                    else
                    {
                        // Any remaining type, ignition files included, is decrypted and saved with
                        // no copy step here, so no progress events are raised for it.
                        currentEvent.DecryptAndSaveIgnition();
                        if (currentEvent.DecryptStatus == 1)
                        {
                            WriteLog(@"OK");
                            FileImported(currentEvent.EventPath);
                        }
                        else
                        {
                            WriteLog(@"Error - unable to decrypt the file");
                        }
                    }
                    // Reached only when no branch above left early with continue; CreateReport
                    // rechecks the status and type itself.
                    CreateReport(currentEvent, ref reportTransferLogTable);
                }

                WriteLog(Environment.NewLine);
            }


            //insert device transfer log
            foreach (TransferLog log in reportTransferLogTable)
            {
                // Rows are written only after every file has been processed, one per device with a
                // reportable file. Any exception raised here ends up in the catch in ImportFiles.
                log.InsertLog();
            }

            reportTransferLogTable.Clear();

            Events.Clear();

            WriteLog(Environment.NewLine + "The import has been completed!" + Environment.NewLine);
        }

        /// <summary>
        /// Adds one file's outcome to the entry for its device in TransferList, creating the entry
        /// on that device's first file. Only files still marked ToBeImported, of type Brivedor
        /// event, GPS, utility or device log, with a non-zero DeviceID, are counted. Other events
        /// and ignition files never create an entry.
        /// </summary>
        private void CreateReport(Event currentEvent, ref List<TransferLog> TransferList)
        {
            if (currentEvent.GetFileStatus != Event.FileStatus.ToBeImported)
                return;

            if (currentEvent.GetFileType != Event.FileType.BrivedorEvent &&
                currentEvent.GetFileType != Event.FileType.Gps &&
                currentEvent.GetFileType != Event.FileType.CustomFile &&
                currentEvent.GetFileType != Event.FileType.DeviceLog)
                return;

            if (currentEvent.DeviceID == 0)
                return;

            //get the device & vehicle id
            int pos = -1;
            for (int i = 0; i < TransferList.Count; i++)
            {
                if (currentEvent.DeviceID == TransferList[i].DeviceID)
                {
                    pos = i;
                    break;
                }
            }

            //create a new log device
            if (pos == -1)
            {
                // The vehicle ID stored for a device comes from the first file seen for it; later
                // files of the same device do not change it.
                TransferLog logDevic = new TransferLog();
                logDevic.DeviceID = currentEvent.DeviceID;
                logDevic.VehicleID = currentEvent.VehicleID;

                TransferList.Add(logDevic);
                pos = TransferList.Count - 1;
            }

            TransferLog deviceTransferInfo = TransferList[pos];

            // A Shock event with TransferStatus 1 and DecryptStatus 1 raises totalEvents,
            // shockEvents, transferredEvents and shockEventsTransferred. Event types not listed
            // raise only totalEvents plus one outcome counter.
            if (currentEvent.GetFileType == Event.FileType.BrivedorEvent)
            {
                ++deviceTransferInfo.totalEvents;

                if (currentEvent.GetX1EventType == X1EventType.Shock)
                    ++deviceTransferInfo.shockEvents;
                else if (currentEvent.GetX1EventType == X1EventType.Door)
                    ++deviceTransferInfo.doorEvents;
                else if (currentEvent.GetX1EventType == X1EventType.Panic)
                    ++deviceTransferInfo.panicEvents;
                else if (currentEvent.GetX1EventType == X1EventType.Alarm)
                    ++deviceTransferInfo.alarmEvents;
                else if (currentEvent.GetX1EventType == X1EventType.WirePanic)
                    ++deviceTransferInfo.wirePanicEvents;
                else if (currentEvent.GetX1EventType == X1EventType.Periodic)
                    ++deviceTransferInfo.periodicEvents;
                else if (currentEvent.GetX1EventType == X1EventType.Speed)
                    ++deviceTransferInfo.speedEvents;
                else if (currentEvent.GetX1EventType == X1EventType.SuperSpeed)
                    ++deviceTransferInfo.superSpeedEvents;
                else if (currentEvent.GetX1EventType == X1EventType.ContinuousRecording)
                    ++deviceTransferInfo.continuousEvents;
                else if (currentEvent.GetX1EventType == X1EventType.Telematics)
                    ++deviceTransferInfo.telematicsEvents;
                else if (currentEvent.GetX1EventType == X1EventType.Sdw)
                    ++deviceTransferInfo.sdwEvents;
                else if (currentEvent.GetX1EventType == X1EventType.FaceUnrecognized)
                    ++deviceTransferInfo.faceUnrecognizedEvents;
                else if (currentEvent.GetX1EventType == X1EventType.FaceRecognized)
                    ++deviceTransferInfo.faceRecognizedEvents;
                else if (currentEvent.GetX1EventType == X1EventType.Distractions)
                    ++deviceTransferInfo.distractionEvents;
                else if (currentEvent.GetX1EventType == X1EventType.CoveredCamera)
                    ++deviceTransferInfo.coveredCameraEvents;
                else if (currentEvent.GetX1EventType == X1EventType.Seatbelt)
                    ++deviceTransferInfo.seatbeltEvents;

                // The outcome is decided in this order, so an event that was both interrupted and
                // undecryptable counts only as interrupted. Because each event lands in exactly
                // one of the three buckets, interrupted plus bad plus transferred equals
                // totalEvents.
                if (currentEvent.TransferStatus == 0)
                {
                    ++deviceTransferInfo.interruptedEvents;
                }
                else if (currentEvent.DecryptStatus == 0)
                {
                    ++deviceTransferInfo.badEvents;
                }
                else
                {
                    ++deviceTransferInfo.transferredEvents;

                    // eventsWithoutGps counts transferred events only.
                    if (!currentEvent.EventValidGps)
                        ++deviceTransferInfo.eventsWithoutGps;

                    if (currentEvent.GetX1EventType == X1EventType.Shock)
                        ++deviceTransferInfo.shockEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.Door)
                        ++deviceTransferInfo.doorEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.Panic)
                        ++deviceTransferInfo.panicEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.Alarm)
                        ++deviceTransferInfo.alarmEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.WirePanic)
                        ++deviceTransferInfo.wirePanicEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.Periodic)
                        ++deviceTransferInfo.periodicEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.Speed)
                        ++deviceTransferInfo.speedEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.SuperSpeed)
                        ++deviceTransferInfo.superSpeedEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.ContinuousRecording)
                        ++deviceTransferInfo.continuousEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.Telematics)
                        ++deviceTransferInfo.telematicsEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.Sdw)
                        ++deviceTransferInfo.sdwEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.FaceUnrecognized)
                        ++deviceTransferInfo.faceUnrecognizedEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.FaceRecognized)
                        ++deviceTransferInfo.faceRecognizedEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.Distractions)
                        ++deviceTransferInfo.distractionEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.CoveredCamera)
                        ++deviceTransferInfo.coveredCameraEventsTransferred;
                    else if (currentEvent.GetX1EventType == X1EventType.Seatbelt)
                        ++deviceTransferInfo.seatbeltEventsTransferred;
                }
            }
            else if (currentEvent.GetFileType == Event.FileType.DeviceLog)
            {
                // A later device log from the same device replaces the earlier one.
                deviceTransferInfo.DeviceLog = currentEvent.DeviceLog;
            }
            else if (currentEvent.GetFileType != Event.FileType.CustomFile)
            {
                deviceTransferInfo.GpsStartDate = currentEvent.GpsFileStartDate;
                deviceTransferInfo.GpsEndDate = currentEvent.GpsFileEndDate;
                deviceTransferInfo.TotalGoodCoordinates = currentEvent.GpsFileTotalGoodCoordinates;
                deviceTransferInfo.TotalBadCoordinates = currentEvent.GpsFileTotalBadCoordinates;
            }

            // Storing the entry back keeps the updates if TransferLog is a value type, where
            // deviceTransferInfo would be a copy.
            TransferList[pos] = deviceTransferInfo;
        }

        /// <summary>
        /// Copies with the Restartable option through FileUtilities and reports byte progress
        /// through CopyProgress. Any exception becomes false with its message in error; on success,
        /// error is empty.
        /// </summary>
        private Boolean CopyFile(FileInfo source, FileInfo destination, out string error)
        {
            error = String.Empty;
            try
            {
                FileUtilities.ReturnCallbackAction copyCallback = new FileUtilities.ReturnCallbackAction(CopyProgress);

                FileUtilities fileUtilities = new FileUtilities(copyCallback);

                FileUtilities.CopyFileCallback myCallback = new FileUtilities.CopyFileCallback(fileUtilities.progress);

                FileUtilities.CopyFile(source, destination, CopyFileOptions.Restartable, myCallback);


                return true;
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
        }

        private void CopyProgress(Int64 totalFileSize, Int64 totalBytesTransferred)
        {
            // With totalSize 300, currentSize 100 and a 200-byte file at 100 bytes transferred,
            // currentPercent is 50 and totalPercent is 200/300, rounded to 67. Both values are
            // capped at 100.
            Int32 currentPercent = Math.Min(Convert.ToInt32(((totalBytesTransferred / (double)totalFileSize) * 100)), 100);

            Int64 copied = currentSize + totalBytesTransferred;
            Int32 totalPercent = Math.Min(Convert.ToInt32(((copied / (double)totalSize) * 100)), 100);

            if (OnCopyProgress != null)
                OnCopyProgress(currentPercent, totalPercent, importType);
        }
    }
}
