/*
 * Loads the data behind one report into a caller-supplied DataSet and reports rough progress while
 * it does. The constructor takes eight named tables from one DataSet. LoadData clears them,
 * decides which tables and flags this report type needs, and fills them from the local store or
 * from a cloud call built as one quoted parameter string. For the random source it then tops them
 * up with generated data. RunProgress starts a one-second timer that raises OnProgressReport,
 * scaled to at most ReportPercent, until its timeout passes or LoadData sets dataLoaded. The
 * static Load* predicates decide what each report type needs, and the parameter builders and the
 * table list all consult them, so they agree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Settings;
using telbeZo.Common;

namespace telbeZo.Models.Reports.Base
{
    class ReportInput
    {
        /// <summary>
        /// Raised only from TimerTick with the scaled percentage; with no handler attached the
        /// progress is simply dropped.
        /// </summary>
        public event EventHandler<ReportProgressArgs> OnProgressReport;

        /// <summary>
        /// Built from the same DataSet as the tables; LoadData may overwrite EntityID, and the
        /// parameter builders read it afterwards.
        /// </summary>
        public ReportEntityInfo reportEntityInfo { get; private set; }
        /// <summary>
        /// Ceiling for timer progress: each tick's percentage of the timeout is scaled into the
        /// range 0 to reportPercent.
        /// </summary>
        public int ReportPercent { get { return reportPercent; } } int reportPercent = 30;

        /// <summary>
        /// All eight tables come from the one DataSet given to the constructor; LoadData relies on
        /// this by passing ReviewsSource.DataSet to the loaders as the target for every table.
        /// </summary>
        DataTable EventsSource;
        DataTable ReviewsSource;
        DataTable EventsReviewsSource;
        DataTable EventsCommentsSource;
        DataTable DriversSource;
        DataTable VehiclesSource;
        DataTable GpsDriversSource;
        DataTable GpsVehiclesSource;

        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the thread that pumps the form's message
        /// loop, so ticks arrive only while that loop runs.
        /// </summary>
        Timer progressTimer;
        /// <summary>
        /// currentSecond counts ticks since the last start, timeoutSeconds is the tick count at
        /// which the timer stops, and dataLoaded ends reporting early.
        /// </summary>
        int currentSecond = 0;
        int timeoutSeconds = 0;
        bool dataLoaded = false;

        public ReportInput(DataSet DataSource)
        {
            // Tables are looked up by name; a name missing from the DataSet leaves the field null,
            // and the first Clear in LoadData then fails.
            DriversSource = DataSource.Tables["DriversSource"];
            VehiclesSource = DataSource.Tables["VehiclesSource"];
            ReviewsSource = DataSource.Tables["ReviewsSource"];
            EventsSource = DataSource.Tables["EventsSource"];
            EventsReviewsSource = DataSource.Tables["EventsReviewsSource"];
            EventsCommentsSource = DataSource.Tables["EventsCommentsSource"];
            GpsDriversSource = DataSource.Tables["GpsDriversSource"];
            GpsVehiclesSource = DataSource.Tables["GpsVehiclesSource"];

            //Main data
            reportEntityInfo = new ReportEntityInfo(DataSource);

            // One tick per second, and each tick adds one to currentSecond, so timeoutSeconds is
            // both a duration and a tick count.
            progressTimer = new Timer();
            progressTimer.Interval = 1000;
            progressTimer.Tick += TimerTick;
        }

        public void RunProgress(LoadDataType loadDataType)
        {
            // Timeout per source: 10 ticks for local, 15 for server and 3 for anything else
            // (random). The shorter the timeout, the faster the reported percentage climbs.
            if (loadDataType == LoadDataType.Local)
                timeoutSeconds = 10;
            else if (loadDataType == LoadDataType.Server)
                timeoutSeconds = 15;
            else
                timeoutSeconds = 3;

            // The counters reset only when the timer is idle; a call while it runs changes
            // timeoutSeconds, and counting carries on from the current currentSecond.
            if (!progressTimer.Enabled)
            {
                dataLoaded = false;
                currentSecond = 0;

                progressTimer.Start();
            }
        }

        /// <summary>
        /// Returns whether the loader succeeded, with error set by whichever loader ran. dataLoaded
        /// is set at the end whether or not loading worked, so the timer stops on its next tick.
        /// </summary>
        public bool LoadData(ReportType reportType, ReportInterval reportInterval,
            LoadDataType loadDataType, string customerUid, string locationUid, string departmentUid, string languageID,
            out string error)
        {
            // Cleared first so rows from an earlier load never mix with this one, including tables
            // this report type does not request.
            DriversSource.Clear();
            VehiclesSource.Clear();
            ReviewsSource.Clear();
            EventsSource.Clear();
            EventsReviewsSource.Clear();
            EventsCommentsSource.Clear();
            GpsDriversSource.Clear();
            GpsVehiclesSource.Clear();

            bool loaded = true;

            #region Get random | local?
            // Random shares the local path. The local loader fetches the entity table and reviews,
            // the only table the predicates allow for Random. RandomData then adds events and GPS
            // below.
            if (loadDataType == LoadDataType.Random ||
                loadDataType == LoadDataType.Local)
            {
                // When both ids exist and differ, the report switches to the local entity id
                // before GetDbListLocal reads EntityID into the parameter list.
                if (loaded)
                {
                    //display data by selected fleet type
                    if (reportEntityInfo.EntityID != null && reportEntityInfo.LocalEntityID != null)
                        if (reportEntityInfo.EntityID.Value != reportEntityInfo.LocalEntityID.Value)
                            reportEntityInfo.EntityID = reportEntityInfo.LocalEntityID.Value;
                }

                List<object> parameters = this.GetDbListLocal(reportType, reportInterval, loadDataType);
                List<string> requiredTables = this.GetDbTables(reportType, loadDataType);

                // Any table's DataSet would serve as the handle here, because all eight tables
                // share ReviewsSource.DataSet.
                loaded = DbReports.LoadReportsLocal(ReviewsSource.DataSet, requiredTables.ToArray(), parameters, out error);
            }
            #endregion

            #region Get server data
            else
            {
                //server input values
                string parameters = this.GetDbListCloud(reportType, reportInterval,
                    customerUid, locationUid, departmentUid, languageID);

                // The tables requested from the server come from the same predicates as the quoted
                // flags in the parameter string, so both describe the same set of data.
                List<string> requiredTables = this.GetDbTables(reportType, loadDataType);

                loaded = DbReports.LoadReportsCloud(
                    ReviewsSource.DataSet,
                    requiredTables.ToArray(),
                    parameters, out error);

                // After a successful server load with an entity selected, EntityID becomes the
                // EntityFieldID value of the first row in the fleet's entity table. If that table
                // is empty, EntityID keeps its previous value.
                if (loaded)
                    if (reportEntityInfo.EntityID != null)
                    {
                        DataTable entitySource = (this.reportEntityInfo.FleetType ==
                            FleetType.Drivers) ? this.DriversSource : this.VehiclesSource;

                        if (entitySource.Rows.Count > 0)
                            reportEntityInfo.EntityID = entitySource.Rows[0].GetValue<int>(reportEntityInfo.EntityFieldID);
                    }
            }
            #endregion

            if (loaded)
                if (loadDataType == LoadDataType.Random)
                {
                    //Random
                    RandomData randomData = new RandomData(this.ReviewsSource.DataSet, reportEntityInfo,
                        reportInterval);

                    // Gps_Idle_Time gets GPS only, with no events. Among the other types,
                    // Entities, Managed_Service and All get both events and GPS, while a type such
                    // as Reviews gets events alone.
                    if (reportType != ReportType.Gps_Idle_Time)
                        randomData.BuildEvents();

                    switch (reportType)
                    {
                        case ReportType.Gps_Idle_Time:
                        case ReportType.Entities:
                        case ReportType.Managed_Service:
                        case ReportType.All:
                            randomData.BuildGps();
                            break;
                    }
                }

            // Runs only for server loads whose report type loads reviews.
            if (loadDataType == LoadDataType.Server)
                if (LoadReviews(reportType, LoadDataType.Server))   //return only if server but not local
                {
                    //flag reviews stored under the alternative spelling of the key
                    foreach (DataRow row in this.ReviewsSource.Rows)
                    {
                        // The key is lower-cased first, so any casing of compliant_behaviour sets
                        // that row's compliant_behavior column to true.
                        string reviewKey = row.GetText("review_key").ToLower();

                        if (reviewKey.Equals("compliant_behaviour"))  //alternative spelling
                            row["compliant_behavior"] = true;
                    }
                }

            // Set even when loading failed, so TimerTick stops on its next tick instead of running
            // on to the timeout.
            this.dataLoaded = true;

            return loaded;
        }

        private void TimerTick(object sender, EventArgs e)
        {
            // Example with timeoutSeconds 10 and reportPercent 30: tick 5 gives (5*100/10)*30/100
            // = 15 and tick 10 gives 30. Integer division truncates, so with a timeout of 3, tick
            // 1 gives 33*30/100 = 9.
            if (this.currentSecond < this.timeoutSeconds)
            {
                this.currentSecond += 1;

                if (!this.dataLoaded)
                {
                    int percent = (currentSecond * 100 / timeoutSeconds) * ReportPercent / 100;
                    WriteProgress(percent);
                }
            }

            // Stops once the timeout is reached or the data is loaded; a tick arriving after
            // loading reports nothing.
            if (this.currentSecond >= this.timeoutSeconds || this.dataLoaded)
                StopTimer();
        }

        void StopTimer()
        {
            progressTimer.Stop();
        }

        void WriteProgress(int percent)
        {
            if (this.OnProgressReport != null)
                this.OnProgressReport(this, new ReportProgressArgs(percent));
        }

        #region Report DbList
        //Local DB
        private List<object> GetDbListLocal(ReportType reportType,
            ReportInterval reportInterval, LoadDataType loadDataType)
        {
            // A positional list for the local loader. In order: user id; entity id, or DBNull when
            // none is selected; fleet code 1 for drivers and 2 otherwise; start of the first day;
            // end of the last day. Then come six booleans: reviews, events, only incidents, events
            // reviews, events comments, GPS.
            List<object> parameters = new List<object>();

            parameters.Add(MainSettings.UserID);

            if (reportEntityInfo.EntityID != null)
                parameters.Add(reportEntityInfo.EntityID.Value);
            else
                parameters.Add(DBNull.Value);

            if (reportEntityInfo.FleetType == FleetType.Drivers)
                parameters.Add(1);
            else
                parameters.Add(2);

            parameters.Add(reportInterval.StartDateTime);
            parameters.Add(reportInterval.EndDateTime);

            parameters.Add(LoadReviews(reportType, loadDataType));
            parameters.Add(LoadEvents(reportType, loadDataType));
            parameters.Add(LoadOnlyIncidents(reportType, loadDataType));
            parameters.Add(LoadEventsReviews(reportType, loadDataType));
            parameters.Add(LoadEventsComments(reportType, loadDataType));
            parameters.Add(LoadGps(reportType, loadDataType));
            return parameters;
        }

        /// <summary>
        /// Cloud DB
        /// </summary>
        private string GetDbListCloud(ReportType reportType,
            ReportInterval reportInterval, string inputCustomerUid, string inputLocationUid, string inputDepartmentUid,
            string inputLanguageID)
        {
            // Builds one comma-separated argument string in a fixed order: customer, location,
            // department, manager user, entity, fleet code, start, end, the six load flags, then
            // language. Values are wrapped in single quotes, and an empty location, department or
            // entity becomes the bare literal NULL.
            System.Text.StringBuilder parameters = new System.Text.StringBuilder();
            if (inputCustomerUid != string.Empty)
            {
                parameters.Append("'" + EscapeMySql(inputCustomerUid) + "', ");
            }
            else   //if company not selected in report then use the current company
            {
                // When no customer is chosen, the current company's uid fills the customer slot.
                string companyUid = Common.CommonUid.GetUid(Common.EntityType.Company);
                parameters.Append("'" + companyUid + "', ");
            }

            if (inputLocationUid != string.Empty)
            {
                parameters.Append("'" + EscapeMySql(inputLocationUid) + "', ");
            }
            else
            {
                parameters.Append("NULL, ");
            }
            if (inputDepartmentUid != string.Empty)
            {
                parameters.Append("'" + EscapeMySql(inputDepartmentUid) + "', ");
            }
            else
            {
                parameters.Append("NULL, ");
            }

            //if briveDor or admin user then no manager should be passed or bring all 
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser || MainSettings.UserAccountType == UserAccountType.AdminUser)
            {
                parameters.Append("NULL, ");
            }
            else  //if other company user
            {
                string userUid = Common.CommonUid.GetUid(MainSettings.UserID, Common.EntityType.User);
                parameters.Append("'" + userUid + "', ");
            }

            if (reportEntityInfo.EntityID == null)
                parameters.Append("NULL, ");
            else
            {
                string entityUid = string.Empty;
                // The uid kind follows the fleet: a driver entity is looked up as a user, anything
                // else as a vehicle.
                if (reportEntityInfo.FleetType == FleetType.Drivers)
                    entityUid = Common.CommonUid.GetUid(reportEntityInfo.EntityID.Value, Common.EntityType.User);
                else
                    entityUid = Common.CommonUid.GetUid(reportEntityInfo.EntityID.Value, Common.EntityType.Vehicle);

                parameters.Append("'" + entityUid + "', ");
            }

            if (reportEntityInfo.FleetType == FleetType.Drivers)
                parameters.Append("'1', ");
            else
                parameters.Append("'2', ");

            parameters.Append("'" + CommonStringsMySql.GetMySqlDate(reportInterval.StartDateTime) + "', ");
            parameters.Append("'" + CommonStringsMySql.GetMySqlDate(reportInterval.EndDateTime) + "', ");
            // The flags are always computed for LoadDataType.Server, whatever source the caller
            // chose, and written as quoted GetMySqlBool text.
            parameters.Append("'" + CommonStringsMySql.GetMySqlBool(LoadReviews(reportType, LoadDataType.Server)) + "', ");
            parameters.Append("'" + CommonStringsMySql.GetMySqlBool(LoadEvents(reportType, LoadDataType.Server)) + "', ");
            parameters.Append("'" + CommonStringsMySql.GetMySqlBool(LoadOnlyIncidents(reportType, LoadDataType.Server)) + "', ");
            parameters.Append("'" + CommonStringsMySql.GetMySqlBool(LoadEventsReviews(reportType, LoadDataType.Server)) + "', ");
            parameters.Append("'" + CommonStringsMySql.GetMySqlBool(LoadEventsComments(reportType, LoadDataType.Server)) + "', ");
            parameters.Append("'" + CommonStringsMySql.GetMySqlBool(LoadGps(reportType, LoadDataType.Server)) + "', ");

            // Language is the last argument, so unlike the others it has no trailing comma.
            parameters.Append("'" + EscapeMySql(inputLanguageID) + "'");

            return parameters.ToString();
        }

        /// <summary>
        /// Replaces each backslash with two and each single quote with two quotes, so O'Brien
        /// becomes O''Brien and a\b becomes a\\b. Null is returned unchanged.
        /// </summary>
        static string EscapeMySql(string value)
        {
            if (value == null)
                return value;

            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// The list always starts with the fleet's entity table. The rest follow the same
        /// predicates as the parameter flags, and GPS picks the drivers or vehicles GPS table by
        /// fleet. For example, Gps_Idle_Time from the server needs only the entity table and the
        /// matching GPS table.
        /// </summary>
        private List<string> GetDbTables(ReportType reportType, LoadDataType loadDataType)
        {
            List<string> requiredTables = new List<string>();

            if (reportEntityInfo.FleetType == FleetType.Drivers)
                requiredTables.Add(DriversSource.TableName);
            else
                requiredTables.Add(VehiclesSource.TableName);

            if (LoadReviews(reportType, loadDataType)) requiredTables.Add(ReviewsSource.TableName);
            if (LoadEvents(reportType, loadDataType)) requiredTables.Add(EventsSource.TableName);
            if (LoadEventsReviews(reportType, loadDataType)) requiredTables.Add(EventsReviewsSource.TableName);
            if (LoadEventsComments(reportType, loadDataType)) requiredTables.Add(EventsCommentsSource.TableName);
            if (LoadGps(reportType, loadDataType))
            {
                if (reportEntityInfo.FleetType == FleetType.Drivers)
                    requiredTables.Add(GpsDriversSource.TableName);
                else
                    requiredTables.Add(GpsVehiclesSource.TableName);
            }

            return requiredTables;
        }

        static bool LoadReviews(ReportType reportType, LoadDataType loadDataType)
        {
            bool loadReviews = false;

            // Random loads reviews for every type except Gps_Idle_Time; any other source loads
            // them only for the listed types.
            if (loadDataType == LoadDataType.Random && reportType != ReportType.Gps_Idle_Time)
                loadReviews = true;
            else
                switch (reportType)
                {
                    case ReportType.Coach:
                    case ReportType.Entities:
                    case ReportType.Reviews:
                    case ReportType.Reviews_Events_Detailed:
                    case ReportType.Managed_Service:
                    case ReportType.Overview:
                    case ReportType.All:
                    case ReportType.Raw_Data:
                        loadReviews = true;
                        break;
                }

            return loadReviews;
        }

        /// <summary>
        /// Check if Only Incidents should be loaded
        /// </summary>
        static bool LoadOnlyIncidents(ReportType reportType, LoadDataType loadDataType)
        {
            // True only for Incidents from a non-random source. LoadEvents also returns true for
            // Incidents, so events are still requested.
            bool onlyLoadIncidents = false;

            if (loadDataType != LoadDataType.Random)
                if (reportType == ReportType.Incidents)
                {
                    onlyLoadIncidents = true;
                }

            return onlyLoadIncidents;
        }

        static bool LoadEvents(ReportType reportType, LoadDataType loadDataType)
        {
            bool loadEvents = false;

            // Random never loads events from storage, because RandomData.BuildEvents supplies them
            // instead.
            if (loadDataType != LoadDataType.Random)
                switch (reportType)
                {
                    case ReportType.Scores:
                    case ReportType.Coach:
                    case ReportType.Entities:
                    case ReportType.Reviews:
                    case ReportType.Reviews_Events_Detailed:
                    case ReportType.Events_Summary:
                    case ReportType.Incidents:
                    case ReportType.Managed_Service:
                    case ReportType.Overview:
                    case ReportType.All:
                    case ReportType.Raw_Data:
                        loadEvents = true;
                        break;
                }

            return loadEvents;
        }

        static bool LoadEventsReviews(ReportType reportType, LoadDataType loadDataType)
        {
            bool loadEventsReviews = false;

            if (loadDataType != LoadDataType.Random)
                switch (reportType)
                {
                    case ReportType.Coach:
                    case ReportType.Entities:
                    case ReportType.Reviews:
                    case ReportType.Reviews_Events_Detailed:
                    case ReportType.Managed_Service:
                    case ReportType.Overview:
                    case ReportType.All:
                    case ReportType.Raw_Data:
                        loadEventsReviews = true;
                        break;
                }

            return loadEventsReviews;
        }

        static bool LoadEventsComments(ReportType reportType, LoadDataType loadDataType)
        {
            bool loadEventsComments = false;

            // Comments are requested for a narrower set of types than events reviews: Coach,
            // Entities, Managed_Service and All.
            if (loadDataType != LoadDataType.Random)
                switch (reportType)
                {
                    case ReportType.Coach:
                    case ReportType.Entities:
                    case ReportType.Managed_Service:
                    case ReportType.All:
                        loadEventsComments = true;
                        break;
                }

            return loadEventsComments;
        }

        static bool LoadGps(ReportType reportType, LoadDataType loadDataType)
        {
            bool loadGps = false;

            // Random never loads GPS from storage; RandomData.BuildGps covers the GPS report types
            // instead.
            if (loadDataType != LoadDataType.Random)
                if (reportType == ReportType.Entities ||
                    reportType == ReportType.Gps_Idle_Time ||
                    reportType == ReportType.Managed_Service ||
                    reportType == ReportType.Overview ||
                    reportType == ReportType.All ||
                    reportType == ReportType.Raw_Data)
                {
                    loadGps = true;
                }

            return loadGps;
        }
        #endregion
    }
}
