using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaviVia.Settings;

namespace telbeZo.Models.Events.Delete
{
    /// <summary>
    /// Deletes the selected events (and the other events of their recording sessions) page by page on a
    /// background task: each page is copied to the backup location when asked, deleted from the database,
    /// then its files are deleted. Progress, log lines, start and finish are raised off the UI thread.
    /// </summary>
    internal class DeleteEventsModel
    {
        internal event MethodInvoker OnStarted;
        internal event MethodInvoker OnFinished;
        internal event OnProgressHandler OnWriteProgress;
        internal event OnWriteLogHandler OnWriteLog;

        private const int recordsPerPage = 50;

        private List<DataRow> events = new List<DataRow>();
        private List<DataRow> additionalEvents = new List<DataRow>();
        private int maxScoreValue1;
        private int maxScoreValue2;
        private string backupFolder;

        internal int totalEvents;
        internal int totalEventsSkipped;
        internal int totalIncidents;
        internal int totalEventsLocked;
        internal int totalEventsWithScore;
        internal int totalEventsWithHighScore;
        internal int totalAdditionalEvents;
        internal BackupType backupType;
        internal string backupLog = string.Empty;

        /// <summary>
        /// Set to stop the delete before the next page.
        /// </summary>
        internal bool CancelDelete { get; set; }

        /// <summary>
        /// Keeps the events the user may delete (full permission on events) and counts them by kind; a
        /// score equal to one of the two highest score values is a high score.
        /// </summary>
        internal void LoadEvents(List<DataRow> EventsSource, int maxScoreValue1, int maxScoreValue2, bool loadAdditionalEvents)
        {
            this.maxScoreValue1 = maxScoreValue1;
            this.maxScoreValue2 = maxScoreValue2;

            events = EventsSource.Where(CanDelete).ToList();
            totalEventsSkipped = EventsSource.Count - events.Count;

            additionalEvents.Clear();
            if (loadAdditionalEvents && events.Count != 0)
            {
                DataTable Source = new DataSet().Tables.Add("AdditionalEvents");
                DbEvents.LoadAdditionalEventsToDelete(Source, new List<object>() { MainSettings.UserID, GetXmlEvents(events.Select(Line => new DeleteEvent(Line))) });
                additionalEvents = Source.Rows.Cast<DataRow>().Where(CanDelete).ToList();
            }

            totalEvents = events.Count;
            totalAdditionalEvents = additionalEvents.Count;
            totalIncidents = events.Count(IsIncident);
            totalEventsLocked = events.Count(IsLocked);
            totalEventsWithScore = events.Count(IsScored);
            totalEventsWithHighScore = events.Count(IsHighScored);

            backupFolder = MainSettings.BackupEventsLocationAutomatically.Trim();
            if (backupFolder == string.Empty)
            {
                backupType = BackupType.NoBackup;
                backupLog = string.Empty;
            }
            else if (!Directory.Exists(backupFolder))
            {
                backupType = BackupType.BackupLocationNotFound;
                backupLog = "The backup location was not found: " + backupFolder;
            }
            else
            {
                backupType = BackupType.Backup;
                backupLog = "Backup location: " + backupFolder;
            }
        }

