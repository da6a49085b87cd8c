using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using quaviVia.Player;
using quaviVia.PlayerDvr;
using quaviVia.Settings;
using telbeZo.Modules.Events.Base;

namespace telbeZo.Models.Events
{
    /// <summary>
    /// Events of the current search and their totals; the search line follows searchParams.
    /// </summary>
    public class EventsModel : BaseModel
    {
        /// <summary>
        /// Raised, off the UI thread, each time the totals of the search are loaded.
        /// </summary>
        internal event EventHandler<TotalEventArgs> OnGetTotalEvents;

        internal DataTable EventsSource { get { return DataSource.Tables["Events"]; } }
        internal DataTable TotalsSource { get { return DataSource.Tables["Totals"]; } }
        internal DataTable SearchSource { get { return DataSource.Tables["SearchEvents"]; } }
        internal DataTable ScoresSource { get { return DataSource.Tables["Scores"]; } }
        internal DataTable ReviewsSource { get { return DataSource.Tables["Reviews"]; } }
        internal DataView EventsView { get { return EventsSource.DefaultView; } }
        internal bool HasEvents { get { return EventsSource.Rows.Count != 0; } }

        /// <summary>
        /// Set once an event of the list was changed (status, vehicle, driver, lock), so the screen
        /// that opened this one reloads.
        /// </summary>
        internal bool DataChanged { get; private set; }

        internal event EventHandler<LoadEventsArgs> OnRequestLoadData;
        internal event EventHandler<NewWifiRequestsArgs> OnGetWifiRequests;
        internal event EventHandler OnRefreshFocusedLine;
        internal event Action<int> OnSetLineFocusByRowHandle;
        internal event Action<DataRow> OnSetLineFocusByRowData;
        internal event EventHandler<UnlockEventsArgs> OnUnlockEvents;
        internal event EventHandler<SelectedEventsArgs> OnBeforeDeleteSelected;

        private Player player = new Player();
        private Thumbnail thumbnail = new Thumbnail();

        private EventsSearch eventsSearch;

        /// <summary>
        /// Whether the events that follow a deleted page are loaded after a deletion.
        /// </summary>
        protected virtual bool loadAdditionalEventsInDeletion { get { return true; } }

        internal SearchEventParams searchParams
        {
            get { return eventsSearch.searchParams; }
            set { eventsSearch.searchParams = value; }
        }

        /// <summary>
        /// The kind of the events played and reviewed: a single event's screen gives its own, a list its search's.
        /// </summary>
        private SearchEventType eventType
        {
            get { SingleEventSearchParams single = Parameter as SingleEventSearchParams; return single != null ? single.searchEventType : searchParams.searchEventType; }
        }

        public EventsModel()
        {
            DataSource = new DataSets.Events();
            eventsSearch = new EventsSearch(SearchSource);
        }

        #region Players

        internal PlayerControl Player_X1 { set { player.Player_X1 = value; } }
        internal PlayerMap PlayerX1_Map { set { player.PlayerX1_Map = value; } }
        internal PlayerSpeed PlayerX1_Speed { set { player.PlayerX1_Speed = value; } }
        internal PlayerGforce PlayerX1_Gforce { set { player.PlayerX1_Gforce = value; } }
        internal PlayerInfo PlayerX1_Info { set { player.PlayerX1_Info = value; } }
        internal PlayerDvrControl Player_D4 { set { player.Player_D4 = value; } }
        internal PlayerGps PlayerGpsModel { get { return player.PlayerGpsModel; } }
        internal quaviVia.PlayerGps.PlayerGpsControl Player_Gps { set { player.Player_Gps = value; } }
        internal quaviVia.PlayerGps.PlayerGpsReport PlayerGps_Report { set { player.PlayerGps_Report = value; } }
        internal quaviVia.PlayerGps.PlayerGpsList PlayerGps_List { set { player.PlayerGps_List = value; } }
        internal quaviVia.PlayerGps.PlayerGpsSpeed PlayerGps_Speed { set { player.PlayerGps_Speed = value; } }
        internal quaviVia.PlayerGps.PlayerGpsTimes PlayerGps_Times { set { player.PlayerGps_Times = value; } }
        internal quaviVia.PlayerGps.PlayerGpsRoute PlayerGps_Route { set { player.PlayerGps_Route = value; } }

        #endregion

        #region Load

