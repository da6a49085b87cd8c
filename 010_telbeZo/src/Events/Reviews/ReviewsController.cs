/*
 * Drives the review screen for one event: it loads the event, its review options and earlier
 * review comments into the shared DataSet, turns the flat review list into a grouped selection
 * tree, fills display columns, and saves the chosen reviews back as XML along with the row's
 * last_update bytes. DataSource, eventID and eventType must be set before LoadReviews is called.
 * On a first load of an X1 event, a background extraction fills the impact fields and the Speed
 * table and then initialises the map, whose OnMapLoaded callback looks up the impact address.
 * LoadReport and PlayEvent read this gathered state to open the print and player forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using quaviVia.Settings;
using telbeZo.Common;
using System.Xml;
using System.IO;
using System.Drawing;
using telbeZo.Main;
using System.Threading.Tasks;
using quaviVia.Events;

namespace telbeZo.Events.Reviews {
    internal class ReviewsController {
        /// <summary>
        /// Raised from the extraction task's continuation with the extractor's boolean result; the
        /// continuation is given no scheduler, so handlers may run off the UI thread.
        /// </summary>
        public event OnExtractReportX1_Handler OnExtractReportX1;
        /// <summary>
        /// Raised twice per address lookup, first with a progress message and then with the
        /// resolved address or a fallback text.
        /// </summary>
        public event OnExtractTriggerAddressX1_Handler OnExtractTriggerAddressX1;
        /// <summary>
        /// Handlers get a stream holding the HTML review history; the stream is closed as soon as
        /// the handler returns, so it must be read before returning.
        /// </summary>
        public event OnLoadDocumentReviewsCommentsHandler OnLoadDocumentReviewsComments;

        private MapReviews mapReviews;

        public int eventID { get; set; }
        /// <summary>
        /// Set from outside and read only here, to choose the device code sent with LoadReviews and
        /// whether extraction starts.
        /// </summary>
        public int eventType { private get; set; }

        /// <summary>
        /// Must contain the tables Event, ReviewsTree, Reviews, ReviewsComments and Speed, because
        /// each getter below looks its table up by name.
        /// </summary>
        public DataSet DataSource { get; set; }
        public DataTable EventSource {
            get {
                return DataSource.Tables["Event"];
            }
        }
        public DataTable TreeSource {
            get {
                return DataSource.Tables["ReviewsTree"];
            }
        }
        private DataTable ReviewsSource {
            get {
                return DataSource.Tables["Reviews"];
            }
        }
        private DataTable ReviewsCommentsSource {
            get {
                return DataSource.Tables["ReviewsComments"];
            }
        }
        public DataTable SpeedSource {
            get {
                return DataSource.Tables["Speed"];
            }
        }
        /// <summary>
        /// The first Event row, or null when the table is empty; most public methods return early
        /// or deny access when this is null.
        /// </summary>
        public DataRow EventLine {
            get {
                if (EventSource.Rows.Count != 0) {
                    return EventSource.Rows[0];
                }
                return null;
            }
        }
        /// <summary>
        /// Write-only: each assignment subscribes LoadTriggerAddress_X1 to the new map's
        /// OnMapLoaded, so the address lookup runs whenever that map finishes loading.
        /// </summary>
        public MapReviews MapReviews {
            set {
                mapReviews = value;
                mapReviews.OnMapLoaded += new MethodInvoker(LoadTriggerAddress_X1);
            }
        }

        private double impactLatitude;
        public double ImpactLatitude {
            get {
                return impactLatitude;
            }
        }
        private double impactLongitude;
        public double ImpactLongitude {
            get {
                return impactLongitude;
            }
        }
        /// <summary>
        /// Stays -1 until extraction writes a real impact speed.
        /// </summary>
        private double impactSpeed = -1;
        public double ImpactSpeed {
            get {
                return impactSpeed;
            }
        }
        private DateTime impactDate;
        public DateTime ImpactDate {
            get {
                return impactDate;
            }
        }
        private Image impactImage;
        public Image ImpactImage {
            get {
                return impactImage;
            }
        }
        /// <summary>
        /// Shown in the printed report; remains empty until a map lookup has run.
        /// </summary>
        private string impactAddress = string.Empty;

        public ReviewsController() {
            // Blank 400x150 image handed to the extractor to fill; the report shows it even if
            // extraction never ran.
            impactImage = new Bitmap(400, 150);
        }

        /// <summary>
        /// With firstLoad true the tree is rebuilt and X1 extraction starts; with false the
        /// existing tree is kept and only its ticks are cleared.
        /// </summary>
        public void LoadReviews(bool firstLoad) {
            // Cleared first so rows from an earlier load are not kept alongside the new ones.
            EventSource.Clear();
            ReviewsSource.Clear();
            ReviewsCommentsSource.Clear();
            List<object> parameters = new List<object>();
            parameters.Add(MainSettings.UserID);
            parameters.Add(eventID);
            // Device code parameter; for any other event type no code is added, so the array
            // passed on has one fewer element.
            if (CommonStrings.IsBrivedorEvent(eventType)) {
                parameters.Add("X1");
            } else if (eventType == (int)AllEventsType.Dvr) {
                parameters.Add("D4");
            } else if (eventType == (int)AllEventsType.Vedr) {
                parameters.Add("Vedr");
            }
            parameters.Add(MainSettings.UseLocalTime);
            parameters.Add(MainSettings.UseMilesPerHour);

            // A failed load or an empty Event table stops here, leaving the tree and display
            // columns untouched.
            if (!DbReviews.LoadReviews(DataSource, parameters.ToArray())) {
                return;
            }

            if (EventLine == null) {
                return;
            }

            BuildReviewTree(firstLoad);
            FormatAfterLoad();
            if (firstLoad) {
                if (CommonStrings.IsBrivedorEvent(eventType)) {
                    ExtractReport_X1();
                }
            }
        }
        /// <summary>
        /// Builds the update parameters in a fixed order and reports the outcome two ways: the
        /// returned success flag, and updateStatus taken from sentinel values in rowsAffected.
        /// </summary>
        public bool SaveReviews(out UpdateStatus updateStatus) {
            updateStatus = ReviewsController.UpdateStatus.UpdateOk;

            if (EventLine == null) {
                return true;
            }

            List<object> parameters = new List<object>();
            parameters.Add(MainSettings.UserID);
            parameters.Add(eventID);
            // A null status is sent as ReviewedPending.
            parameters.Add(EventLine.GetValue<int>("event_status", (int)EventStatusType.BrivedorReviewedPending).Value);
            // Blank or whitespace-only comments, and vehicle or driver ids of 0, are sent as
            // DBNull.
            if (EventLine.GetText("comments").Trim() != string.Empty) {
                parameters.Add(EventLine.GetText("comments").Trim());
            } else {
                parameters.Add(DBNull.Value);
            }
            if (EventLine.GetValue<int>("vehicle_id").Value != 0) {
                parameters.Add(EventLine.GetValue<int>("vehicle_id").Value);
            } else {
                parameters.Add(DBNull.Value);
            }
            if (EventLine.GetValue<int>("driver_id").Value != 0) {
                parameters.Add(EventLine.GetValue<int>("driver_id").Value);
            } else {
                parameters.Add(DBNull.Value);
            }
            // Only leaf rows that are ticked; group header rows carry ReviewID -1 and are skipped.
            List<DataRow> selectedReviews = TreeSource.AsEnumerable()
                .Where<DataRow>(dataRow => dataRow.GetValue<int>("ReviewID").Value != -1 && dataRow.GetValue<bool>("ReviewSelected").Value)
                .ToList<DataRow>();
            if (selectedReviews.Count != 0) {
                // For selected reviews 5 and 9 this writes <ROOT><reviews review_id="5" /><reviews
                // review_id="9" /></ROOT>; with no selection DBNull is sent instead.
                StringWriter sw = new StringWriter();
                XmlTextWriter xtw = new XmlTextWriter(sw);
                xtw.WriteStartElement("ROOT");
                selectedReviews.ForEach(dataRow => {
                    xtw.WriteStartElement("reviews");
                    xtw.WriteStartAttribute("review_id");
                    xtw.WriteString(dataRow.GetValue<int>("ReviewID").Value.ToString());
                    xtw.WriteEndAttribute();
                    xtw.WriteEndElement();
                });
                xtw.WriteEndElement();
                parameters.Add(sw.ToString());
                xtw.Close();
                sw.Close();
            } else {
                parameters.Add(DBNull.Value);
            }
            // The row's last_update bytes go with the update so the database can tell whether the
            // row changed or vanished since it was loaded.
            parameters.Add((byte[])EventLine["last_update"]);

            // Starts at 1, so any value other than -1 (Modified) or -2 (Deleted) leaves UpdateOk,
            // whatever the success flag says.
            int rowsAffected = 1;
            bool sucess = DbReviews.UpdateReviews(parameters.ToArray(), ref rowsAffected);
            if (rowsAffected == -1) {
                updateStatus = ReviewsController.UpdateStatus.Modified;
            } else if (rowsAffected == -2) {
                updateStatus = ReviewsController.UpdateStatus.Deleted;
            }

            return sucess;
        }
        /// <summary>
        /// Saving is allowed for any Events permission except ReadOnly and NoAccess, checked
        /// against the event's location_id.
        /// </summary>
        public bool PermsReviewsSave() {
            if (EventLine == null) {
                return false;
            }
            UserPermisionType userPermission = MainSettings.GetUserPermission(SoftwareModules.Events, EventLine.GetValue<int>("location_id").Value);
            return (!(userPermission == UserPermisionType.ReadOnly || userPermission == UserPermisionType.NoAccess));
        }
        public UserPermisionType PermsReviews() {
            if (EventLine == null) {
                return UserPermisionType.NoAccess;
            }
            return MainSettings.GetUserPermission(SoftwareModules.Events, EventLine.GetValue<int>("location_id").Value);
        }
        /// <summary>
        /// Same rule for the ExportVideo module; the result is passed to the X1 player as
        /// allowExport.
        /// </summary>
        public bool PermsAllowExport() {
            if (EventLine == null) {
                return false;
            }
            UserPermisionType userPermission = MainSettings.GetUserPermission(SoftwareModules.ExportVideo, EventLine.GetValue<int>("location_id").Value);
            return (!(userPermission == UserPermisionType.ReadOnly || userPermission == UserPermisionType.NoAccess));
        }
        /// <summary>
        /// Gives a group radio behaviour: every other leaf in groupID is unticked, while reviewID
        /// and the header row stay as they are. Example: group 3 holds reviews 10, 11 and 12;
        /// UnselectReviews(3, 11) clears 10 and 12.
        /// </summary>
        public void UnselectReviews(int groupID, int reviewID) {
            TreeSource.AsEnumerable()
                .Where<DataRow>(dataRow =>
                    dataRow.GetValue<int>("GroupID").Value == groupID
                    && dataRow.GetValue<int>("ReviewID").Value != reviewID
                    && dataRow.GetValue<int>("ReviewID").Value != -1
                )
                .ToList<DataRow>().ForEach(dataRow => {
                    dataRow["ReviewSelected"] = false;
                });
        }
        /// <summary>
        /// Only moves ReviewedPending to Reviewed when something is ticked; unticking never moves
        /// the status back.
        /// </summary>
        public void ChangeEventStatus(bool reviewSelected) {
            if (EventLine == null) {
                return;
            }
            if (reviewSelected) {
                if (EventLine.GetValue<int>("event_status", (int)EventStatusType.BrivedorReviewedPending).Value == (int)EventStatusType.BrivedorReviewedPending) {
                    EventLine["event_status"] = (int)EventStatusType.BrivedorReviewed;
                }
            }
        }

        /// <summary>
        /// Runs when the map finishes loading and reads the impact coordinates, which stay 0 until
        /// extraction has filled them.
        /// </summary>
        public void LoadTriggerAddress_X1() {
            if (mapReviews == null) {
                return;
            }
            if (OnExtractTriggerAddressX1 != null) {
                OnExtractTriggerAddressX1("Getting map address...");
            }
            impactAddress = mapReviews.LoadTrigger(impactLatitude, impactLongitude);
            // An empty lookup result is replaced with readable text before it is raised.
            if (impactAddress == string.Empty) {
                impactAddress = "No result found.";
            }
            if (OnExtractTriggerAddressX1 != null) {
                OnExtractTriggerAddressX1(impactAddress);
            }
        }
        /// <summary>
        /// Opens a modal print form from the current state; the map image is captured only when a
        /// map has been assigned.
        /// </summary>
        public void LoadReport() {
            FormReviewsPrint formReviewsPrint = new FormReviewsPrint();
            formReviewsPrint.EventType = eventType;
            formReviewsPrint.DataSource = DataSource;
            formReviewsPrint.ImageEvent = impactImage;
            if (mapReviews != null) {
                try {
                    formReviewsPrint.ImageMap = mapReviews.CaptureImage();
                } catch {
                }
            }
            formReviewsPrint.ImpactSpeed = impactSpeed;
            formReviewsPrint.ImpactDate = impactDate;
            formReviewsPrint.ImpactAddress = impactAddress;
            // The report variant of the HTML history uses Verdana styling instead of Tahoma.
            formReviewsPrint.ReviewsComments = GetReviewsComments(true);
            formReviewsPrint.InitData();
            formReviewsPrint.ShowDialog();
            formReviewsPrint.Close();
        }
        
        public void PlayEvent() {
            if (EventLine == null) {
                return;
            }
            // Taken from the event row's event_type_id and shadows the eventType field, so the
            // player is chosen by the loaded data.
            int eventType = EventLine.GetValue<int>("event_type_id").Value;
            if (CommonStrings.IsBrivedorEvent(eventType)) {
                FormPlayerX1 formPlayerX1 = new FormPlayerX1();
                formPlayerX1.serialNumber = EventLine.GetText("serial_number");
                formPlayerX1.vehicleName = EventLine.GetText("vehicle_name");
                formPlayerX1.driverName = EventLine.GetText("driver_name");
                formPlayerX1.eventType = CommonStrings.GetEventName(eventType);
                formPlayerX1.eventDate = EventLine.GetValue<DateTime>("record_date").Value;
                formPlayerX1.eventName = EventLine.GetText("event_filename");
                formPlayerX1.allowExport = PermsAllowExport();
                formPlayerX1.Show();
            } else if (eventType == (int)AllEventsType.Dvr) {
                FormPlayerD4 formPlayerD4 = new FormPlayerD4();
                formPlayerD4.eventOrVideo = true;
                formPlayerD4.serialNumber = EventLine.GetText("serial_number");
                formPlayerD4.vehicleName = EventLine.GetText("vehicle_name");
                formPlayerD4.driverName = EventLine.GetText("driver_name");
                formPlayerD4.eventName = EventLine.GetText("event_filename");
                formPlayerD4.eventDate = EventLine.GetValue<DateTime>("record_date").Value;
                formPlayerD4.Show();
            } else if (eventType == (int)AllEventsType.Vedr) {
                PlayerController playerController = new PlayerController();
                string eventInfo;
                playerController.LoadEvent_Vedr(EventLine.GetText("event_filename"), out eventInfo);
            }
        }
        /// <summary>
        /// Flattens Reviews rows into a parent/child table, starting a new header whenever group_id
        /// differs from the previous row, so each group must arrive in one run. Example: rows in
        /// groups A, A, B give ID 0 header A, IDs 1 and 2 leaves with ParentID 0, ID 3 header B, ID
        /// 4 leaf with ParentID 3.
        /// </summary>
        private void BuildReviewTree(bool firstLoad) {
            if (firstLoad) {
                TreeSource.Clear();
                int currentGroup = -1;
                int currentID = 0;
                int currentRoot = -1;
                foreach (DataRow dataRow in ReviewsSource.Rows) {
                    int groupID = dataRow.GetValue<int>("group_id").Value;
                    if (currentGroup != groupID) {
                        currentGroup = groupID;
                        DataRow rootRow = TreeSource.NewRow();
                        rootRow["GroupID"] = currentGroup;
                        rootRow["ID"] = currentID;
                        rootRow["ReviewName"] = dataRow["group_name"];
                        // Headers are marked by ReviewID -1 and ParentID -1, and the other methods
                        // filter on that -1.
                        rootRow["ReviewID"] = -1;
                        rootRow["ParentID"] = -1;
                        rootRow["ReviewSelected"] = DBNull.Value;
                        rootRow["IsRadio"] = false;
                        TreeSource.Rows.Add(rootRow);
                        currentRoot = currentID;
                        currentID++;
                    }

                    DataRow leafRow = TreeSource.NewRow();
                    leafRow["GroupID"] = currentGroup;
                    leafRow["ID"] = currentID;
                    leafRow["ParentID"] = currentRoot;
                    leafRow["ReviewID"] = dataRow["review_id"];
                    leafRow["ReviewName"] = dataRow["review_name"];
                    leafRow["ReviewSelected"] = false;
                    // A null group_type counts as Radio.
                    leafRow["IsRadio"] = (dataRow.GetValue<int>("group_type", (int)ReviewGroupType.Radio).Value == (int)ReviewGroupType.Radio);
                    TreeSource.Rows.Add(leafRow);
                    currentID++;
                }
            } else {
                // On reload the tree structure stays and only the ticks are cleared.
                TreeSource.AsEnumerable()
                    .Where<DataRow>(dataRow => dataRow.GetValue<int>("ReviewID").Value != -1 && dataRow.GetValue<bool>("ReviewSelected").Value)
                    .ToList<DataRow>().ForEach(dataRow => {
                        dataRow["ReviewSelected"] = false;
                    });
            }
        }
        /// <summary>
        /// Opening an event moves a Pending or AutomaticAnalyzed status to ReviewedPending, then
        /// fills the string columns used for display.
        /// </summary>
        private void FormatAfterLoad() {
            if (EventLine == null) {
                return;
            }

            int eventStatus = EventLine.GetValue<int>("event_status", (int)EventStatusType.BrivedorPending).Value;
            if (eventStatus == (int)EventStatusType.BrivedorPending || eventStatus == (int)EventStatusType.BrivedorAutomaticAnalyzed) {
                EventLine["event_status"] = (int)EventStatusType.BrivedorReviewedPending;
            }
            // A null event_type_id is treated as 1.
            int eventTypeID = EventLine.GetValue<int>("event_type_id", 1).Value;
            EventLine["event_type"] = CommonStrings.GetEventName(eventTypeID);

            if (EventLine.IsNullOrDbNull("gforce_device")) {
                EventLine["gforce_device_str"] = "N/A";
            } else {
                // N2 gives two decimals in the current culture, e.g. 1.5 becomes "1.50".
                EventLine["gforce_device_str"] = EventLine.GetValue<decimal>("gforce_device").Value.ToString("N2");
            }
            if (EventLine.IsNullOrDbNull("speed_max")) {
                EventLine["speed_max_str"] = "N/A";
            } else {
                EventLine["speed_max_str"] = CommonStrings.GetSpeedSufix(EventLine.GetValue<decimal>("speed_max").Value);
            }
            if (EventLine.IsNullOrDbNull("speed_avg")) {
                EventLine["speed_avg_str"] = "N/A";
            } else {
                EventLine["speed_avg_str"] = CommonStrings.GetSpeedSufix(EventLine.GetValue<decimal>("speed_avg").Value);
            }
            // The HTML is built on every load but is streamed only when a handler is attached.
            string reviewsComments = GetReviewsComments(false);
            if (OnLoadDocumentReviewsComments != null) {
                MemoryStream ms = new MemoryStream();
                StreamWriter sw = new StreamWriter(ms);
                sw.Write(reviewsComments);
                sw.Flush();
                // Rewound so the handler reads from the start of what was written.
                ms.Seek(0, SeekOrigin.Begin);
                OnLoadDocumentReviewsComments(ms);
                sw.Close();
                ms.Close();
            }
        }
        /// <summary>
        /// Sorts rows newest first by review_date and writes a header each time reviewer or date
        /// changes; reviews under one header join on a single red comma list, and each comment gets
        /// its own line. Example: rows for one reviewer and date with reviews A, B and comment C
        /// give one header, "Reviews: A, B", then "Comments: C".
        /// </summary>
        private string GetReviewsComments(bool loadInReport) {
            string reviewsComments = string.Empty;
            int reviewerID = -1;
            DateTime reviewDate = DateTime.MinValue;
            bool firstReview = true;
            string htmlStyle;
            if (loadInReport) {
                htmlStyle = "style = 'font-family:Verdana; font-size:9.75pt;'";
            } else {
                htmlStyle = "style = 'font-family:Tahoma; font-size:11px;'";
            }
            ReviewsCommentsSource.AsEnumerable()
                .OrderByDescending<DataRow, DateTime?>(dataRow => {
                    return dataRow.GetValue<DateTime>("review_date");
                }).ToList<DataRow>().ForEach(dataRow => {
                    int reviewerIDRow = dataRow.GetValue<int>("reviewer_id").Value;
                    DateTime reviewDateRow = dataRow.GetValue<DateTime>("review_date").Value;
                    if (reviewerID != reviewerIDRow || reviewDate != reviewDateRow) {
                        // An open Reviews line from the previous header is ended before the next
                        // header starts.
                        if (!firstReview) {
                            if (reviewsComments != string.Empty) {
                                reviewsComments += "</span><br>";
                            }
                            firstReview = true;
                        }

                        // Names are HTML-encoded; the date uses the current culture's default
                        // format.
                        reviewsComments += "<span " + htmlStyle + ">"
                            + "- User: <b>" + System.Net.WebUtility.HtmlEncode(dataRow.GetText("reviewer")) + "</b>"
                            + " | Date: " + reviewDateRow.ToString()
                            + "</span>";

                        if (reviewerID != reviewerIDRow) {
                            reviewerID = reviewerIDRow;
                        }
                        if (reviewDate != reviewDateRow) {
                            reviewDate = reviewDateRow;
                        }
                    }
                    if (dataRow.GetValue<bool>("is_review").Value) {
                        if (firstReview) {
                            reviewsComments += "<br><span " + htmlStyle + ">"
                                + "Reviews: <font color='red'>" + System.Net.WebUtility.HtmlEncode(dataRow.GetText("review_name")) + "</font>";
                            firstReview = false;
                        } else {
                            reviewsComments += "<font color='red'>, " + System.Net.WebUtility.HtmlEncode(dataRow.GetText("review_name")) + "</font>";
                        }
                    } else {
                        reviewsComments += "<br><span " + htmlStyle + ">"
                            + "Comments: " + System.Net.WebUtility.HtmlEncode(dataRow.GetText("review_name"))
                            + "</span><br>";
                        firstReview = true;
                    }
                });
            // With no rows a "No reviews" placeholder is returned, so the result is never empty.
            if (reviewsComments == string.Empty) {
                reviewsComments += "<span " + htmlStyle + ">"
                    + "No reviews"
                    + "</span>";
            }
            return reviewsComments;
        }
        /// <summary>
        /// Runs the extractor on a long-running task; it fills SpeedSource, the impact image and
        /// the impact fields through ref, and the continuation then reports the result and starts
        /// the map. If the extractor throws, reading task.Result in the continuation throws an
        /// AggregateException.
        /// </summary>
        private void ExtractReport_X1() {
            // Cleared so speed rows from an earlier extraction are not mixed in.
            SpeedSource.Clear();
            // Nothing is inserted between the events folder and the serial number, so that setting
            // must end with a separator; serial S1 and file e.dat give folder + "S1\e.dat".
            string eventPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder)
                + EventLine.GetText("serial_number") + "\\"
                + EventLine.GetText("event_filename");
            Task.Factory.StartNew<bool>(() => {
                return Extractor.ExtractForReport(eventPath, EventLine.GetValue<DateTime>("record_date").Value, SpeedSource, ref impactLatitude, ref impactLongitude, impactImage, ref impactSpeed, ref impactDate, MainSettings.ShowInsideMovie, MainSettings.UseMilesPerHour);
            }, TaskCreationOptions.LongRunning).ContinueWith(task => {
                if (OnExtractReportX1 != null) {
                    OnExtractReportX1(task.Result);
                }

                // The map starts only after extraction, so the impact coordinates are set by the
                // time OnMapLoaded triggers the address lookup.
                if (mapReviews != null) {
                    mapReviews.InitMap();
                }
            }
            );
        }
        /// <summary>
        /// Sends a map exception's message through the address event so it is shown where the
        /// address would appear.
        /// </summary>
        private void MapError(object sender, Exception e) {
            if (OnExtractTriggerAddressX1 != null) {
                OnExtractTriggerAddressX1(e.Message);
            }
        }
        /// <summary>
        /// Outcome of SaveReviews, taken from rowsAffected: -1 is Modified, -2 is Deleted, and
        /// anything else is UpdateOk.
        /// </summary>
        public enum UpdateStatus {
            UpdateOk,
            Modified,
            Deleted
        }
    }
}