        /// <summary>
        /// Starts the delete of the events the options do not keep; the arguments follow the screen's
        /// options: additional events, incidents, locked, scored, high scored, backup.
        /// </summary>
        internal void DoDelete(bool keepAdditionalEvents, bool keepIncidents, bool keepLocked, bool keepScored, bool keepHighScored, bool performBackup)
        {
            IEnumerable<DataRow> selection = events.Where(Line => !(keepIncidents && IsIncident(Line))
                                                               && !(keepLocked && IsLocked(Line))
                                                               && !(keepScored && IsScored(Line))
                                                               && !(keepHighScored && IsHighScored(Line)));
            if (!keepAdditionalEvents)
            {
                selection = selection.Concat(additionalEvents);
            }
            List<DeleteEvent> EventsList = selection.Select(Line => new DeleteEvent(Line)).GroupBy(e => e.eventID).Select(g => g.First()).ToList();

            Task.Factory.StartNew(() =>
            {
                if (OnStarted != null)
                    OnStarted();

                int deleted = 0;
                WriteLog(Environment.NewLine + "Events to delete: " + EventsList.Count + Environment.NewLine);

                PagingDeleteEvents paging = new PagingDeleteEvents(EventsList, recordsPerPage);
                paging.OnPaging += (Collection) =>
                {
                    if (CancelDelete)
                        return;
                    List<DeleteEvent> page = Collection.ToList();
                    WriteLog("Deleting events " + (deleted + 1) + " to " + (deleted + page.Count) + "..............");

                    string error;
                    if (performBackup && !BackupEvents(page, out error))
                    {
                        WriteLog("NOT OK" + Environment.NewLine + "Backup error: " + error + Environment.NewLine);
                        CancelDelete = true;
                        return;
                    }
                    if (!DbEvents.DeleteMultipleEvents(new List<object>() { GetXmlEvents(page), false, MainSettings.UserID }, out error))
                    {
                        WriteLog("NOT OK" + Environment.NewLine + "Error: " + error + Environment.NewLine);
                        CancelDelete = true;
                        return;
                    }
                    foreach (DeleteEvent deleteEvent in page)
                    {
                        DeleteFile(deleteEvent.serialNumber, deleteEvent.eventFileName);
                        DeleteFile(deleteEvent.serialNumber, deleteEvent.eventImageFileName);
                    }
                    deleted += page.Count;
                    WriteLog("OK" + Environment.NewLine);
                    if (OnWriteProgress != null)
                        OnWriteProgress(deleted * 100 / EventsList.Count);
                };
                paging.DoPaging();

                WriteLog("Deleted events: " + deleted + Environment.NewLine);
                if (OnFinished != null)
                    OnFinished();
            });
        }

        private static bool CanDelete(DataRow EventLine)
        {
            int? locationID = EventLine.GetValue<int>("location_id");
            UserPermisionType permission = locationID.HasValue ? MainSettings.GetUserPermission(SoftwareModules.EventsReview, locationID.Value) : MainSettings.GetUserPermission(SoftwareModules.EventsReview);
            return permission == UserPermisionType.FullPermission;
        }

        private static bool IsIncident(DataRow EventLine)
        {
            return EventLine.GetValue<int>("event_status") == (int)EventStatus.Incident;
        }

        private static bool IsLocked(DataRow EventLine)
        {
            return EventLine.GetValue<bool>("event_locked") ?? false;
        }

        private static bool IsScored(DataRow EventLine)
        {
            return (EventLine.GetValue<int>("event_score") ?? 0) != 0;
        }

        private bool IsHighScored(DataRow EventLine)
        {
            int? score = EventLine.GetValue<int>("event_score");
            return IsScored(EventLine) && (score == maxScoreValue1 || score == maxScoreValue2);
        }

        private static string GetXmlEvents(IEnumerable<DeleteEvent> EventsList)
        {
            return "<ROOT>" + string.Concat(EventsList.Select(e => "<events event_id=\"" + e.eventID + "\"/>")) + "</ROOT>";
        }

        /// <summary>
        /// Copies the event files as they are (the original format) to the backup location, in the
        /// folder of their serial number.
        /// </summary>
        private bool BackupEvents(List<DeleteEvent> page, out string error)
        {
            error = string.Empty;
            try
            {
                foreach (DeleteEvent deleteEvent in page)
                {
                    string folder = Path.Combine(backupFolder, deleteEvent.serialNumber);
                    Directory.CreateDirectory(folder);
                    foreach (string fileName in new[] { deleteEvent.eventFileName, deleteEvent.eventImageFileName })
                    {
                        string source = GetEventFile(deleteEvent.serialNumber, fileName);
                        if (source != null && File.Exists(source))
                            File.Copy(source, Path.Combine(folder, fileName), true);
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
            return true;
        }

        private static string GetEventFile(string serialNumber, string fileName)
        {
            if (fileName == string.Empty)
                return null;
            return Path.Combine(PathSettings.EventsFolder.GetSettings(), serialNumber, fileName);
        }

        private void DeleteFile(string serialNumber, string fileName)
        {
            string path = GetEventFile(serialNumber, fileName);
            try
            {
                if (path != null && File.Exists(path))
                    File.Delete(path);
            }
            catch (Exception ex)
            {
                WriteLog("Unable to delete " + path + ": " + ex.Message + Environment.NewLine);
            }
        }

        private void WriteLog(string log)
        {
            if (OnWriteLog != null)
                OnWriteLog(log);
        }
    }
}