        /// <summary>
        /// The events of the search (the event types and reviews chosen in the screen narrow it) and their totals.
        /// </summary>
        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            LoadEventsArgs args = param as LoadEventsArgs ?? new LoadEventsArgs();
            if (ScoresSource.Rows.Count == 0)
                DbEvents.LoadScores(ScoresSource);
            SearchEventType searchEventType = searchParams.searchEventType;
            bool result = await DbEvents.LoadEvents(EventsSource, eventsSearch.CreateDbList(true, args.xmlSelectedEvents, args.xmlSelectedReviews), searchEventType);
            if (result)
                result = await DbEvents.LoadTotals(TotalsSource, eventsSearch.CreateDbListTotals(true), searchEventType);
            if (result && OnGetTotalEvents != null)
                OnGetTotalEvents(this, new TotalEventArgs(TotalsSource));
            return result;
        }

        internal bool LoadReviews()
        {
            return DbEvents.LoadReviews(ReviewsSource, new List<object>() { MainSettings.UserID });
        }

        internal Task<bool> LoadReviewsEvents()
        {
            return DbEvents.LoadReviewsEvents(ReviewsSource, new List<object>() { MainSettings.UserID });
        }

        internal void RequestLoadData()
        {
            if (OnRequestLoadData != null)
                OnRequestLoadData(this, new LoadEventsArgs());
        }

        #endregion

        #region Permissions

        private static UserPermisionType Permission(SoftwareModules module, DataRow EventLine)
        {
            if (EventLine == null)
                return UserPermisionType.NoAccess;
            int? locationID = EventLine.GetValue<int>("location_id");
            return locationID.HasValue ? MainSettings.GetUserPermission(module, locationID.Value) : MainSettings.GetUserPermission(module);
        }

        private static bool CanWrite(SoftwareModules module, DataRow EventLine)
        {
            UserPermisionType permission = Permission(module, EventLine);
            return permission == UserPermisionType.FullPermission || permission == UserPermisionType.ReadWrite;
        }

        private static bool CanRead(SoftwareModules module, DataRow EventLine)
        {
            return Permission(module, EventLine) != UserPermisionType.NoAccess;
        }

        internal bool PermsReviews(DataRow EventLine) { return CanWrite(SoftwareModules.EventsReview, EventLine); }
        internal bool PermsSaveEvent(DataRow EventLine) { return CanWrite(SoftwareModules.EventsReview, EventLine); }
        internal bool PermsAttachments(DataRow EventLine) { return CanWrite(SoftwareModules.EventsReview, EventLine); }
        internal bool PermsExport(DataRow EventLine) { return CanRead(SoftwareModules.EventsExport, EventLine); }
        internal bool PermsAllowEmail(DataRow EventLine) { return CanRead(SoftwareModules.EventsExport, EventLine); }
        internal bool PermsEditEvent(DataRow EventLine) { return CanWrite(SoftwareModules.EventsExport, EventLine); }

        internal bool PermsGpsTracker(DataRow EventLine)
        {
            return CanRead(SoftwareModules.GpsTracker, EventLine) && (EventLine.GetValue<bool>("valid_gps_line") ?? false);
        }

        internal bool PermsMultipleEventsView(DataRow EventLine)
        {
            return CanRead(SoftwareModules.EventsPlayer, EventLine) && (EventLine.GetValue<int>("additional_events") ?? 0) > 0;
        }

        internal bool PermsDeleteEvents(List<DataRow> EventLines)
        {
            return EventLines.Count != 0 && EventLines.All(Line => Permission(SoftwareModules.EventsReview, Line) == UserPermisionType.FullPermission);
        }

        internal bool PermsWifiRequests()
        {
            return MainSettings.GetUserPermission(SoftwareModules.EventsImport) != UserPermisionType.NoAccess;
        }

        #endregion

        #region Lock

        private bool IsLocked(DataRow EventLine)
        {
            return EventLine.GetValue<bool>(thumbnail.EventColumns.eventLocked) ?? false;
        }

        /// <summary>
        /// The event itself is locked, so the lock button (which toggles the event's own flag) unlocks it; a vehicle's
        /// lock is set in the vehicle editor.
        /// </summary>
        internal bool CanEventBeUnlocked(DataRow EventLine)
        {
            return EventLine != null && IsLocked(EventLine);
        }

