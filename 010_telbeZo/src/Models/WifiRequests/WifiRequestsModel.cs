/*
 * Loads, filters, creates and deletes requests for device videos at the current location, keeping
 * all state in the named tables of a WifiRequests dataset. A load fetches the request list and,
 * when an event ID is supplied, that event with its additional videos, running both queries
 * concurrently. The request list is given display text, counted and filtered, and the results
 * reach the owning view through events. The first row of the request-add table holds the form
 * state, and its show/use flags decide whether a save builds the request from the chosen event
 * plus selected additional videos (sent as XML) or from a device, vehicle and date. Deletion,
 * device selection and playback open dialogs or a sub-module and tell the parent through events
 * and a reload flag.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Threading.Tasks;
using quaviVia.Settings;
using telbeZo.DataSets;
using telbeZo.Models.Events;
using System.Drawing;
using telbeZo.Modules.WifiRequests;
using telbeZo.Modules.Events.X1;

namespace telbeZo.Models.WifiRequests {
    public class WifiRequestsModel : BaseModel {

        /// <summary>
        /// Notifications to the owning view. CleanUpPlayer is raised by PlayEvent,
        /// OnRefreshParentLine by an event-based save, OnRefreshParentNewRequestStatus by
        /// ChangeStatusNewRequests, OnGetTotals by LoadTotals and OnGetList by SearchWifiRequests.
        /// OnRequestLoadData is raised after a confirmed bulk delete and when the multiple-events
        /// module asks for a reload.
        /// </summary>
        internal event EventHandler? CleanUpPlayer;
        internal event EventHandler? OnRefreshParentLine;
        internal event EventHandler? OnRefreshParentNewRequestStatus;
        internal event EventHandler<TotalArgs>? OnGetTotals;
        internal event EventHandler<ViewArgs>? OnGetList;
        internal event EventHandler<LoadDataArgs>? OnRequestLoadData;

        /// <summary>
        /// Every member that reads input goes through this property, so it throws on each access
        /// unless the model's Parameter was set to a LoadParams instance.
        /// </summary>
        internal LoadParams loadParams => (this.Parameter as LoadParams) ?? throw new Exception("Invalid input params");
        internal SearchParams searchParams => this.loadParams.searchParams;

        /// <summary>
        /// Tables are looked up by name on each access, so they must exist in the WifiRequests
        /// dataset assigned in the constructor.
        /// </summary>
        private DataTable RequestsSource => this.DataSource.Tables["WifiRequests"];
        internal DataTable RequestAddSource => this.DataSource.Tables["WifiRequestAdd"];
        /// <summary>
        /// Only the first row matters; it is null while the table is empty, for example between the
        /// Clear in LoadWifiRequestAdd and the row being added back.
        /// </summary>
        private DataRow? RequestAddLine => this.RequestAddSource.Rows.Count != 0 ? this.RequestAddSource.Rows[0] : null;


        internal DataTable AdditionalEventsSource => this.DataSource.Tables["AdditionalEvents"];
        /// <summary>
        /// True when at least one additional-event row may be ticked by the user; the main event
        /// row built in BuidAdditionalEventsSource has can_select false and is never counted.
        /// </summary>
        internal bool foundAdditionalEventsAvailable => this.AdditionalEventsSource.AsEnumerable().Count((Line) => Line.GetValue<bool>("can_select") == true) != 0;
        /// <summary>
        /// Drives GetXmlAdditionalEventDetails: with no row both selectable and selected, no XML is
        /// produced.
        /// </summary>
        internal bool foundAdditionalEventsSelected => this.AdditionalEventsSource.AsEnumerable().Count((Line) => Line.GetValue<bool>("can_select") == true && Line.GetValue<bool>("selected") == true) != 0;
        /// <summary>
        /// Returns only rows that are both selectable and ticked, so the main event row and
        /// unticked rows are excluded from the saved XML.
        /// </summary>
        private List<DataRow> AdditionalEventsAvailable => this.AdditionalEventsSource.AsEnumerable().Where((Line) => Line.GetValue<bool>("can_select") == true && Line.GetValue<bool>("selected") == true).ToList();

        /// <summary>
        /// False whenever there is no add row, so callers need no null check.
        /// </summary>
        internal bool foundEvent => this.RequestAddLine != null ? this.RequestAddLine.GetValue<bool>("show_event_selection") == true : false;
        /// <summary>
        /// Formats the selected event as "(id - local record date)", or an empty string when there
        /// is no add row; the date must be present because Value is read without a check.
        /// </summary>
        internal string eventLog {
            get {
                string result = string.Empty;
                if (this.RequestAddLine != null) {
                    result = $"({ this.RequestAddLine.GetText("event_brivedor_id") } - { this.RequestAddLine.GetValue<DateTime>("event_record_date_local")!.Value.ToString() })";
                }
                return result;
            }
        }

        /// <summary>
        /// Set to true after a delete or after a reload with a selected event in the
        /// multiple-events module. Nothing in this class sets it back to false.
        /// </summary>
        private bool reloadDataParent;
        internal bool ReloadDataParent => this.reloadDataParent;

        private Events.Thumbnail thumbnailModel;


        /// <summary>
        /// The thumbnail model is pointed at the event_additional_* columns, so GetImage and
        /// StreamEventImages read image details from those columns of each request row.
        /// </summary>
        public WifiRequestsModel() : base() {
            this.DataSource = new DataSets.WifiRequests();


            // creatre image thumbnail model
            this.thumbnailModel = new Events.Thumbnail();
            this.thumbnailModel.EventColumns.eventTypeID = "event_additional_type_id";
            this.thumbnailModel.EventColumns.eventFileName = "event_additional_filename";
            this.thumbnailModel.EventColumns.eventImageFileName = "event_additional_image_filename";
            this.thumbnailModel.EventColumns.deviceSerialNumber = "event_additional_serial_number";
            this.thumbnailModel.EventColumns.eventLocked = "event_additional_locked";
            this.thumbnailModel.EventColumns.eventLockedCode = "event_additional_locked_code";
            this.thumbnailModel.EventColumns.eventLockedVehicle = "event_additional_locked_vehicle";
            this.thumbnailModel.EventColumns.eventLockedVehicleCode = "event_additional_locked_vehicle_code";
        }

        /// <summary>
        /// Both loads are started before either is awaited, so the two database queries overlap.
        /// The result is true only when both succeed.
        /// </summary>
        protected async override Task<bool> LoadingDataAsync(object? param = null) {

            // select Requests
            var loadRequestsTask = this.LoadWifiRequests();

            // select Request and event requested
            var loadRequestAddTask = this.LoadWifiRequestAdd();

            // keep safe for null data
            var requestSuccess = await loadRequestsTask;
            // A false result here can still leave a usable default add row, because
            // LoadWifiRequestAdd writes one on failure.
            var eventSuccess = await loadRequestAddTask;
            var success = requestSuccess && eventSuccess;

            return success;
        }

        /// <summary>
        /// Parameters are positional: location ID, then start and end of the search window. For the
        /// All interval both dates are sent as DBNull.
        /// </summary>
        private Task<bool> LoadWifiRequests() {

            // prepare parameters
            List<object> loadParams = new List<object>();
            loadParams.Add(MainSettings.LocationID);
            if(this.searchParams.searchInterval != SearchInterval.All) {
                loadParams.Add(this.searchParams.startDateTime);
                loadParams.Add(this.searchParams.endDateTime);
            }
            else {
                loadParams.Add(DBNull.Value);
                loadParams.Add(DBNull.Value);
            }

            // The continuation runs once the load task finishes. Reading t.Result rethrows if the
            // load faulted. On success it fills the computed columns, raises the totals, and
            // re-applies the stored filter so the view gets a fresh list.
            var successTask = DbWifiRequests.LoadWifiRequests(this.RequestsSource, loadParams).ContinueWith((t) => {
                var success = t.Result;
                if (success) {

                    this.LoadComputedInfo(); this.LoadTotals();
                    this.SearchWifiRequests(this.searchParams.searchRequestType);
                }
                return success;
            });

            return successTask;
        }
        /// <summary>
        /// Rebuilds the add-form state. The three tables are cleared synchronously before any
        /// query, so stale event data is gone even while the load is still running.
        /// </summary>
        private Task<bool> LoadWifiRequestAdd() {

            // reset request add & event add 
            var SelectedEventSource = this.DataSource.Tables["SelectedEvent"];
            SelectedEventSource.Clear(); this.AdditionalEventsSource.Clear(); this.RequestAddSource.Clear();

            // check if request add have event identifier
            if(!this.loadParams.eventID.HasValue) {

                // With no event ID the form starts in date-based mode: event selection hidden and
                // request selection enabled.
                var line = this.RequestAddSource.NewRow();
                line["show_event_selection"] = false; line["use_event_selection"] = false; line["use_request_selection"] = true;
                this.RequestAddSource.Rows.Add(line);

                return Task.FromResult(true);
            }
            else {

                // search event by id
                List<object> loadParams = new List<object>();
                // Only the event ID is passed; the query fills SelectedEvent with the main event
                // row and its additional-video rows, told apart by is_additional.
                loadParams.Add(this.loadParams.eventID.Value);

                var successTask = DbWifiRequests.LoadWifiRequestsEvent(SelectedEventSource, loadParams).ContinueWith((t) => {
                    var success = t.Result;
                    if (success) {

                        // fill request add table
                        success = WifiRequestsModel.BuildWifiRequestAddEventSource(SelectedEventSource, this.RequestAddSource);
                        if (success) {
                            success = WifiRequestsModel.BuidAdditionalEventsSource(SelectedEventSource, this.AdditionalEventsSource);
                        }
                        if (success) {
                            // When no additional video is selectable, event mode offers nothing to
                            // choose, so the form switches to date-based mode while keeping the
                            // event shown.
                            if(this.foundAdditionalEventsAvailable == false && this.RequestAddLine != null) {
                                this.RequestAddLine["use_event_selection"] = false; this.RequestAddLine["use_request_selection"] = true;
                            }
                        }
                    }

                    // do if none
                    if (!success) {
                        // Any failure replaces whatever was written with the same default
                        // date-based row used when no event ID is given, so RequestAddLine is
                        // non-null afterwards.
                        this.RequestAddSource.Clear();
                        var line = this.RequestAddSource.NewRow();
                        line["show_event_selection"] = false; line["use_event_selection"] = false; line["use_request_selection"] = true;
                        this.RequestAddSource.Rows.Add(line);
                    }
                    return success;
                });
                return successTask;
            }
        }

        /// <summary>
        /// The filter is stored in the shared search params, so the reload in LoadWifiRequests
        /// applies the same filter again.
        /// </summary>
        internal void SearchWifiRequests(SearchRequestType searchRequestType) {

            // store filter parameter
            this.searchParams.searchRequestType = searchRequestType;


            // filter rows
            var dataView = WifiRequestsModel.GetWifiRequests(this.RequestsSource, searchRequestType);

            // request parent fill grid
            if (this.OnGetList != null) {
                this.OnGetList(this, new ViewArgs(dataView));
            }
        }

        /// <summary>
        /// Decision order: if the event section is shown and event mode is on, the request is saved
        /// from the event and the parent is asked to refresh its line. Otherwise request mode saves
        /// by date, which raises no refresh event. For example, show=true and use_event=false with
        /// use_request=true falls through to the date save. With neither flag set nothing is saved
        /// and false is returned.
        /// </summary>
        internal bool SaveWifiRequest() {

            // get line request
            if (this.RequestAddLine == null) {
                return false;
            }

            // evaluate request type
            var showEventSelection = this.RequestAddLine.GetValue<bool>("show_event_selection");
            if (showEventSelection == true) {
                var useEventSelection = this.RequestAddLine.GetValue<bool>("use_event_selection");
                if (useEventSelection == true) {

                    // save request based on event
                    var saveSuccess = this.SaveRequestByEvent();
                    if (saveSuccess) {
                        // request parent show new reuqest
                        if (this.OnRefreshParentLine != null) {
                            this.OnRefreshParentLine(this, EventArgs.Empty);
                        }
                    }
                    return saveSuccess;
                }
            }

            var useRequestSelection = this.RequestAddLine.GetValue<bool>("use_request_selection");
            if (useRequestSelection == true) {

                // save request based on date
                return this.SaveRequestByDate();
            }

            return false;
        }

        /// <summary>
        /// The delete call takes the current user ID first, then the request ID. Only a successful
        /// delete flags the parent for reload.
        /// </summary>
        internal bool DeleteWifiRequest(DataRow RequestLine) {
            var requestID = RequestLine.GetValue<int>("request_id")!.Value;
            var deleteParams = new List<object> { MainSettings.UserID, requestID };
            var success = DbWifiRequests.DeleteWifiRequests(deleteParams, false);
            if (success == true) {
                this.reloadDataParent = true;
            }
            return success;
        }
        /// <summary>
        /// The dialog is modal, so the result flag is read only after it closes. The method returns
        /// true even when the user deletes nothing; it returns false only for an empty selection.
        /// </summary>
        internal bool DeleteWifiRequests(List<DataRow> SelectedRequests) {

            if (SelectedRequests.Count == 0) {
                return false;
            }

            var UCDelete = new UCWifiRequestsDelete();
            UCDelete.LoadRequests(SelectedRequests, this.loadParams.perms);
            UCDelete.ShowDialog();

            if (UCDelete.RequestsDeleted) {
                // request parent show new reuqest status
                if (this.OnRequestLoadData != null) {
                    this.OnRequestLoadData(this, new LoadDataArgs(LoadDataArgs.LoadStatus.Delete));
                }
                // tell database of requests deleted
                this.reloadDataParent = true;
            }
            return true;
        }
        /// <summary>
        /// Other account types may delete only with full permission and only requests they created;
        /// a missing created_by_id never matches the current user.
        /// </summary>
        internal bool AllowDeleteWifiRequest(DataRow RequestLine) {

            // internal and admin users may delete any request
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser || MainSettings.UserAccountType == UserAccountType.AdminUser) return true;

            // users with full permission may delete own requests
            var requestCreatedByID = RequestLine.GetValue<int>("created_by_id");
            if (loadParams.perms == UserPermisionType.FullPermission) {
                return requestCreatedByID == MainSettings.UserID;
            }

            return false;
        }
        /// <summary>
        /// True as soon as any one row may be deleted, not only when all may be; an empty list
        /// gives false.
        /// </summary>
        internal bool AllowDeleteWifiRequests(List<DataRow> SelectedRequests) {
            foreach(var Line in SelectedRequests) {
                if(this.AllowDeleteWifiRequest(Line) == true) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Expects a non-null add row, which SaveWifiRequest checks first. Parameters are
        /// positional: location, user, event, vehicle (or DBNull), device, event identifier text,
        /// and the additional-videos XML, or DBNull when no video is selected or the XML could not
        /// be built.
        /// </summary>
        private bool SaveRequestByEvent() {

            // parepre insert params
            List<object> saveParams = new List<object>();
            saveParams.Add(MainSettings.LocationID);
            saveParams.Add(MainSettings.UserID);
            saveParams.Add(this.RequestAddLine.GetValue<int>("event_id")!);
            if(!this.RequestAddLine.IsNullOrDbNull("event_vehicle_id")) {
                saveParams.Add(this.RequestAddLine.GetValue<int>("event_vehicle_id")!);
            }
            else {
                saveParams.Add(DBNull.Value);
            }
            saveParams.Add(this.RequestAddLine.GetValue<int>("event_device_id")!);
            saveParams.Add(this.RequestAddLine.GetText("event_brivedor_id"));
            var xmlAdditionalEventDetails = this.GetXmlAdditionalEventDetails();
            if(xmlAdditionalEventDetails != string.Empty) {
                saveParams.Add(xmlAdditionalEventDetails);
            }
            else {
                saveParams.Add(DBNull.Value);
            }
            
            // call insert method
            return DbWifiRequests.SaveWifiRequests(saveParams, true);
        }

        /// <summary>
        /// The local request time joins the date part of request_date with the time part of
        /// request_time. ToUniversalTime then converts it using this machine's time zone. The UTC
        /// value is added before the local one, and the loop below relies on that order.
        /// </summary>
        private bool SaveRequestByDate() {

            // parepre insert params
            List<object> saveParams = new List<object>();
            saveParams.Add(MainSettings.LocationID);
            saveParams.Add(MainSettings.UserID);
            saveParams.Add(this.RequestAddLine.GetValue<int>("request_vehicle_id")!);
            saveParams.Add(this.RequestAddLine.GetValue<int>("request_device_id")!);
            var requestDate = this.RequestAddLine.GetValue<DateTime>("request_date")!.Value;
            var requestTime = this.RequestAddLine.GetValue<DateTime>("request_time")!.Value;
            var requestLocalDateTime = new DateTime(requestDate.Year, requestDate.Month, requestDate.Day, requestTime.Hour, requestTime.Minute, requestTime.Second);
            var requestDateTime = requestLocalDateTime.ToUniversalTime();
            saveParams.Add(requestDateTime);
            saveParams.Add(requestLocalDateTime);

            // call insert method main one
            var success = DbWifiRequests.SaveWifiRequests(saveParams, false);
            if (!success) {
                return false;
            }

            // call subsequent until it repeats
            var savedSubsequent = this.RequestAddLine.GetValue<int>("request_subsequent") !;
            if (savedSubsequent != 0) {
                System.Threading.Thread.Sleep(100);
                for (var i = 1; i <= (savedSubsequent / 2); i++) {
                    // increase 2 minutes for subsequent request
                    var requestSubsequentDate = (DateTime)saveParams[saveParams.Count - 1];
                    var requestSubsequentDateLocal = (DateTime)saveParams[saveParams.Count - 2];
                    requestSubsequentDate = requestSubsequentDate.AddMinutes(2);
                    requestSubsequentDateLocal = requestSubsequentDateLocal.AddMinutes(2);

                    // update subsequent values
                    saveParams[saveParams.Count - 1] = requestSubsequentDate;
                    saveParams[saveParams.Count - 2] = requestSubsequentDateLocal;

                    // insert subsequent
                    DbWifiRequests.SaveWifiRequests(saveParams, false);
                    System.Threading.Thread.Sleep(100);
                }
            }
            return true;
        }

        /// <summary>
        /// Status 2 counts as finalized and status 1 as pending; rows with any other status appear
        /// only under All.
        /// </summary>
        private static DataView GetWifiRequests(DataTable Source, SearchRequestType searchType) {
            var serchWifiRequests = from Line in Source.AsEnumerable()
                                    where (
                                    (searchType == SearchRequestType.All) ||
                                    (searchType == SearchRequestType.Finalized && Line.GetValue<int>("request_status") == 2) ||
                                    (searchType == SearchRequestType.Pending && Line.GetValue<int>("request_status") == 1))
                                    select Line;
            return serchWifiRequests.AsDataView();
        }

        /// <summary>
        /// Uses the same predicate as GetWifiRequests, so the totals match the rows each filter
        /// shows.
        /// </summary>
        private static int GetTotals(DataTable Source, SearchRequestType searchType) {
            var serchWifiRequests = from Line in Source.AsEnumerable()
                                    where (
                                    (searchType == SearchRequestType.All) ||
                                    (searchType == SearchRequestType.Finalized && Line.GetValue<int>("request_status") == 2) ||
                                    (searchType == SearchRequestType.Pending && Line.GetValue<int>("request_status") == 1))
                                    select Line;
            return serchWifiRequests.Count();
        }

        /// <summary>
        /// The handler is attached before the modal dialog opens, so a selection made inside it
        /// updates the add row at once. Picking a device switches the form from event mode to date
        /// mode, and AcceptChanges commits the edited row.
        /// </summary>
        internal void LaunchDevicesVehicles() {

            var UCDevicesVehicles = new UCWifiRequestsDevicesVehicles();

            UCDevicesVehicles.SelectionApplied += (sender, e) => {

                if (this.RequestAddLine != null) {
                    this.RequestAddLine["request_vehicle_id"] = e.vehicleID;
                    this.RequestAddLine["request_device_id"] = e.deviceID;

                    if (this.RequestAddLine.GetValue<bool>("show_event_selection") == true) {
                        if (this.RequestAddLine.GetValue<bool>("use_event_selection") == true) {
                            this.RequestAddLine["use_event_selection"] = false;
                            this.RequestAddLine["use_request_selection"] = true;
                        }
                    }

                    this.RequestAddLine.AcceptChanges();
                }
            };

            UCDevicesVehicles.OnTransitionCompleted();
            UCDevicesVehicles.ShowDialog();
        }

        /// <summary>
        /// Fills the three display columns for every loaded row; LoadWifiRequests calls it before
        /// the totals and the filter.
        /// </summary>
        private void LoadComputedInfo() {
            foreach (DataRow row in this.RequestsSource.Rows) {
                row["computed_request_info"] = WifiRequestsModel.GetComputedRequestInfo(row);
                row["computed_download_info"] = WifiRequestsModel.GetComputedDownloadInfo(row);
                row["computed_insert_info"] = WifiRequestsModel.GetComputedInsertInfo(row);
            }
        }
        /// <summary>
        /// The first line is always "Extended video". The second names the principal event with its
        /// position from event_additional_type, which defaults to 1: 1 gives "before", 2 gives
        /// "including" and any other value gives "after". Without a principal event the request
        /// date is shown and must not be null.
        /// </summary>
        private static string GetComputedRequestInfo(DataRow RequestLine) {
            string data = string.Empty;
            data = $"Extended video{Environment.NewLine}";
            var eventBRIVEDOR = RequestLine.GetText("event_principal_brivedor_id");
            if(eventBRIVEDOR != string.Empty) {
                var eventSearchType = RequestLine.GetValue<int>("event_additional_type", 1);
                if (eventSearchType == 1) {
                    data += $"before event {eventBRIVEDOR}";
                }
                else if(eventSearchType == 2) {
                    data += $"including event {eventBRIVEDOR}";
                }
                else {
                    data += $"after event {eventBRIVEDOR}";
                }
            }
            else {
                var requestDate = RequestLine.GetValue<DateTime>("request_date")!.Value;
                data += $"{requestDate.ToString()}";
            }
            return data;
        }
        /// <summary>
        /// Without a download date the text is "Waiting connection". Otherwise the location reads
        /// "this location" when it matches the current one or has no name. Status 2 gives "Video
        /// downloaded" and any other status "Device connected", with the date on a second line.
        /// </summary>
        private static string GetComputedDownloadInfo(DataRow RequestLine) {
            string data = string.Empty;

            if (!RequestLine.IsNullOrDbNull("download_date")) {
                var downloadDate = RequestLine.GetValue<DateTime>("download_date")!.Value;
                var downloadLocationID = RequestLine.GetValue<int>("download_location_id")!.Value;
                var downloadLocation = RequestLine.GetText("download_location");
                if (downloadLocationID == MainSettings.LocationID || downloadLocation == string.Empty) {
                    var requestStatus = RequestLine.GetValue<int>("request_status");
                    if (requestStatus!.Value == 2) {
                        data = $"Video downloaded on this location{Environment.NewLine}";
                    }
                    else {
                        data = $"Device connected on this location{Environment.NewLine}";
                    }
                }
                else {
                    var requestStatus = RequestLine.GetValue<int>("request_status");
                    if (requestStatus!.Value == 2) {
                        data = $"Video downloaded on location {downloadLocation}{Environment.NewLine}";
                    }
                    else {
                        data = $"Device connected on location {downloadLocation}{Environment.NewLine}";
                    }
                }
                data += $"{downloadDate}";
            }
            else {
                data = $"Waiting connection";
            }
            return data;
        }
        /// <summary>
        /// insert_date must be present because Value is read unconditionally; a blank creator name
        /// switches the text to "Created at".
        /// </summary>
        private static string GetComputedInsertInfo(DataRow RequestLine) {
            string data = string.Empty;

            var createdBy = RequestLine.GetText("created_by");
            var insertDate = RequestLine.GetValue<DateTime>("insert_date")!.Value;

            if (createdBy != string.Empty) {
                data = $"Created by {createdBy}{Environment.NewLine}";
                data += $"{insertDate.ToString()}";
            }
            else {
                data = "Created at ";
                data += $"{insertDate.ToString()}";
            }

            return data;
        }

        /// <summary>
        /// The All count includes rows whose status is neither 1 nor 2, so it can exceed finalized
        /// plus pending.
        /// </summary>
        private void LoadTotals() {
            var totalArgs = new TotalArgs();
            totalArgs.finalized = WifiRequestsModel.GetTotals(this.RequestsSource, SearchRequestType.Finalized);
            totalArgs.pending = WifiRequestsModel.GetTotals(this.RequestsSource, SearchRequestType.Pending);
            totalArgs.all = WifiRequestsModel.GetTotals(this.RequestsSource, SearchRequestType.All);

            if (this.OnGetTotals != null) {
                this.OnGetTotals(this, totalArgs);
            }
        }

        internal void ChangeStatusNewRequests() {
            // BrivedorUser accounts never mark requests as seen. For other users, the parent is
            // told first and the database is updated in the background, without waiting for the
            // result.
            if(MainSettings.UserAccountType != UserAccountType.BrivedorUser) {
                // noty parent to update filter
                if (this.OnRefreshParentNewRequestStatus != null) {
                    this.OnRefreshParentNewRequestStatus(this, EventArgs.Empty);
                }

                Task.Factory.StartNew(() => {
                    DbWifiRequests.ChangeStatusNewRequests(new List<object> { MainSettings.LocationID });
                });
            }
        }

        /// <summary>
        /// Only finalized requests with an additional event can be played. The additional event
        /// goes first in the list and is also passed on its own; the principal event is added only
        /// when non-zero.
        /// </summary>
        internal void PlayEvent(DataRow RequestLine) {

            // play only finalized requests
            var requestStatus = RequestLine.GetValue<int>("request_status")!.Value;
            if (requestStatus != 2) {
                return;
            }
            var additionalEventID = RequestLine.GetValue<int>("event_additional_id")!.Value;
            if (additionalEventID == 0) {
                return;
            }

            // collect events to play
            var eventIDs = new List<int>();
            eventIDs.Add(additionalEventID);
            var principalEventID = RequestLine.GetValue<int>("event_principal_id")!.Value;
            if (principalEventID != 0) {
                eventIDs.Add(principalEventID);
            }

            // stop current player
            if (this.CleanUpPlayer != null) {
                this.CleanUpPlayer(this, EventArgs.Empty);
            }

            // open events player
            var multipleParams = new MultipleEventsSearchParams(eventIDs, additionalEventID);
            this.OpenSubModule(MainModule.EventsMultipleX1, multipleParams);
            // The module is looked up through the parent MainModel after OpenSubModule, so the
            // parent view model must be a MainModel and the module must exist by then.
            var mainModel = this.ParentViewModel as MainModel;
            var UCMultipleEvents = mainModel!.GetModule(MainModule.EventsMultipleX1) as UCMainMultipleEvents;
            // Each reload request from the module is forwarded as a Load. The parent is flagged
            // for reload only when an event was selected in the shared params object.
            UCMultipleEvents!.OnRequestLoadData += (sender, e) => {
                if (this.OnRequestLoadData != null) {
                    this.OnRequestLoadData(this, new LoadDataArgs(LoadDataArgs.LoadStatus.Load));
                }
                if (multipleParams.selectedEvent.HasValue) {
                    this.reloadDataParent = true;
                }
            };
        }

        /// <summary>
        /// The first non-additional row is taken as the main event; with none the method fails and
        /// the caller writes the default row. The new row starts in event mode with request mode
        /// off.
        /// </summary>
        private static bool BuildWifiRequestAddEventSource(DataTable SelectedEventSource, DataTable RequestAddSource) {

            // prepare new source
            var resultEvent = SelectedEventSource.AsEnumerable().Where((Line) => Line.GetValue<bool>("is_additional") == false).ToList();
            if(resultEvent.Count == 0) {
                return false;
            }

            // fill event line
            var requestAddLine = RequestAddSource.NewRow();
            requestAddLine["show_event_selection"] = true; requestAddLine["use_event_selection"] = true; requestAddLine["use_request_selection"] = false;
            requestAddLine["event_id"] = resultEvent[0]["event_id"];
            requestAddLine["event_vehicle_id"] = resultEvent[0]["vehicle_id"];
            requestAddLine["event_vehicle_name"] = resultEvent[0]["vehicle_name"];
            requestAddLine["event_device_id"] = resultEvent[0]["device_id"];
            requestAddLine["event_serial_number"] = resultEvent[0]["serial_number"];
            requestAddLine["event_record_date"] = resultEvent[0]["record_date"];
            requestAddLine["event_record_date_local"] = resultEvent[0]["record_date_local"];
            requestAddLine["event_brivedor_id"] = resultEvent[0]["event_brivedor_id"];

            RequestAddSource.Rows.Add(requestAddLine);

            return true;
        }

        internal System.Drawing.Image GetEventImage(DataRow RequestLine) {
            return this.thumbnailModel.GetImage(RequestLine);
        }
        internal void UnsetEventImage(string imageFileName) {
            this.thumbnailModel.UnsetImage(imageFileName);
        }
        /// <summary>
        /// The stream gets the same column mapping as the model, so it reads the event_additional_*
        /// columns set up in the constructor.
        /// </summary>
        internal void StreamEventImages(ThumbnailStreamCollection input) {
            input.EventColumns = this.thumbnailModel.EventColumns;
            this.thumbnailModel.StreamImages(input);
        }

        /// <summary>
        /// The thumbnail model is released before the base disposal runs.
        /// </summary>
        protected override void OnDisposing() {

            // stop event stream
            this.thumbnailModel.Dispose();
            
            base.OnDisposing();
        }

        /// <summary>
        /// Needs a main event and at least one additional video. End times are the start plus
        /// total_seconds. The local times are used to place each video relative to the event, and
        /// the UTC and local pairs are both stored.
        /// </summary>
        private static bool BuidAdditionalEventsSource(DataTable SelectedEventSource, DataTable AdditionalEventsSource) {

            // prepare new source
            var resultEvent = SelectedEventSource.AsEnumerable().Where((Line) => Line.GetValue<bool>("is_additional") == false).ToList();
            var resultAdditionalEvents = SelectedEventSource.AsEnumerable().Where((Line) => Line.GetValue<bool>("is_additional") == true).ToList();
            if(resultEvent.Count == 0 || resultAdditionalEvents.Count == 0) {
                return false;
            }
            var eventLine = resultEvent[0];
            var eventDateTime = eventLine.GetValue<DateTime>("record_date") !.Value;
            var eventDateTimeLocal = eventLine.GetValue<DateTime>("record_date_local") !.Value;
            var eventLength = eventLine.GetValue<int>("total_seconds") !.Value;
            var eventEndDateTime = eventDateTime.AddSeconds(eventLength);
            var eventEndDateTimeLocal = eventDateTimeLocal.AddSeconds(eventLength);

            // fill additional events
            foreach (var additionalEventLine in resultAdditionalEvents) {
                var additionalEventDateTime = additionalEventLine.GetValue<DateTime>("record_date") !.Value;
                var additionalEventDateTimeLocal = additionalEventLine.GetValue<DateTime>("record_date_local") !.Value;
                var additionalEventLength = additionalEventLine.GetValue<int>("total_seconds") !.Value;
                var additionalEventEndDateTime = additionalEventDateTime.AddSeconds(additionalEventLength);
                var additionalEventEndDateTimeLocal = additionalEventDateTimeLocal.AddSeconds(additionalEventLength);
                // The decimal size is converted to an integer with 0 as the fallback and shown in
                // the description with an MB suffix.
                var additionalEventSize = Conversion.ToInteger(additionalEventLine.GetValue<decimal>("event_size") !.Value, 0);

                // prepare event status
                VideoType videoType;
                string videoDescription;
                GetAdditionalEventStatus(eventDateTimeLocal, eventEndDateTimeLocal, additionalEventDateTimeLocal, additionalEventEndDateTimeLocal, out videoType, out videoDescription);
                videoDescription += $" ({additionalEventSize} MB)";

                // fill additional event row
                var addAdditionalEventLine = AdditionalEventsSource.NewRow();
                addAdditionalEventLine["event_id"] = additionalEventLine["event_id"];
                addAdditionalEventLine["video_type"] = videoType.ToString();
                addAdditionalEventLine["description"] = videoDescription;
                addAdditionalEventLine["start_date"] = additionalEventDateTime;
                addAdditionalEventLine["start_date_local"] = additionalEventDateTimeLocal;
                addAdditionalEventLine["end_date"] = additionalEventEndDateTime;
                addAdditionalEventLine["end_date_local"] = additionalEventEndDateTimeLocal;
                addAdditionalEventLine["can_select"] = additionalEventLine["can_select"];
                // Selectable videos start unticked; rows that cannot be selected start ticked.
                addAdditionalEventLine["selected"] = ! (addAdditionalEventLine.GetValue<bool>("can_select") == true);

                // add additional event url row
                AdditionalEventsSource.Rows.Add(addAdditionalEventLine);
            }

            // insert main event row
            var addEventLine = AdditionalEventsSource.NewRow();
            addEventLine["event_id"] = eventLine["event_id"];
            addEventLine["video_type"] = VideoType.Event.ToString();
            addEventLine["description"] = "Event";
            addEventLine["start_date"] = eventDateTime;
            addEventLine["start_date_local"] = eventDateTimeLocal;
            addEventLine["end_date"] = eventEndDateTime;
            addEventLine["end_date_local"] = eventEndDateTimeLocal;
            addEventLine["selected"] = true;
            addEventLine["can_select"] = false;
            AdditionalEventsSource.Rows.Add(addEventLine);

            return true;
        }
        /// <summary>
        /// Only the event's start is tested against the video's span. Example: an event at
        /// 10:00:00–10:00:30 with a video at 09:58–10:00:10 starts inside the video, so it is
        /// "including". A video at 09:55–09:58 ends before the event starts, so it is "before". A
        /// video starting at 10:00:05 starts after the event, so it is "after".
        /// </summary>
        private static void GetAdditionalEventStatus(DateTime eventStartDate, DateTime eventEndDate, DateTime videoStartDate, DateTime videoEndDate, out VideoType videoType, out string videoDescription) {

            if (eventStartDate >= videoStartDate) {
                if (eventEndDate <= videoEndDate) {
                    videoType = VideoType.VideoCurrentEvent;
                    videoDescription = "Video including event";
                }
                else if (eventStartDate <= videoEndDate) {
                    videoType = VideoType.VideoCurrentEvent;
                    videoDescription = "Video including event";
                }
                else {
                    videoType = VideoType.VideoBeforeEvent;
                    videoDescription = "Video before event";
                }
            }
            else {
                videoType = VideoType.VideoAfterEvent;
                videoDescription = "Video after event";
            }
        }
        /// <summary>
        /// Builds a ROOT element with one videos element per selectable, ticked row. Each element
        /// carries the ID, UTC and local start in invariant-culture format, and a video type code.
        /// </summary>
        private string GetXmlAdditionalEventDetails() {
            if (this.foundAdditionalEventsSelected == false) {
                return string.Empty;
            }

            string xmlData = string.Empty;

            // entire check
            var stringWriter = new StringWriter();
            var xmlWriter = new XmlTextWriter(stringWriter);
            try {

                xmlWriter.WriteStartElement("ROOT");
                foreach (var AdditionalEvent in this.AdditionalEventsAvailable) {
                    var videoID = AdditionalEvent.GetValue<int>("event_id")!.Value;

                    var videoStartDateTime = AdditionalEvent.GetValue<DateTime>("start_date")!.Value;
                    var videoStartDateTimeLocal = AdditionalEvent.GetValue<DateTime>("start_date_local")!.Value;

                    xmlWriter.WriteStartElement("videos");

                    xmlWriter.WriteStartAttribute("video_id");
                    xmlWriter.WriteString(videoID.ToString());
                    xmlWriter.WriteEndAttribute();
                    xmlWriter.WriteStartAttribute("record_date");
                    xmlWriter.WriteString(videoStartDateTime.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                    xmlWriter.WriteEndAttribute();
                    xmlWriter.WriteStartAttribute("record_date_local");
                    xmlWriter.WriteString(videoStartDateTimeLocal.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo));
                    xmlWriter.WriteEndAttribute();

                    // Maps before, including and after to 1, 2 and 3; an unparsable or other
                    // value, such as the main event type, keeps the default 1.
                    var videoType = 1; VideoType videoTypeEnum;
                    if (Enum.TryParse<VideoType>(AdditionalEvent.GetText("video_type"), out videoTypeEnum) == true) {
                        if (videoTypeEnum == VideoType.VideoBeforeEvent) {
                            videoType = 1;
                        }
                        else if (videoTypeEnum == VideoType.VideoCurrentEvent) {
                            videoType = 2;
                        }
                        else if (videoTypeEnum == VideoType.VideoAfterEvent) {
                            videoType = 3;
                        }
                    }
                    xmlWriter.WriteStartAttribute("video_type");
                    xmlWriter.WriteString(videoType.ToString());
                    xmlWriter.WriteEndAttribute();
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();

                xmlData = stringWriter.ToString();

            }
            catch {
                // Any writer exception yields an empty string, which SaveRequestByEvent sends as
                // DBNull.
                xmlData = string.Empty;
            }

            xmlWriter.Close();
            stringWriter.Close();

            return xmlData;
        }
    }
}
