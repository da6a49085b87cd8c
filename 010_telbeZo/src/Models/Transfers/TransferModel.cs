/*
 * Loads transfer logs and per-entity summaries for a fleet into a Transfers dataset, and builds
 * the HTML detail text shown for a single log. Loading runs LoadFleet, which fills the Entities
 * and TransferLogs tables through DbTransfer and then calls ProcessLogs, which derives each log's
 * interval and signal strength and copies the latest log's values onto its entity row. When no
 * single fleet is chosen, three interval totals are fetched at the same time and published through
 * OnGetTotals. loadParams must be set before any load, because every query and the fleet type are
 * read from it. The dataset is shared with the activities model created in the constructor.
 */
using quaviVia.Settings;

using telbeZo.DataSets;
using telbeZo.Models.Transfers.InternalLogs;
using telbeZo.Models.Transfers.Print;
using telbeZo.Models.Transfers.TransferActivities;
using telbeZo.Modules.Transfers;

using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

using DevExpress.Utils.Win;

namespace telbeZo.Models.Transfers
{
    /// <summary>
    /// Holds the Transfers dataset and the current load parameters. The Launch methods turn a
    /// selected row into a flyout or a sub-module.
    /// </summary>
    public class TransferModel : BaseModel
    {
        #region Events

        /// <summary>
        /// Raised with loadParams.totals once the today, last-three-days and last-week totals are
        /// all filled in. It fires from LoadingDataAsync only when no fleetID is set, and from
        /// LoadInDashboard every time.
        /// </summary>
        internal event EventHandler<TotalArgs> OnGetTotals;

        #endregion

        #region Properties

        /// <summary>
        /// Backing field for loadParams. It is null until the property is first assigned, and most
        /// members read through it.
        /// </summary>
        private LoadParams _loadParams;
        /// <summary>
        /// The setter reads value.fleetType, so assigning null throws. The setter also pushes the
        /// fleet type down to transferActivitiesModel, so both models query the same kind of fleet.
        /// </summary>
        internal LoadParams loadParams
        {
            get
            {
                return _loadParams;
            }
            set
            {
                _loadParams = value;

                // Keeps the child model's fleet type in step with this model's. Any later change
                // to fleetType made only on the LoadParams object does not reach the child.
                transferActivitiesModel.fleetType = value.fleetType;
            }
        }

        /// <summary>
        /// Created once in the constructor, it shares this model's DataSource and is disposed in
        /// OnDisposing.
        /// </summary>
        internal TransferActivitiesModel transferActivitiesModel { get; private set; }

        /// <summary>
        /// Table of fleet entities. ProcessLogs overwrites each row's summary columns with the
        /// values of that entity's latest log.
        /// </summary>
        internal DataTable EntitiesSource
        {
            get
            {
                return this.DataSource.Tables["Entities"];
            }
        }
        /// <summary>
        /// DevicesSource is not filled by LoadFleet, which passes only the Entities and
        /// TransferLogs tables.
        /// </summary>
        internal DataTable DevicesSource
        {
            get
            {
                return this.DataSource.Tables["Devices"];
            }
        }
        /// <summary>
        /// Table of individual transfer logs. ProcessLogs fills in its derived interval and
        /// signal_strength columns.
        /// </summary>
        internal DataTable LogsSource
        {
            get
            {
                return this.DataSource.Tables["TransferLogs"];
            }
        }