        /// <summary>
        /// The GPS tracker list's rule: a lock asks for its password only when its code is set (the event's before
        /// the vehicle's) and the support account passes; the password clears the code, not the lock flag, and the
        /// list is redrawn. True when the event may be used.
        /// </summary>
        internal bool UnlockEvent(DataRow EventLine)
        {
            Gps.Tracker.GpsTrackerCreateEventModel rule = new Gps.Tracker.GpsTrackerCreateEventModel();
            rule.OnUnlockGpsEvents += singleEvent => { if (OnUnlockEvents != null) OnUnlockEvents(this, new UnlockEventsArgs(singleEvent)); };
            return rule.UnlockEvent(EventLine);
        }

        /// <summary>
        /// Locks or unlocks the event in the database (CC_Event_Lock_Update gives 0 done, 1 modified, 2 deleted).
        /// </summary>
        internal bool LockEvent(DataRow EventLine, out UpdateStatus updateStatus, out string message)
        {
            updateStatus = UpdateStatus.UpdateOk;
            message = string.Empty;
            bool locked = EventLine.GetValue<bool>(thumbnail.EventColumns.eventLocked) ?? false;
            int updateMessage = 0;
            List<object> DbList = new List<object>() { EventLine.GetValue<int>("event_id").Value, !locked, MainSettings.UserID };
            if (!DbEvents.UpdateEvent_Lock(DbList, ref updateMessage))
            {
                message = BaseDb.LastError;
                return false;
            }
            updateStatus = (UpdateStatus)updateMessage;
            if (updateStatus != UpdateStatus.UpdateOk)
            {
                message = updateStatus == UpdateStatus.Deleted ? "The event was deleted by another user !" : "The event was modified by another user !";
                return false;
            }
            EventLine[thumbnail.EventColumns.eventLocked] = !locked;
            DataChanged = true;
            return true;
        }

        #endregion

        #region Edit

        internal bool SaveVehicle(DataRow EventLine, int? vehicleID, string vehicleName, out UpdateStatus updateStatus)
        {
            int updateMessage = 0;
            object lastUpdate = EventLine["last_update"];
            List<object> DbList = new List<object>() { EventLine.GetValue<int>("event_id").Value, (object)vehicleID ?? DBNull.Value, lastUpdate };
            bool result = DbEvents.UpdateEvent_Vehicle(DbList, ref updateMessage, ref lastUpdate);
            updateStatus = (UpdateStatus)updateMessage;
            if (result && updateStatus == UpdateStatus.UpdateOk)
            {
                EventLine["vehicle_id"] = (object)vehicleID ?? DBNull.Value;
                EventLine["vehicle_name"] = vehicleName;
                EventLine["last_update"] = lastUpdate;
                DataChanged = true;
            }
            return result;
        }

        internal bool SaveDriver(DataRow EventLine, int? driverID, string driverName, out UpdateStatus updateStatus)
        {
            int updateMessage = 0;
            object lastUpdate = EventLine["last_update"];
            List<object> DbList = new List<object>() { EventLine.GetValue<int>("event_id").Value, (object)driverID ?? DBNull.Value, lastUpdate };
            bool result = DbEvents.UpdateEvent_Driver(DbList, ref updateMessage, ref lastUpdate);
            updateStatus = (UpdateStatus)updateMessage;
            if (result && updateStatus == UpdateStatus.UpdateOk)
            {
                EventLine["driver_id"] = (object)driverID ?? DBNull.Value;
                EventLine["driver_name"] = driverName;
                EventLine["last_update"] = lastUpdate;
                DataChanged = true;
            }
            return result;
        }

        /// <summary>
        /// A not viewed event becomes viewed (no longer new) once played, and the New total counts it no more.
        /// CC_Event_Status_Update holds the X events' table only: a D4 or GPS event is marked seen in its line, as the GPS
        /// create-event list marks a played event.
        /// </summary>
        private void SetViewed(DataRow EventLine)
        {
            if ((EventLine.GetValue<int>("event_status") ?? (int)EventStatus.NotViewed) != (int)EventStatus.NotViewed)
                return;
            int eventStatus = (int)EventStatus.Viewed;
            if (eventType == SearchEventType.X1)
            {
                object lastUpdate = EventLine["last_update"];
                List<object> DbList = new List<object>() { EventLine.GetValue<int>("event_id").Value, eventStatus, lastUpdate };
                if (!DbEvents.UpdateEvent_Status(DbList, ref eventStatus, ref lastUpdate))
                    return;
                EventLine["last_update"] = lastUpdate;
                DataChanged = true;
            }
            EventLine["event_status"] = eventStatus;
            EventLine["event_new"] = false;
            foreach (DataRow total in TotalsSource.Rows)
                total["new_events"] = total.GetValue<int>("new_events").Value - 1;
            if (OnGetTotalEvents != null)
                OnGetTotalEvents(this, new TotalEventArgs(TotalsSource));
            if (OnRefreshFocusedLine != null)
                OnRefreshFocusedLine(this, EventArgs.Empty);
        }