        /// <summary>
        /// Write-only from outside the class, this forwards to loadParams.showAllLogs, so
        /// loadParams must be set first. LoadFleet sends the value as the last query parameter.
        /// </summary>
        internal bool showAllLogs
        {
            private get
            {
                return this.loadParams.showAllLogs;
            }
            set
            {
                this.loadParams.showAllLogs = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The dataset is created before the child model so that the child can receive the same
        /// instance as its Parameter.
        /// </summary>
        public TransferModel()
        {
            this.DataSource = new DataSets.Transfers();

            this.transferActivitiesModel = new TransferActivitiesModel();
            this.transferActivitiesModel.Parameter = this.DataSource;
        }

        /// <summary>
        /// Only the child model is disposed here.
        /// </summary>
        protected override void OnDisposing()
        {
            this.transferActivitiesModel.Dispose();
        }

        #endregion

        #region Initialization

        /// <summary>
        /// LoadFleet starts first, so the fleet query runs while the totals are being fetched. Its
        /// result is awaited last and becomes the return value. The totals and OnGetTotals are
        /// skipped when a specific fleetID is set.
        /// </summary>
        protected async override Task<bool> LoadingDataAsync(object param = null)
        {
            Task<bool> result = this.LoadFleet();

            if (this.loadParams.fleetID == null)
            {
                // The three totals tasks are all started before any is awaited, so the queries
                // overlap. A fault in any of them surfaces at its await and ends the load with
                // that exception.
                Task<object> dayTotal = this.LoadTotals(SearchInterval.Today);
                Task<object> lastThreeDaysTotal = this.LoadTotals(SearchInterval.LastTheeDays);
                Task<object> lastWeekTotal = this.LoadTotals(SearchInterval.LastWeek);

                // ToInteger converts the raw object returned for each interval into the count
                // stored on the shared totals object.
                this.loadParams.totals.today = (await dayTotal).ToInteger();
                this.loadParams.totals.lastThreeDays = (await lastThreeDaysTotal).ToInteger();
                this.loadParams.totals.lastWeek = (await lastWeekTotal).ToInteger();

                // Raised only after all three totals are assigned, so a handler never sees a
                // partly filled totals object.
                if (this.OnGetTotals != null)
                {
                    this.OnGetTotals(this, this.loadParams.totals);
                }
            }

            // The result is true only if the fleet query succeeded and ProcessLogs did not throw.
            return await result;
        }

        /// <summary>
        /// Loads only the three totals, without the fleet tables, and always raises OnGetTotals.
        /// ContinueWhenAll waits for all three queries. If one of them faults, reading its Result
        /// inside the continuation throws, and that exception comes out of the await.
        /// </summary>
        internal async Task<bool> LoadInDashboard()
        {
            Task<object> dayTotal = this.LoadTotals(SearchInterval.Today);
            Task<object> lastThreeDaysTotal = this.LoadTotals(SearchInterval.LastTheeDays);
            Task<object> lastWeekTotal = this.LoadTotals(SearchInterval.LastWeek);

            Task<object>[] taskTotals = new Task<object>[] { dayTotal, lastThreeDaysTotal, lastWeekTotal };

            // The continuation runs after all three tasks finish, whether they succeed or fail.
            // Antecedents keep the array order: today, last three days, last week.
            Task<bool> result = Task.Factory.ContinueWhenAll(
                                            taskTotals,
                                            (antecedents) =>
                                            {
                                                // The indexes match the order of taskTotals: 0 is
                                                // today, 1 is the last three days, 2 is the last
                                                // week.
                                                this.loadParams.totals.today = antecedents[0].Result.ToInteger();
                                                this.loadParams.totals.lastThreeDays = antecedents[1].Result.ToInteger();
                                                this.loadParams.totals.lastWeek = antecedents[2].Result.ToInteger();

                                                if (this.OnGetTotals != null)
                                                {
                                                    this.OnGetTotals(this, this.loadParams.totals);
                                                }

                                                return true;
                                            });
            // Always true when it completes normally. Failures appear as exceptions, not as false.
            return await result;
        }

        #endregion

        #region Events launcher

        /// <summary>
        /// Renders the row's HTML through GetLogDetails and shows it in a flyout anchored at the
        /// bottom, with no animation.
        /// </summary>
        internal void LaunchLogDetails(DataRow LogLine)
        {
            string logDetails = TransferModel.GetLogDetails(LogLine);
            new UCTransferLogsDetails()
            {
                log = logDetails,
            }.ShowFlyout(PopupToolWindowAnchor.Bottom, PopupToolWindowAnimation.None);
        }

        /// <summary>
        /// A null row does nothing. Otherwise the internal-log sub-module opens for the device's
        /// serial number.
        /// </summary>
        internal void LaunchInternalLog(DataRow LogLine)
        {
            if (LogLine == null)
            {
                return;
            }

            // GetText supplies the serial number that becomes the internal-log filter.
            InternalLogs.LoadParams loadParams = new InternalLogs.LoadParams(LogLine.GetText("serial_number"));

            base.OpenSubModule(MainModule.InternalLog, loadParams);
        }

        /// <summary>
        /// Gathers every log row whose entity_id matches one of the selected fleet rows, then opens
        /// the print sub-module. If the same fleet row is passed twice, its logs appear twice in
        /// the list.
        /// </summary>
        internal void LaunchExportPrint(List<DataRow> SelectedFleet)
        {
            List<DataRow> selected = new List<DataRow>();

            foreach (DataRow FleetLine in SelectedFleet)
            {
                // This scans the whole log table once per selected row, so the cost grows with
                // selected rows times log rows. Log order follows the table order within each
                // entity.
                IEnumerable<DataRow> logs = from LogLine in this.LogsSource.AsEnumerable()
                                            where LogLine.GetValue<int>("entity_id").Value == FleetLine.GetValue<int>("entity_id").Value
                                            select LogLine;
                selected.AddRange(logs);
            }

            // The print model receives the collected rows as its Parameter, plus this model's
            // loadParams object, so it uses the same fleet type and interval.
            TransferPrintModel model = new TransferPrintModel();
            model.Parameter = selected;
            model.loadParams = this.loadParams;

            base.OpenSubModule(MainModule.TransferActivitiesPrint, model);
        }

        /// <summary>
        /// Passes the current loadParams object as the sub-module parameter.
        /// </summary>
        internal void LaunchRoutersReport()
        {
            base.OpenSubModule(MainModule.RoutersReport, this.loadParams);
        }

        #endregion

        #region Main load data

        /// <summary>
        /// Fills the Entities and TransferLogs tables through DbTransfer, then post-processes them.
        /// The task's result is false if the query reports failure or ProcessLogs throws. If the
        /// query task itself faults, reading t.Result rethrows and the returned task faults.
        /// </summary>
        private Task<bool> LoadFleet()
        {
            // The table order here is what DbTransfer receives: Entities first, then TransferLogs.
            List<DataTable> dataTables = new List<DataTable> { this.EntitiesSource, this.LogsSource };

            // The parameters are positional: user ID, fleet ID or DBNull.Value when no fleet is
            // chosen, interval start, interval end, then the show-all-logs flag.
            List<object> devParams = new List<object> {
                                           MainSettings.UserID,
                                           this.loadParams.fleetID == null ? DBNull.Value : (object)this.loadParams.fleetID.Value,
                                           this.loadParams.intervalParams.startDateTime,
                                           this.loadParams.intervalParams.endDateTime,
                                           this.showAllLogs,
                                       };

            // The continuation runs once the query completes, and only a true result leads to
            // ProcessLogs.
            Task<bool> result = DbTransfer.LoadFleet(this.loadParams.fleetType, dataTables, devParams).ContinueWith(
                (t) =>
                {
                    bool ret = t.Result;

                    if (ret == true)
                    {
                        // Any exception while deriving the columns is swallowed and turned into a
                        // false result, so callers see a failed load rather than an exception.
                        try
                        {
                            this.ProcessLogs();
                        }
                        catch
                        {
                            ret = false;
                        }
                    }

                    return ret;
                });

            return result;
        }

        #endregion

        #region Utils

        /// <summary>
        /// Runs in two passes, and the order matters. First each log row gets its interval and
        /// signal_strength, and only then are log values copied onto entity rows. Entity rows copy
        /// signal_strength, so reversing the passes would copy unset values.
        /// </summary>
        private void ProcessLogs()
        {
            // With no entities, the method returns before touching the log table, so the logs'
            // derived columns stay unset.
            if (this.EntitiesSource.Rows.Count == 0)
            {
                return;
            }

            // BeginLoadData suspends notifications, index maintenance and constraints while the
            // columns are rewritten. EndLoadData below turns them back on.
            this.LogsSource.BeginLoadData();
            foreach (DataRow line in this.LogsSource.Rows)
            {
                // The interval is the gap between start_date and end_date in seconds, passed
                // through GetFormattedTime for display.
                line["interval"] = UtilsDateTime.GetFormattedTime(UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second,
                                                                             line.GetValue<DateTime>("start_date").Value,
                                                                             line.GetValue<DateTime>("end_date").Value));
                // Builds signal_strength from whichever of quality and level are present. For
                // example, quality 75 and level -60 give "75% (-60dB)", level -60 alone gives
                // "-60dB", and neither gives DBNull.
                if (!line.IsNullOrDbNull("signal_quality") || !line.IsNullOrDbNull("signal_level"))
                {
                    string signalStrength = string.Empty;

                    if (!line.IsNullOrDbNull("signal_quality"))
                    {
                        // Quality is shown as a percentage, with the level added in brackets when
                        // it exists too.
                        signalStrength = line.GetValue<int>("signal_quality").Value + "%";

                        if (!line.IsNullOrDbNull("signal_level"))
                        {
                            signalStrength += " (" + line.GetValue<int>("signal_level").Value + "dB)";
                        }
                    }
                    else
                    {
                        // This branch is reached only when quality is null and level is not, so
                        // reading the level value is safe.
                        signalStrength = line.GetValue<int>("signal_level").Value + "dB";
                    }

                    line["signal_strength"] = signalStrength;
                }
                else
                {
                    // Explicitly cleared so that a row with neither value never keeps an earlier
                    // string.
                    line["signal_strength"] = DBNull.Value;
                }

                // AcceptChanges marks the derived values as the row's original state, so these
                // computed columns do not make the row look edited.
                line.AcceptChanges();
            }
            this.LogsSource.EndLoadData();

            // Copies each entity's latest log onto its row, with notifications suspended as for
            // the logs.
            this.EntitiesSource.BeginLoadData();
            foreach (DataRow EntityLine in this.EntitiesSource.Rows)
            {
                this.ProcessLogs(EntityLine);
            }
            this.EntitiesSource.EndLoadData();
            // The view is sorted by the end_date just copied from each entity's latest log, so the
            // most recently active entities come first.
            this.EntitiesSource.DefaultView.Sort = "end_date DESC";
        }

        /// <summary>
        /// Finds the entity's logs by entity_id and copies the one with the latest end_date onto
        /// the entity row. Entities with no logs keep their loaded values. OrderByDescending is
        /// stable, so among logs with equal end dates the first in table order wins.
        /// </summary>
        private void ProcessLogs(DataRow EntityLine)
        {
            int entityID = EntityLine.GetValue<int>("entity_id").Value;

            // The log table is scanned once per entity, so the total work is entities times logs.
            List<DataRow> logs = (from Line in this.LogsSource.AsEnumerable()
                                  where Line.GetValue<int>("entity_id").Value == entityID
                                  orderby Line.GetValue<DateTime>("end_date").Value descending
                                  select Line).ToList<DataRow>();

            // No matching logs leaves the entity row untouched.
            if (logs.Count == 0)
            {
                return;
            }
            DataRow log = logs[0];

            // Only the identity column that the fleet type does not supply is copied: the serial
            // number for vehicle fleets and the vehicle name for device fleets. Any other fleet
            // type copies neither.
            if (this.loadParams.fleetType == FleetType.Vehicles)
            {
                EntityLine["serial_number"] = log["serial_number"];
            }
            else if (this.loadParams.fleetType == FleetType.Devices)
            {
                EntityLine["vehicle_name"] = log["vehicle_name"];
            }

            // From here the connection, event, GPS, storage and network columns are copied one by
            // one. A column added to both tables must also be added here, or the entity row keeps
            // its loaded value.
            EntityLine["connection_id"] = log["connection_id"];
            EntityLine["router_name"] = log["router_name"];
            EntityLine["start_date"] = log["start_date"];
            EntityLine["end_date"] = log["end_date"];
            EntityLine["interval"] = log["interval"];
            EntityLine["is_wifi_connection"] = log["is_wifi_connection"];
            EntityLine["connection_status"] = log["connection_status"];
            EntityLine["previous_connections"] = log["previous_connections"];

            EntityLine["found_events"] = log["found_events"];
            EntityLine["total_events"] = log["total_events"];
            EntityLine["transferred_events"] = log["transferred_events"];
            EntityLine["pending_events"] = log["pending_events"];
            EntityLine["bad_events"] = log["bad_events"];
            EntityLine["skipped_events"] = log["skipped_events"];
            EntityLine["events_without_gps"] = log["events_without_gps"];
            EntityLine["found_events_details"] = log["found_events_details"];

            EntityLine["shock_events"] = log["shock_events"];
            EntityLine["shock_events_transferred"] = log["shock_events_transferred"];

            EntityLine["door_events"] = log["door_events"];
            EntityLine["door_events_transferred"] = log["door_events_transferred"];
            EntityLine["door_events_skipped"] = log["door_events_skipped"];
            EntityLine["door_events_deleted"] = log["door_events_deleted"];

            EntityLine["panic_events"] = log["panic_events"];
            EntityLine["panic_events_transferred"] = log["panic_events_transferred"];
            EntityLine["panic_events_skipped"] = log["panic_events_skipped"];
            EntityLine["panic_events_deleted"] = log["panic_events_deleted"];

            EntityLine["alarm_events"] = log["alarm_events"];
            EntityLine["alarm_events_transferred"] = log["alarm_events_transferred"];
            EntityLine["alarm_events_skipped"] = log["alarm_events_skipped"];
            EntityLine["alarm_events_deleted"] = log["alarm_events_deleted"];

            EntityLine["wire_panic_events"] = log["wire_panic_events"];
            EntityLine["wire_panic_events_transferred"] = log["wire_panic_events_transferred"];

            EntityLine["periodic_events"] = log["periodic_events"];
            EntityLine["periodic_events_transferred"] = log["periodic_events_transferred"];

            EntityLine["speed_events"] = log["speed_events"];
            EntityLine["speed_events_transferred"] = log["speed_events_transferred"];

            EntityLine["super_speed_events"] = log["super_speed_events"];
            EntityLine["super_speed_events_transferred"] = log["super_speed_events_transferred"];

            EntityLine["continous_events"] = log["continous_events"];
            EntityLine["continous_events_transferred"] = log["continous_events_transferred"];

            EntityLine["telematics_events"] = log["telematics_events"];
            EntityLine["telematics_events_transferred"] = log["telematics_events_transferred"];

            EntityLine["sdw_events"] = log["sdw_events"];
            EntityLine["sdw_events_transferred"] = log["sdw_events_transferred"];

            EntityLine["face_unrecognized_events"] = log["face_unrecognized_events"];
            EntityLine["face_unrecognized_events_transferred"] = log["face_unrecognized_events_transferred"];
            EntityLine["face_recognized_events"] = log["face_recognized_events"];
            EntityLine["face_recognized_events_transferred"] = log["face_recognized_events_transferred"];

            EntityLine["distractions_events"] = log["distractions_events"];
            EntityLine["distractions_events_transferred"] = log["distractions_events_transferred"];

            EntityLine["covered_camera_events"] = log["covered_camera_events"];
            EntityLine["covered_camera_events_transferred"] = log["covered_camera_events_transferred"];

            EntityLine["seatbelt_events"] = log["seatbelt_events"];
            EntityLine["seatbelt_events_transferred"] = log["seatbelt_events_transferred"];

            EntityLine["found_gps"] = log["found_gps"];
            EntityLine["gps_start_date"] = log["gps_start_date"];
            EntityLine["gps_end_date"] = log["gps_end_date"];
            EntityLine["total_good_coordinates"] = log["total_good_coordinates"];
            EntityLine["total_bad_coordinates"] = log["total_bad_coordinates"];

            EntityLine["found_other_info"] = log["found_other_info"];
            EntityLine["max_rate"] = log["max_rate"];
            EntityLine["min_rate"] = log["min_rate"];
            EntityLine["avg_rate"] = log["avg_rate"];
            EntityLine["total_bytes_before_transfer"] = log["total_bytes_before_transfer"];
            EntityLine["total_bytes_after_transfer"] = log["total_bytes_after_transfer"];

            EntityLine["found_network_status"] = log["found_network_status"];

            // signal_strength was filled in by the first pass of ProcessLogs.
            EntityLine["signal_strength"] = log["signal_strength"];
            EntityLine["signal_quality"] = log["signal_quality"];
            EntityLine["signal_level"] = log["signal_level"];
            EntityLine["signal_noise"] = log["signal_noise"];
            EntityLine["signal_frequency"] = log["signal_frequency"];
            EntityLine["total_networks"] = log["total_networks"];
            EntityLine["ssid"] = log["ssid"];
            EntityLine["network_flags"] = log["network_flags"];

            // Accepting the changes keeps the copied summary from marking the entity row as
            // modified.
            EntityLine.AcceptChanges();
        }

        /// <summary>
        /// Starts the totals query for one interval, built from the SearchInterval. The fleet ID is
        /// never passed, so the totals cover the user's whole fleet type.
        /// </summary>
        private Task<object> LoadTotals(SearchInterval searchInterval)
        {
            IntervalParams intervalParams = new IntervalParams(searchInterval);

            // The parameters are positional: user ID, interval start, interval end.
            List<object> totalsParams = new List<object> {
                                              MainSettings.UserID,
                                              intervalParams.startDateTime,
                                              intervalParams.endDateTime,
                                          };

            // The raw object result is converted by the callers with ToInteger.
            return DbTransfer.LoadTotals(this.loadParams.fleetType, totalsParams);
        }

        /// <summary>
        /// Concatenates the detail sections into one HTML fragment for the log flyout. Each section
        /// receives a found flag and prints "N/A" lines when its data was not read.
        /// </summary>
        private static string GetLogDetails(DataRow Line)
        {
            string Html = string.Empty;
            // A single inline style is shared by every span, so the whole fragment uses one font.
            string htmlStyle = "style = 'font-family:Tahoma; font-size:11px;'";

            // These flags are read with .Value, so each column must hold a value for this row.
            bool foundInfo = Line.GetValue<bool>("found_events").Value,
                 foundEventDetails = Line.GetValue<bool>("found_events_details").Value,
                 foundGps = Line.GetValue<bool>("found_gps").Value,
                 foundOtherInfo = Line.GetValue<bool>("found_other_info").Value,
                 foundNetworkStatus = Line.GetValue<bool>("found_network_status").Value;

            // The warning banner appears only when the event, event-detail, GPS and other-info
            // flags are all false. The network-status flag plays no part in this check.
            if (foundInfo == false && foundEventDetails == false && foundGps == false && foundOtherInfo == false)
            {
                Html += "<span " + htmlStyle + "><b>The WiFi signal has been lost before reading the following information</b></span><br>";
            }

            Html += TransferModel.GetLogDetailsGeneral(Line, htmlStyle);
            Html += "<br>";
            // The event counts are gated by found_events_details. The GPS-coverage line that
            // follows is gated by found_events.
            Html += TransferModel.GetLogDetailsEvents(Line, htmlStyle, foundEventDetails);
            // This returns an empty string unless its conditions hold, so it adds no line break of
            // its own.
            Html += TransferModel.GetLogDetailsEventsGps(Line, htmlStyle, foundInfo);
            Html += "<br>";
            Html += TransferModel.GetLogDetailsGps(Line, htmlStyle, foundGps);
            Html += "<br>";
            Html += TransferModel.GetLogDetailsOtherInfo(Line, htmlStyle, foundOtherInfo);

            // The network section is left out entirely, not shown as N/A, when its flag is false.
            if (foundNetworkStatus == true)
            {
                Html += "<br>";
                Html += TransferModel.GetLogDetailsNetworkStatus(Line, htmlStyle);
            }

            return Html;
        }

        /// <summary>
        /// Builds the identity and timing lines. An empty vehicle or router name is shown as "N/A",
        /// and the serial number is shown as it is.
        /// </summary>
        private static string GetLogDetailsGeneral(DataRow Line, string htmlStyle)
        {
            string Html = string.Empty;

            // Only an empty text result counts as missing here, so text made only of spaces is
            // still shown.
            string vehicle = Line.GetText("vehicle_name") != string.Empty ? Line.GetText("vehicle_name") : "N/A";
            string device = Line.GetText("serial_number");
            string ap = Line.GetText("router_name") != string.Empty ? Line.GetText("router_name") : "N/A";

            // The dates use default DateTime string formatting, and the time shows the interval
            // string that ProcessLogs stored.
            string startDate = Line.GetValue<DateTime>("start_date").ToString();
            string endDate = Line.GetValue<DateTime>("end_date").ToString();
            string time = Line.GetText("interval");

            Html = "<span " + htmlStyle + ">Vehicle: " + vehicle + "</span><br>";
            Html += "<span " + htmlStyle + ">Device: " + device + "</span><br>";
            Html += "<span " + htmlStyle + ">Access point: " + ap + "</span><br>";
            Html += "<span " + htmlStyle + ">Start date: " + startDate + "</span><br>";
            Html += "<span " + htmlStyle + ">End date: " + endDate + "</span><br>";
            Html += "<span " + htmlStyle + ">Time: " + time + "</span><br>";

            return Html;
        }

        /// <summary>
        /// Lists a total for each event category. The transferred line, and the skipped and deleted
        /// lines for wire events, appear only when that total is not zero. When the flag is false,
        /// every total is shown as "N/A".
        /// </summary>
        private static string GetLogDetailsEvents(DataRow Line, string htmlStyle, bool foundInfo)
        {
            string Html = string.Empty;

            if (foundInfo == true)
            {
                // Every count column is read with .Value, so each must hold a value when the flag
                // is true. Wire events sum door, panic and alarm counts, so door 2, panic 1 and
                // alarm 0 give 3.
                int shockEvents = Line.GetValue<int>("shock_events").Value,
                    shockEventsTransferred = Line.GetValue<int>("shock_events_transferred").Value,

                    wireEvents = Line.GetValue<int>("door_events").Value +
                                 Line.GetValue<int>("panic_events").Value +
                                 Line.GetValue<int>("alarm_events").Value,
                    wireEventsTransferred = Line.GetValue<int>("door_events_transferred").Value +
                                            Line.GetValue<int>("panic_events_transferred").Value +
                                            Line.GetValue<int>("alarm_events_transferred").Value,
                    wireEventsSkipped = Line.GetValue<int>("door_events_skipped").Value +
                                        Line.GetValue<int>("panic_events_skipped").Value +
                                        Line.GetValue<int>("alarm_events_skipped").Value,
                    wireEventsDeleted = Line.GetValue<int>("door_events_deleted").Value +
                                        Line.GetValue<int>("panic_events_deleted").Value +
                                        Line.GetValue<int>("alarm_events_deleted").Value,

                    wirePanicEvents = Line.GetValue<int>("wire_panic_events").Value,
                    wirePanicEventsTransferred = Line.GetValue<int>("wire_panic_events_transferred").Value,

                    periodicEvents = Line.GetValue<int>("periodic_events").Value,
                    periodicEventsTransferred = Line.GetValue<int>("periodic_events_transferred").Value,

                    speedEvents = Line.GetValue<int>("speed_events").Value,
                    speedEventsTransferred = Line.GetValue<int>("speed_events_transferred").Value,

                    superSpeedEvents = Line.GetValue<int>("super_speed_events").Value,
                    superSpeedEventsTransferred = Line.GetValue<int>("super_speed_events_transferred").Value,

                    continousEvents = Line.GetValue<int>("continous_events").Value,
                    continousEventsTransferred = Line.GetValue<int>("continous_events_transferred").Value,

                    telematicsEvents = Line.GetValue<int>("telematics_events").Value,
                    telematicsEventsTransferred = Line.GetValue<int>("telematics_events_transferred").Value,

                    sdwEvents = Line.GetValue<int>("sdw_events").Value,
                    sdwEventsTransferred = Line.GetValue<int>("sdw_events_transferred").Value,

                    distractionsEvents = Line.GetValue<int>("distractions_events").Value,
                    distractionsEventsTransferred = Line.GetValue<int>("distractions_events_transferred").Value,

                    faceUnrecognizedEvents = Line.GetValue<int>("face_unrecognized_events").Value,
                    faceUnrecognizedEventsTransferred = Line.GetValue<int>("face_unrecognized_events_transferred").Value,
                    faceRecognizedEvents = Line.GetValue<int>("face_recognized_events").Value,
                    faceRecognizedEventsTransferred = Line.GetValue<int>("face_recognized_events_transferred").Value,

                    coveredCameraEvents = Line.GetValue<int>("covered_camera_events").Value,
                    coveredCameraEventsTransferred = Line.GetValue<int>("covered_camera_events_transferred").Value,

                    seatbeltEvents = Line.GetValue<int>("seatbelt_events").Value,
                    seatbeltEventsTransferred = Line.GetValue<int>("seatbelt_events_transferred").Value;

                // The lines are emitted in a fixed order that differs from the declaration order.
                // The wire_panic columns are labelled remote panic, and the continous columns are
                // labelled extended videos.
                Html = "<span " + htmlStyle + ">Total shock events: " + shockEvents + "</span><br>";
                // A zero total hides its transferred line, since that line could only show zero.
                if (shockEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred shock events: " + shockEventsTransferred + "</span><br>";
                }

                Html += "<span " + htmlStyle + ">Total wire events: " + wireEvents + "</span><br>";
                if (wireEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred wire events: " + wireEventsTransferred + "</span><br>";
                    Html += "<span " + htmlStyle + ">Skipped wire events: " + wireEventsSkipped + "</span><br>";
                    Html += "<span " + htmlStyle + ">Deleted wire events: " + wireEventsDeleted + "</span><br>";
                }

                Html += "<span " + htmlStyle + ">Total periodic events: " + periodicEvents + "</span><br>";
                if (periodicEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred periodic events: " + periodicEventsTransferred + "</span><br>";
                }

                Html += "<span " + htmlStyle + ">Total speed events: " + speedEvents + "</span><br>";
                if (speedEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred speed events: " + speedEventsTransferred + "</span><br>";
                }

                Html += "<span " + htmlStyle + ">Total super speed events: " + superSpeedEvents + "</span><br>";
                if (superSpeedEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred super speed events: " + superSpeedEventsTransferred + "</span><br>";
                }

                // These lines read the wire_panic_* columns, which are separate from the wire sum
                // above.
                Html += "<span " + htmlStyle + ">Total remote panic events: " + wirePanicEvents + "</span><br>";
                if (wirePanicEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred remote panic events: " + wirePanicEventsTransferred + "</span><br>";
                }
                
                Html += "<span " + htmlStyle + ">Total live telematics events: " + telematicsEvents + "</span><br>";
                if (telematicsEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred live telematics events: " + telematicsEventsTransferred + "</span><br>";
                }
                
                Html += "<span " + htmlStyle + ">Total safe distance warning events: " + sdwEvents + "</span><br>";
                if (sdwEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred safe distance warning events: " + sdwEventsTransferred + "</span><br>";
                }

                Html += "<span " + htmlStyle + ">Total face unrecognized events: " + faceUnrecognizedEvents + "</span><br>";
                if (faceUnrecognizedEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred face unrecognized events: " + faceUnrecognizedEventsTransferred + "</span><br>";
                }
                
                Html += "<span " + htmlStyle + ">Total face recognized events: " + faceRecognizedEvents + "</span><br>";
                if (faceRecognizedEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred face recognized events: " + faceRecognizedEventsTransferred + "</span><br>";
                }
                
                Html += "<span " + htmlStyle + ">Total distractions events: " + distractionsEvents + "</span><br>";
                if (distractionsEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred distractions events: " + distractionsEventsTransferred + "</span><br>";
                }
                
                Html += "<span " + htmlStyle + ">Total covered camera events: " + coveredCameraEvents + "</span><br>";
                if (coveredCameraEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred covered camera events: " + coveredCameraEventsTransferred + "</span><br>";
                }

                Html += "<span " + htmlStyle + ">Total seatbelt events: " + seatbeltEvents + "</span><br>";
                if (seatbeltEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred seatbelt events: " + seatbeltEventsTransferred + "</span><br>";
                }

                // The continous_* counts are listed last, under the extended-videos label.
                Html += "<span " + htmlStyle + ">Total extended videos: " + continousEvents + "</span><br>";
                if (continousEvents != 0)
                {
                    Html += "<span " + htmlStyle + ">Transferred extended videos: " + continousEventsTransferred + "</span><br>";
                }
            }
            else
            {
                // The N/A block lists the same categories in the same order as the populated
                // branch.
                Html = "<span " + htmlStyle + ">Total shock events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total wire events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total periodic events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total speed events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total super speed events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total remote panic events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total live telematics events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total safe distance warning events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total face unrecognized events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total face recognized events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total distractions events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total covered camera events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total seatbelt events: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total extended videos: N/A</span><br>";
            }

            return Html;
        }

        /// <summary>
        /// Adds one line with the share of transferred events that carry GPS, or nothing when the
        /// account type or counts do not allow it.
        /// </summary>
        private static string GetLogDetailsEventsGps(DataRow Line, string htmlStyle, bool foundInfo)
        {
            string Html = string.Empty;

            // This line is shown only for BrivedorUser accounts, and only when at least one event
            // was transferred, so the division below never divides by zero.
            if (foundInfo == true && MainSettings.UserAccountType == UserAccountType.BrivedorUser)
            {
                // transferred_events is the denominator of the percentage.
                int totalTransferredEvents = Line.GetValue<int>("transferred_events").Value;

                if (totalTransferredEvents != 0)
                {
                    int noGpsEvents = Line.GetValue<int>("events_without_gps").Value;
                    // Clamped at zero, so more no-GPS events than transferred ones cannot give a
                    // negative count. For example, 10 transferred and 3 without GPS give 7, while
                    // 10 and 12 give 0.
                    int gpsEvents = Math.Max(totalTransferredEvents - noGpsEvents, 0);
                    // The cast below truncates the percentage, so 2 of 3 shows as 66%, not 67%.
                    double gpsEventsPercent = (gpsEvents * 100.0 / totalTransferredEvents);

                    Html += "<span " + htmlStyle + ">Events with gps: " + gpsEvents + " of " + totalTransferredEvents + " (" + ((int)gpsEventsPercent) + "%)</span><br>";
                }
            }

            return Html;
        }

        /// <summary>
        /// Builds the GPS lines. Start and end dates equal to DateTime.MinValue are treated as
        /// missing and shown as "N/A".
        /// </summary>
        private static string GetLogDetailsGps(DataRow Line, string htmlStyle, bool foundInfo)
        {
            string Html = string.Empty;

            if (foundInfo == true)
            {
                DateTime startDate = Line.GetValue<DateTime>("gps_start_date").Value,
                         endDate = Line.GetValue<DateTime>("gps_end_date").Value;
                int goodCoordinates = Line.GetValue<int>("total_good_coordinates").Value,
                    badCoordinates = Line.GetValue<int>("total_bad_coordinates").Value;

                // MinValue is the marker for "no date", so a real date is printed and the marker
                // becomes "N/A".
                if (startDate != DateTime.MinValue)
                {
                    Html += "<span " + htmlStyle + ">Gps start date: " + startDate.ToString() + "</span><br>";
                }
                else
                {
                    Html += "<span " + htmlStyle + ">Gps start date: N/A</span><br>";
                }

                if (endDate != DateTime.MinValue)
                {
                    Html += "<span " + htmlStyle + ">Gps end date: " + endDate.ToString() + "</span><br>";
                }
                else
                {
                    Html += "<span " + htmlStyle + ">Gps end date: N/A</span><br>";
                }

                // When both counts are zero the coordinates line is left out entirely, which also
                // keeps the percentage below from dividing by zero.
                if (goodCoordinates != 0 || badCoordinates != 0)
                {
                    if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
                    {
                        // The share is truncated to a whole percent. For example, 45 good and 5
                        // bad give "45 of 50 (90%)".
                        int goodCoordinatesPercent = (int)(goodCoordinates * 100.0 / (goodCoordinates + badCoordinates));

                        Html += "<span " + htmlStyle + ">Total good coordinates: " + goodCoordinates + " of " + (goodCoordinates + badCoordinates) + " (" + goodCoordinatesPercent + "%)</span><br>";
                    }
                    else
                    {
                        Html += "<span " + htmlStyle + ">Total good coordinates: " + goodCoordinates + "</span><br>";
                    }
                }
            }
            else
            {
                // Without GPS data, all three GPS lines are still shown, as "N/A".
                Html += "<span " + htmlStyle + ">Gps start date: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Gps end date: N/A</span><br>";
                Html += "<span " + htmlStyle + ">Total good coordinates: N/A</span><br>";
            }

            return Html;
        }

        /// <summary>
        /// Shows SD card usage before and after the transfer in megabytes, or "N/A" for both when
        /// the data was not read.
        /// </summary>
        private static string GetLogDetailsOtherInfo(DataRow Line, string htmlStyle, bool foundInfo)
        {
            string Html = string.Empty;

            if (foundInfo == true)
            {
                long sdBefore = Line.GetValue<long>("total_bytes_before_transfer").Value,
                     sdAfter = Line.GetValue<long>("total_bytes_after_transfer").Value;

                // Bytes are divided by 1048576 (1024 × 1024) and formatted with N1, so 52428800
                // bytes shows as 50.0 MB. Group separators follow the current culture.
                Html += "<span " + htmlStyle + ">SD Card before transfer: " + ((sdBefore / 1048576.0).ToString("N1")) + " MB</span><br>";
                Html += "<span " + htmlStyle + ">SD Card after transfer: " + ((sdAfter / 1048576.0).ToString("N1")) + " MB</span><br>";
            }
            else
            {
                Html += "<span " + htmlStyle + ">SD Card before transfer: N/A</span><br>";
                Html += "<span " + htmlStyle + ">SD Card after transfer: N/A</span><br>";
            }

            return Html;
        }

        /// <summary>
        /// Builds the Wi-Fi status block. Each missing value becomes "N/A", and the units MHz, %
        /// and dB are added to present values.
        /// </summary>
        private static string GetLogDetailsNetworkStatus(DataRow Line, string htmlStyle)
        {
            string ssid = !Line.IsNullOrDbNull("ssid") ? Line.GetText("ssid") : "N/A";
            string flags = !Line.IsNullOrDbNull("network_flags") ? Line.GetText("network_flags") : "N/A";
            // The frequency, quality, level and noise values are read only after their null
            // checks, so their .Value reads follow a non-null test.
            string frequency = Line.IsNullOrDbNull("signal_frequency") ? "N/A" : Line.GetValue<int>("signal_frequency").Value + "MHz";
            string signalQuality = Line.IsNullOrDbNull("signal_quality") ? "N/A" : Line.GetValue<int>("signal_quality").Value + "%";
            string signalLevel = Line.IsNullOrDbNull("signal_level") ? "N/A" : Line.GetValue<int>("signal_level").Value + "dB";
            string signalNoise = Line.IsNullOrDbNull("signal_noise") ? "N/A" : Line.GetValue<int>("signal_noise").Value + "dB";
            // The network count uses an empty string rather than "N/A", so the line below can be
            // dropped when the value is missing.
            string totalNetworks = Line.IsNullOrDbNull("total_networks") ? string.Empty : Line.GetValue<int>("total_networks").Value.ToString();

            string Html = string.Empty;

            Html += "<span " + htmlStyle + ">Wi-Fi Network Status</span><br>";
            Html += "<span " + htmlStyle + ">- SSID: " + ssid + "</span><br>";
            Html += "<span " + htmlStyle + ">- Flags: " + flags + "</span><br>";
            Html += "<span " + htmlStyle + ">- Frequency: " + frequency + "</span><br>";
            Html += "<span " + htmlStyle + ">- Signal quality: " + signalQuality + "</span><br>";
            Html += "<span " + htmlStyle + ">- Signal level: " + signalLevel + "</span><br>";
            Html += "<span " + htmlStyle + ">- Signal noise: " + signalNoise + "</span><br>";

            // The network count line is shown only when the value exists and is not zero.
            if (totalNetworks != string.Empty && totalNetworks != "0")
            {
                Html += "<span " + htmlStyle + ">- Wi-Fi networks: " + totalNetworks + "</span><br>";
            }

            return Html;
        }

        #endregion
    }
}