        /// <summary>
        /// Deletes the events from the database, then from the list (through OnBeforeDeleteSelected).
        /// </summary>
        internal bool DeleteSelectedEvents(List<DataRow> EventLines)
        {
            if (EventLines.Count == 0)
                return false;
            if (System.Windows.Forms.MessageBox.Show("Delete " + EventLines.Count + " event(s) ?", "Delete", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return false;
            string xmlEvents = "<ROOT>" + string.Concat(EventLines.Select(Line => "<events event_id=\"" + Line.GetValue<int>("event_id").Value + "\"/>")) + "</ROOT>";
            string error;
            if (!DbEvents.DeleteMultipleEvents(new List<object>() { xmlEvents, loadAdditionalEventsInDeletion, MainSettings.UserID }, out error))
            {
                System.Windows.Forms.MessageBox.Show(error, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            if (OnBeforeDeleteSelected != null)
                OnBeforeDeleteSelected(this, new SelectedEventsArgs(EventLines));
            DataChanged = true;
            return true;
        }

        #endregion

        #region Player and sub screens

        /// <summary>
        /// The event file: under the events folder, in a subfolder named by the serial number.
        /// </summary>
        internal static string EventFilePath(DataRow EventLine)
        {
            return PathSettingsExt.GetSettings(PathSettings.EventsFolder) + EventLine.GetText("serial_number") + "\\" + EventLine.GetText("event_filename");
        }

        internal bool PlayEvent(DataRow EventLine, out string message)
        {
            message = string.Empty;
            bool result;
            DateTime eventDate = EventLine.GetValue<DateTime>("record_date") ?? DateTime.Now;
            switch (eventType)
            {
                case SearchEventType.D4Event:
                case SearchEventType.D4Video:
                    result = player.LoadEvent_D4(EventLine.GetText("event_filename"), EventLine.GetText("serial_number"), EventLine.GetText("vehicle_name"), EventLine.GetText("driver_name"), eventDate, out message);
                    break;
                case SearchEventType.Vedr:
                    result = player.LoadEvent_Vedr(EventLine.GetText("event_filename"), out message);
                    break;
                case SearchEventType.Gps:
                    result = player.LoadEvent_Gps(EventLine.GetValue<int>("event_id").Value, eventDate, EventLine.GetValue<DateTime>("end_date") ?? eventDate, out message);
                    break;
                default:
                    result = player.LoadEvent_X1(EventLine.GetText("event_filename"), string.Empty, EventLine.GetText("serial_number"),
                        EventLine.GetText("vehicle_name"), EventLine.GetText("driver_name"), Common.CommonStrings.GetEventName(EventLine.GetValue<int>("event_type_id") ?? 0, EventLine.GetText("event_type_custom_name")),
                        eventDate, EventLine.GetText("brivedor_id"), PermsExport(EventLine), PermsAllowEmail(EventLine), out message);
                    break;
            }
            if (result)
                SetViewed(EventLine);
            return result;
        }

        internal bool ReviewEvent(DataRow EventLine, out string message)
        {
            message = string.Empty;
            int eventType = EventLine.GetValue<int>("event_type_id") ?? 0;
            Reviews.ReviewsParams reviewsParams = new Reviews.ReviewsParams(EventLine.GetValue<int>("event_id").Value, eventType, null);
            reviewsParams.OnRefreshParentSource += ReviewLine => ReviewSaved(EventLine, ReviewLine);
            OpenSubModule(this.eventType == SearchEventType.Gps ? MainModule.EventsReviewsGps : MainModule.EventsReviews, reviewsParams);
            return true;
        }

        /// <summary>
        /// A saved review hands back its line: the totals move by its change of status and score (a new event, which the
        /// review marks viewed, leaves the New total) and the list's line takes them (its score as the value of the score picked),
        /// with the vehicle and driver the review saved (a D4 or external video event keeps no driver).
        /// </summary>
        private void ReviewSaved(DataRow EventLine, DataRow ReviewLine)
        {
            if (EventLine.GetValue<bool>("event_new") ?? false)
                TotalEventArgs.UpdateTotals(TotalsSource, -1, 0, 0, 0);
            DataRow score = ScoresSource.AsEnumerable().FirstOrDefault(line => line.GetValue<int>("score_id") == ReviewLine.GetValue<int>("event_score_id"));
            object eventScore = score != null ? score["score_value"] : DBNull.Value;
            TotalEventArgs totals = TotalEventArgs.UpdateTotals(TotalsSource, ScoresSource, EventLine["event_status"], ReviewLine["event_status"], EventLine["event_score"], eventScore);
            EventLine["event_new"] = false;
            EventLine["event_status"] = ReviewLine["event_status"];
            EventLine["event_score"] = eventScore;
            EventLine["vehicle_id"] = ReviewLine["vehicle_id"];
            EventLine["vehicle_name"] = ReviewLine["vehicle_name"];
            if (eventType == SearchEventType.X1 || eventType == SearchEventType.Gps)
            {
                EventLine["driver_id"] = ReviewLine["driver_id"];
                EventLine["driver_name"] = ReviewLine["driver_name"];
            }
            DataChanged = true;
            if (OnGetTotalEvents != null)
                OnGetTotalEvents(this, totals);
            if (OnRefreshFocusedLine != null)
                OnRefreshFocusedLine(this, EventArgs.Empty);
        }

        internal bool ExportEvent(DataRow EventLine, out string message)
        {
            message = string.Empty;
            if (eventType == SearchEventType.D4Event || eventType == SearchEventType.D4Video)
                return ExportEvent_D4(EventLine, out message);
            string eventPath = EventFilePath(EventLine);
            if (!player.CheckAndTransferEvent(Player.TransferType.X1, eventPath, EventLine.GetText("event_filename"), EventLine.GetText("serial_number"), out message))
                return false;
            player.OpenExport(eventPath, PermsExport(EventLine), player.GetEventNotes_X1(eventPath));
            return true;
        }

        /// <summary>
        /// A D4 event's file (in the D4 events folder) is copied by ExportD4Model into the folder the user picks.
        /// </summary>
        private bool ExportEvent_D4(DataRow EventLine, out string message)
        {
            string eventName = EventLine.GetText("event_filename"), serialNumber = EventLine.GetText("serial_number");
            string eventPath = PathSettingsExt.GetSettings(PathSettings.EventsDvrFolder) + serialNumber + "\\" + eventName;
            if (!player.CheckAndTransferEvent(Player.TransferType.D4, eventPath, eventName, serialNumber, out message))
                return false;
            using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return true;
                string folder = dialog.SelectedPath;
                Export.ExportD4Model export = new Export.ExportD4Model() { eventPath = eventPath, eventName = eventName };
                export.OnExportFinished += error => ParentControl.SafeInvoke(() => System.Windows.Forms.MessageBox.Show(error == string.Empty ? "Export completed: " + folder : "Export failed: " + error, "Export Event"), true);
                export.DoExport(folder);
            }
            return true;
        }

        internal bool EmailEvent(DataRow EventLine, out string message)
        {
            message = string.Empty;
            OpenSubModule(MainModule.SendEmail, EventLine);
            return true;
        }

        internal bool EditEvent(DataRow EventLine, int rowHandle, out string message)
        {
            string eventPath = EventFilePath(EventLine);
            if (!player.CheckAndTransferEvent(Player.TransferType.X1, eventPath, EventLine.GetText("event_filename"), EventLine.GetText("serial_number"), out message))
                return false;
            OpenSubModule(MainModule.EventEdit, new EventEditor.EventEditorParams(EventLine.GetValue<int>("event_id").Value, eventPath,
                EventLine.GetText("event_filename"), EventLine.GetText("event_image_filename"), EventLine.GetText("serial_number"),
                EventLine.GetText("vehicle_name"), EventLine.GetText("driver_name"),
                Common.CommonStrings.GetEventName(EventLine.GetValue<int>("event_type_id") ?? 0, EventLine.GetText("event_type_custom_name")),
                EventLine.GetValue<DateTime>("record_date") ?? DateTime.Now, EventLine.GetText("brivedor_id"),
                EventLine.GetValue<bool>("event_edited") ?? false, string.Empty));
            // The editor leaves its wait form open on a save for this screen, which shows the edited event.
            MainModel mainModel = ParentViewModel as MainModel;
            Modules.Events.EventEditor.UCMainEventEditor editor = mainModel == null ? null : mainModel.GetModule(MainModule.EventEdit) as Modules.Events.EventEditor.UCMainEventEditor;
            if (editor != null)
                editor.EventSaved += (sender, e) => EventEdited(EventLine, rowHandle, e);
            return true;
        }

        /// <summary>
        /// The saved event's line keeps whether its original was kept, shows its new thumbnail and plays the edited event.
        /// </summary>
        private void EventEdited(DataRow EventLine, int rowHandle, EventEditor.EventSavedArgs e)
        {
            EventLine["event_edited"] = e.keepOriginalEvent;
            UnsetEventImage(EventLine.GetText("event_image_filename"));
            if (OnSetLineFocusByRowHandle != null)
                OnSetLineFocusByRowHandle(rowHandle);
            if (OnRefreshFocusedLine != null)
                OnRefreshFocusedLine(this, EventArgs.Empty);
            string message;
            bool played = PlayEvent(EventLine, out message);
            Common.WaitManager.CloseForm();
            if (!played && message != string.Empty)
                System.Windows.Forms.MessageBox.Show(message, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        internal bool LaunchAttachments(DataRow EventLine, out string message)
        {
            message = string.Empty;
            Modules.Attachments.UCAttachments attachments = new Modules.Attachments.UCAttachments();
            attachments.entityID = EventLine.GetValue<int>("event_id").Value;
            attachments.entityType = EntityAttachmentType.Events;
            attachments.UserPermisionType = Permission(SoftwareModules.EventsReview, EventLine);
            attachments.OnTransitionCompleted();
            attachments.ShowDialog();
            return true;
        }

        internal bool LaunchGpsTracker(DataRow EventLine, out string message)
        {
            message = string.Empty;
            int? vehicleID = EventLine.GetValue<int>("vehicle_id");
            DateTime eventDate = EventLine.GetValue<DateTime>("record_date").Value;
            OpenSubModule(MainModule.GpsTracker, new Gps.Tracker.TrackerLoadParams(vehicleID ?? EventLine.GetValue<int>("device_id").Value,
                vehicleID.HasValue ? FleetType.Vehicles : FleetType.Devices, EventLine.GetText(vehicleID.HasValue ? "vehicle_name" : "serial_number"),
                eventDate, eventDate, Permission(SoftwareModules.GpsTracker, EventLine), EventLine.GetValue<int>("event_id").Value, eventDate, EventLine.GetText("brivedor_id")));
            return true;
        }

        internal bool LaunchMultipleEvents(DataRow EventLine, out string message)
        {
            message = string.Empty;
            List<int> events = new List<int>();
            string error;
            if (!DbEvents.GetAdditionalEvents(events, new List<object>() { EventLine.GetValue<int>("event_id").Value }, out error))
            {
                message = error;
                return false;
            }
            OpenSubModule(MainModule.EventsMultipleX1, new MultipleEventsSearchParams(events, EventLine.GetValue<int>("event_id").Value));
            return true;
        }

        internal void LaunchWifiRequests(DataRow EventLine)
        {
            // The requests screen is opened for the event (or for none), with the user's permission on it.
            OpenSubModule(MainModule.EventsWifiRequestsX1, new WifiRequests.LoadParams(EventLine?.GetValue<int>("event_id"), MainSettings.GetUserPermission(SoftwareModules.EventsImport)));
        }

        internal void PrintEvents(List<DataRow> EventLines, bool populateReviews)
        {
            // The print screen is handed its model, which reads the selection from its parameter.
            PrintList.EventsPrintListModel printModel = new PrintList.EventsPrintListModel();
            printModel.Parameter = new PrintList.EventsPrintListInput(EventLines, populateReviews);
            OpenSubModule(populateReviews ? MainModule.EventsX1PrintReviews : MainModule.EventsX1Print, printModel);
        }

        #endregion

        #region Thumbnails

        internal Image GetEventImage(DataRow EventLine) { return thumbnail.GetImage(EventLine); }
        internal void UnsetEventImage(string imageFileName) { thumbnail.UnsetImage(imageFileName); }
        internal void StreamEventImages(ThumbnailStreamCollection streamCollection) { thumbnail.StreamImages(streamCollection); }

        #endregion

        /// <summary>
        /// Totals of the X events of the default search, for the main dashboard.
        /// </summary>
        internal async Task<bool> LoadInDashboard()
        {
            bool result = await DbEvents.LoadTotals(TotalsSource, eventsSearch.CreateDbListTotals(false), SearchEventType.X1);
            if (result && OnGetTotalEvents != null)
            {
                OnGetTotalEvents(this, new TotalEventArgs(TotalsSource));
            }
            return result;
        }
    }
}
