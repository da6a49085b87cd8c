/*
 * Loads and shapes the data for one fleet device's details screen, and opens the screens reached
 * from it. Each load starts two tasks at once: one reads the device record and copies it into a
 * display row, an events-settings table and vehicle fields, and the other reads totals for a
 * recent time window and passes them to listeners through OnLoadDetails. Every table the screen
 * binds to, and the scratch tables the loaders fill, live in one dataset created in the
 * constructor. The Launch methods read the device id and serial number from the load parameters,
 * and some of them also need the display row, so they do nothing until general info has loaded.
 */
using DevExpress.XtraReports.UI;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace telbeZo.Models.Fleet.Devices.Details
{
    /// <summary>
    /// Holds the state of one device details view: the loaded tables, the load parameters and a
    /// flag that makes sure the tree list is pushed to the view only once.
    /// </summary>
    public class DeviceDetailsModel : BaseModel
    {
        /// <summary>
        /// Handler for the tree-list refresh: it receives the rows of the device list that came in
        /// with the load parameters, so the view can build its tree from them.
        /// </summary>
        internal delegate void OnRefreshTreeListHandler(EnumerableRowCollection<DataRow> TreeView);
        internal event OnRefreshTreeListHandler OnRefreshTreeList;
        /// <summary>
        /// Raised once at the end of each details load: with totals when the load worked and
        /// returned a row, or with a default DetailsArgs when nothing came back. It is not raised
        /// if reading the result throws.
        /// </summary>
        internal event EventHandler<DetailsArgs> OnLoadDetails;

        /// <summary>
        /// Scratch table that the device record is read into before it is copied into the
        /// Device_Info display row; it is added to DataSource in the constructor.
        /// </summary>
        DataTable DeviceDatabaseSource;
        /// <summary>
        /// Scratch tables that LoadVehicle fills for the device's vehicle; BuildVehicleReport reads
        /// only the first row of the vehicle table.
        /// </summary>
        DataTable VehicleDatabaseSource;
        DataTable VehicleDriversDatabaseSource;

        /// <summary>
        /// Starts false and is set after the first load, so later refreshes of this model skip the
        /// tree-list event.
        /// </summary>
        bool treeListLoaded = false;

        /// <summary>
        /// Casts the base Parameter on every access and throws when it is missing or is not a
        /// LoadParams, so any method that uses it fails fast without valid input.
        /// </summary>
        internal LoadParams loadParams
        {
            get
            {
                LoadParams l = base.Parameter as LoadParams;
                if (l == null)
                    throw new Exception("Invalid input params");
                return l;
            }
        }
        /// <summary>
        /// Display table holding at most one row, rebuilt by LoadGeneralInfo(DataTable); the Launch
        /// methods check its row count before they read it.
        /// </summary>
        internal DataTable DeviceInfoSource
        {
            get
            {
                return base.DataSource.Tables["Device_Info"];
            }
        }
        /// <summary>
        /// Display table with one row per event type, filled by BuildDeviceEventsSettings.
        /// </summary>
        internal DataTable EventsSettingsSource
        {
            get 
            {
                return base.DataSource.Tables["Device_Info_Events_Settings"];
            }
        }

        /// <summary>
        /// Target of DbDeviceDetails.LoadDetails; only its first row is read for the totals.
        /// </summary>
        private DataTable DeviceDetailsSource
        {
            get
            {
                return base.DataSource.Tables["Device_Details"];
            }
        }

        /// <summary>
        /// The typed dataset supplies the display tables. The three scratch tables are added to it
        /// by name, and DataTable collection Add throws if a table with that name is already
        /// present.
        /// </summary>
        public DeviceDetailsModel()
        {
            DataSource = new FleetDevicesX1();
            DeviceDatabaseSource = DataSource.Tables.Add("DeviceDatabaseSource");
            VehicleDatabaseSource = DataSource.Tables.Add("VehicleDatabaseSource");
            VehicleDriversDatabaseSource = DataSource.Tables.Add("VehicleDriversDatabaseSource");
        }

        /// <summary>
        /// The tree-list event fires before any data is read. Both loads are started before either
        /// is awaited, so they run at the same time; the result is true only when both report
        /// success.
        /// </summary>
        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            if (!treeListLoaded)
            {
                if (OnRefreshTreeList!=null)
                    OnRefreshTreeList(loadParams.DevicesSource.AsEnumerable());
                treeListLoaded = true;
            }

            // Starting t1 and t2 together and awaiting them afterwards lets the device read and
            // the totals read overlap instead of running one after the other.
            Task<bool> t1 = LoadGeneralInfo();
            Task<bool> t2 = LoadDetails();
            bool rt1 = await t1;
            bool rt2 = await t2;

            return rt1 && rt2;
            
        }
        /// <summary>
        /// Passes this model itself to the print module, which can then read the tables this model
        /// has already filled.
        /// </summary>
        internal void LaunchExportPrint()
        {
            OpenSubModule(MainModule.FleetDeviceX1DetailsPrint, this);
        }
        /// <summary>
        /// Returns quietly while Device_Info is empty, because the location, and with it the user's
        /// permission level, comes from that row.
        /// </summary>
        internal void LaunchAttachments()
        {
            if (DeviceInfoSource.Rows.Count == 0)
                return;
            int LocationID = quaviVia.Settings.DataRowExt.GetValue<int>(DeviceInfoSource.Rows[0], "location_id").Value;
            var frm = new Modules.Attachments.UCAttachments();
            frm.entityID = loadParams.deviceID;
            frm.entityType = EntityAttachmentType.Devices;
            // The permission is looked up for the fleet manager module at the device's own
            // location, so the same user can get different rights on devices in different
            // locations.
            frm.UserPermisionType = MainSettings.GetUserPermission(SoftwareModules.FleetManager, LocationID);
            // OnTransitionCompleted is called before the form is shown modally; ShowDialog blocks
            // until the attachments form closes.
            frm.OnTransitionCompleted();
            frm.ShowDialog();
        }
        /// <summary>
        /// Needs only the load parameters, not the loaded tables, so it works even before general
        /// info has arrived. It opens the events search filtered to this device for the last week.
        /// </summary>
        internal void LaunchEvents()
        {
            var param = new Models.Events.SearchEventParams();
            param.fleetID = loadParams.deviceID;
            param.fleetName = loadParams.serialNumber;
            param.fleetType = FleetType.Devices;
            param.searchEventType = Events.SearchEventType.X1;
            param.searchEventInterval = Events.SearchEventInterval.LastWeek;
            param.searchEventTotal = Events.SearchEventTotal.All;
            OpenSubModule(MainModule.EventsX1, param);
        }
        /// <summary>
        /// Returns quietly while Device_Info is empty. The tracker opens for the six days before
        /// now, using the GPS tracker permission for the device's location.
        /// </summary>
        internal void LaunchGpsTracker()
        {
            if (DeviceInfoSource.Rows.Count == 0)
                return;
            DataRow l = DeviceInfoSource.Rows[0];

            int LocationID = quaviVia.Settings.DataRowExt.GetValue<int>(l, "location_id").Value;
            UserPermisionType PermType = MainSettings.GetUserPermission(SoftwareModules.GpsTracker, LocationID);

            // The window is built from the raw current time, so it covers exactly six days back
            // from this moment; the details load rounds its ends instead.
            DateTime initFrom = DateTime.Now.AddDays(-6);
            DateTime initTo = DateTime.Now;

            Models.Gps.Tracker.TrackerLoadParams param = new Models.Gps.Tracker.TrackerLoadParams(loadParams.deviceID, FleetType.Devices, loadParams.serialNumber, initFrom, initTo, PermType);
            OpenSubModule(MainModule.GpsTracker, param);
        }
        /// <summary>
        /// Like LaunchEvents, this uses only the device id and serial number from the load
        /// parameters.
        /// </summary>
        internal void LaunchTransferActivities()
        {
            var param = new Models.Transfers.LoadParams(FleetType.Devices, loadParams.deviceID, loadParams.serialNumber);
            OpenSubModule(MainModule.TransferActivities, param);
        }

        /// <summary>
        /// Runs on a thread-pool task. The returned value is the result of LoadDevice alone: the
        /// result of the reshaping overload is ignored, and any exception in either step is
        /// swallowed and turned into false.
        /// </summary>
        private Task<bool> LoadGeneralInfo()
        {
            Task<bool> t = Task.Factory.StartNew(() =>
            {
                try
                {
                    List<object> paramID = new List<object>();
                    paramID.Add(loadParams.deviceID);
                    bool r = Edit.DbDeviceEdit.LoadDevice(DeviceDatabaseSource, paramID);
                    // Runs even when LoadDevice reports failure. The display tables are cleared
                    // first either way, so data from an earlier device does not stay on screen.
                    LoadGeneralInfo(DeviceDatabaseSource);
                    return r;
                }
                catch
                {
                    return false;
                }
            });
            return t;
        }
        /// <summary>
        /// Parameter order is user id, device id, window start, window end, local-time flag. The
        /// continuation turns the raw row into DetailsArgs and raises OnLoadDetails.
        /// </summary>
        private Task<bool> LoadDetails()
        {
            List<object> param = new List<object>();
            param.Add(MainSettings.UserID);
            param.Add(loadParams.deviceID);
            // Start is six days before now and end is now, each passed through ToDateMinute with
            // Begin and End respectively.
            DateTime fromLocal = quaviVia.Settings.UtilsDateTime.ToDateMinute(DateTime.Now.AddDays(-6), quaviVia.Settings.UtilsDateTime.DateTimePart.Begin);
            DateTime toLocal = quaviVia.Settings.UtilsDateTime.ToDateMinute(DateTime.Now, quaviVia.Settings.UtilsDateTime.DateTimePart.End);
            param.Add(fromLocal);
            param.Add(toLocal);
            param.Add(MainSettings.UseLocalTime);
            Task<bool> t = DbDeviceDetails.LoadDetails(DeviceDetailsSource, param).ContinueWith((Task<bool> r)=>
            {
                try
                {
                    // Reading Result on a faulted task throws an AggregateException. The catch
                    // then returns false, and in that case no OnLoadDetails event is raised.
                    bool isLoaded = r.Result;
                    if (isLoaded && DeviceDetailsSource.Rows.Count != 0)
                    {
                        DataRow l = DeviceDetailsSource.Rows[0];
                        int Events = quaviVia.Settings.DataRowExt.GetValue<int>(l, "total_events").Value;
                        // With miles selected the stored value is used as is; otherwise it is
                        // divided by 0.621371192, the miles-per-kilometre factor. For example
                        // 62.1371192 becomes 100.
                        decimal Kilometers = MainSettings.UseMilesPerHour ? quaviVia.Settings.DataRowExt.GetValue<decimal>(l, "total_distance").Value :
                            quaviVia.Settings.DataRowExt.GetValue<decimal>(l, "total_distance").Value / 0.621371192M;
                        // Max speed goes through the same conversion as distance, so a stored
                        // 31.0685596 shows as 50 when miles are off.
                        decimal Velocity = MainSettings.UseMilesPerHour ? quaviVia.Settings.DataRowExt.GetValue<decimal>(l, "max_speed").Value :
                            quaviVia.Settings.DataRowExt.GetValue<decimal>(l, "max_speed").Value / 0.621371192M;
                        DetailsArgs e = new DetailsArgs(Events, Kilometers, Velocity);
                        if (OnLoadDetails != null)
                            OnLoadDetails(this, e);
                    }
                    else
                    {
                        // A default DetailsArgs still lets listeners reset their totals when the
                        // load failed or the window held no row.
                        DetailsArgs e = new DetailsArgs();
                        if (OnLoadDetails != null)
                            OnLoadDetails(this, e);
                    }
                    // Returns the load result, not whether data was found, so an empty window
                    // still counts as success.
                    return isLoaded;
                }
                catch
                {
                    return false;
                }
            });
            return t;
        }

        /// <summary>
        /// Rebuilds the single Device_Info row from the first row of Source, then fills the events
        /// table and the vehicle fields from it. It returns false, with all four tables left empty,
        /// when Source has no rows.
        /// </summary>
        private bool LoadGeneralInfo(DataTable Source)
        {
            // All four tables are cleared before the empty check, so a device with no record
            // leaves nothing from the previous device behind.
            DeviceInfoSource.Clear();
            EventsSettingsSource.Clear();
            VehicleDatabaseSource.Clear();
            VehicleDriversDatabaseSource.Clear();

            if (Source.Rows.Count == 0)
                return false;

            DataRow l = DeviceInfoSource.NewRow();
            DataRow r = Source.Rows[0];

            // These three strings carry wire names, with their own defaults, into
            // BuildDeviceEventsSettings; they differ from the "Not set" texts shown in the info
            // row.
            string DoorWireType = string.Empty;
            string PanicWireType = string.Empty;
            string AlarmWireType = string.Empty;

            l["serial_number"] = r["serial_number"];
            l["device_status"] = r["device_status"];
            l["ip"] = r["ip"];
            l["description"] = r["description"];
            l["firmware_version"] = r["firmware_version"];
            l["device_type_id"] = r["device_type"];
            // The id column keeps the raw device type and device_type gets its display name.
            // BuildDeviceEventsSettings later compares that display name against "X1" and "X1-P".
            l["device_type"] = CommonStrings.GetX1DeviceTypeName(r["device_type"]);
            // For devices that IsX1Device accepts, only the text column is set to "N/A" and
            // gsm_enabled is left unset.
            if (CommonStrings.IsX1Device(r["device_type"]))
                l["gsm_enabled_str"] = "N/A";
            else
            {
                l["gsm_enabled"] = r["gsm_enabled"].ToBool();
                l["gsm_enabled_str"] = (r["gsm_enabled"].ToBool() ? "Enabled" : "Disabled");
            }

            l["door_length_event"] = r["door_length_event"];
            l["shock_length_event"] = r["shock_length_event"];
            l["power_off_length_event"] = r["power_off_length_event"];
            l["panic_length_event"] = r["panic_length_event"];
            l["wire_panic_length_event"] = r["wire_panic_length_event"];
            l["alarm_length_event"] = r["alarm_length_event"];
            l["periodic_length_event"] = r["periodic_length_event"];
            l["speed_length_event"] = r["speed_length_event"];
            l["telematics_length_event"] = r["telematics_length_event"];
            l["sdw_length_event"] = r["sdw_length_event"];
            l["face_rec_length_event"] = r["face_rec_length_event"];
            l["distractions_length_event"] = r["distractions_length_event"];
            l["covered_camera_length_event"] = r["covered_camera_length_event"];
            l["seatbelt_length_event"] = r["seatbelt_length_event"];

            l["door_led_on"] = r["door_led_on"];
            l["shock_led_on"] = r["shock_led_on"];
            l["power_off_led_on"] = r["power_off_led_on"];
            l["panic_led_on"] = r["panic_led_on"];
            l["wire_panic_led_on"] = r["wire_panic_led_on"];
            l["alarm_led_on"] = r["alarm_led_on"];
            l["periodic_led_on"] = r["periodic_led_on"];
            l["speed_led_on"] = r["speed_led_on"];
            l["telematics_led_on"] = r["telematics_led_on"];
            l["sdw_led_on"] = r["sdw_led_on"];
            l["face_rec_led_on"] = r["face_rec_led_on"];
            l["distractions_led_on"] = r["distractions_led_on"];
            l["covered_camera_led_on"] = r["covered_camera_led_on"];
            l["seatbelt_led_on"] = r["seatbelt_led_on"];

            l["door_length_led_uploaded"] = r["door_length_led_uploaded"];
            l["shock_length_led_uploaded"] = r["shock_length_led_uploaded"];
            l["power_off_length_led_uploaded"] = r["power_off_length_led_uploaded"];
            l["panic_length_led_uploaded"] = r["panic_length_led_uploaded"];
            l["wire_panic_length_led_uploaded"] = r["wire_panic_length_led_uploaded"];
            l["alarm_length_led_uploaded"] = r["alarm_length_led_uploaded"];
            l["periodic_length_led_uploaded"] = r["periodic_length_led_uploaded"];
            l["speed_length_led_uploaded"] = r["speed_length_led_uploaded"];
            l["telematics_length_led_uploaded"] = r["telematics_length_led_uploaded"];
            l["sdw_length_led_uploaded"] = r["sdw_length_led_uploaded"];
            l["face_rec_length_led_uploaded"] = r["face_rec_length_led_uploaded"];
            l["distractions_length_led_uploaded"] = r["distractions_length_led_uploaded"];
            l["covered_camera_length_led_uploaded"] = r["covered_camera_length_led_uploaded"];
            l["seatbelt_length_led_uploaded"] = r["seatbelt_length_led_uploaded"];

            l["trigger_face_rec_event"] = r["trigger_face_rec_event"];
            l["trigger_covered_camera_event"] = r["trigger_covered_camera_event"];

            l["periodic_enabled"] = r["periodic_enabled"];
            // Maps the flag to a two-way choice: true gives 1 and false gives 2.
            l["periodic_random"] = r["periodic_random"].ToBool() ? 1 : 2;
            l["periodic_minutes"] = r["periodic_minutes"];
            l["periodic_uploaded"] = r["periodic_uploaded"];

            l["gforce_value"] = r["gforce_value"];
            l["gforce_value_sleep"] = r["gforce_value_sleep"];
            l["frontal_axis_enabled"] = r["frontal_axis_enabled"];
            l["lateral_axis_enabled"] = r["lateral_axis_enabled"];
            l["vertical_axis_enabled"] = r["vertical_axis_enabled"];
            l["gforce_value_uploaded"] = r["gforce_value_uploaded"];

            // The percent is derived from the vehicle's X and Y threshold limits and the device's
            // own X and Y thresholds.
            l["gforce_threshold_percent"] = CommonGforceThreshold.GetPercent(r["vehicle_gforce_threshold_min_x"], r["vehicle_gforce_threshold_max_x"],
                r["vehicle_gforce_threshold_min_y"], r["vehicle_gforce_threshold_max_y"], r["gforce_threshold_x"],
                r["gforce_threshold_y"]);
            // The percent is read back from the new row as an int, so the sensitivity always
            // matches the percent that was just stored.
            l["gforce_threshold_sensitivity"] = CommonGforceThreshold.GetSensitivity(quaviVia.Settings.DataRowExt.GetValue<int>(l, "gforce_threshold_percent").Value);

            l["gforce_threshold_uploaded"] = r["gforce_threshold_uploaded"];

            l["trigger_speed_enabled"] = r["trigger_speed_enabled"];
            l["trigger_speed"] = r["trigger_speed"];
            l["trigger_super_speed"] = r["trigger_super_speed"];
            l["trigger_speed_seconds"] = r["trigger_speed_seconds"];
            l["trigger_speed_uploaded"] = r["trigger_speed_uploaded"];

            // An empty wire name shows as "Not set" in the info row.
            l["door_wire_type_name"] = (r.GetText("door_wire_type_name") != string.Empty ? r.GetText("door_wire_type_name") : "Not set");
            l["panic_wire_type_name"] = (r.GetText("panic_wire_type_name") != string.Empty ? r.GetText("panic_wire_type_name") : "Not set");

            // The alarm input counts as an event trigger only when power-up is not enabled. When
            // power-up is on, the alarm name becomes "Power loss trigger".
            l["alarm_use_event_trigger"] = !r["power_up_enabled"].ToBool();
            if (l["alarm_use_event_trigger"].ToBool())
                l["alarm_wire_type_name"] = (r.GetText("alarm_wire_type_name") != string.Empty ? r.GetText("alarm_wire_type_name") : "Not set");
            else
                l["alarm_wire_type_name"] = "Power loss trigger";

            // Defaults for the events table: an empty door name becomes "Yellow wire" and an empty
            // panic name becomes "Blue wire".
            DoorWireType = (r.GetText("door_wire_type_name") != string.Empty ? r.GetText("door_wire_type_name") : "Yellow wire");
            PanicWireType = (r.GetText("panic_wire_type_name") != string.Empty ? r.GetText("panic_wire_type_name") : "Blue wire");
            // When power-up is enabled, AlarmWireType stays empty; that empty string tells
            // BuildDeviceEventsSettings to leave out the power-loss row.
            if (l["alarm_use_event_trigger"].ToBool())
                AlarmWireType = (r.GetText("alarm_wire_type_name") != string.Empty ? r.GetText("alarm_wire_type_name") : "Green wire");
            else
                AlarmWireType = "";

            l["door_wire_allow_transfer"] = (r["door_wire_allow_transfer"].ToBool() ? "allowed" : "denied");
            l["panic_wire_allow_transfer"] = (r["panic_wire_allow_transfer"].ToBool() ? "allowed" : "denied");
            // The transfer text is set only when the alarm wire is used as an event trigger;
            // otherwise it is an empty string.
            if (l["alarm_use_event_trigger"].ToBool())
                l["alarm_wire_allow_transfer"] = (r["alarm_wire_allow_transfer"].ToBool() ? "allowed" : "denied");
            else
                l["alarm_wire_allow_transfer"] = string.Empty;

            l["door_wire_delete_events_days"] = r["door_wire_delete_events_days"];
            l["panic_wire_delete_events_days"] = r["panic_wire_delete_events_days"];
            l["alarm_wire_delete_events_days"] = r["alarm_wire_delete_events_days"];

            // The resolution name depends on both the mode and the device type, so the same mode
            // value can show differently on different models.
            l["resolution_mode"] = CommonStrings.GetResolutionName(r["resolution_mode"], r["device_type"]);
            l["resolution_uploaded"] = r["resolution_uploaded"];
            l["sleep_minutes"] = r["sleep_minutes"];
            l["sleep_uploaded"] = r["sleep_uploaded"];
            l["sound_enabled"] = r["sound_enabled"];
            l["sound_uploaded"] = r["sound_uploaded"];
            l["inside_camera_enabled"] = r["inside_camera_enabled"];
            l["inside_camera_uploaded"] = r["inside_camera_uploaded"];
            l["cont_recording_enabled"] = r["cont_recording_enabled"];
            l["cont_recording_uploaded"] = r["cont_recording_uploaded"];
            l["location_id"] = r["location_id"];
            l["location_name"] = r["location_name"];
            l["vehicle_name"] = r["vehicle_name"];

            // Last Connection
            l["last_connection"] = r["last_connection"];
            l["last_connection_location"] = r["last_connection_location"];
            l["total_days"] = r["total_days"];
            // The text column is written only when total_days has a value; for example 12 gives
            // "12 days", and a null leaves it unset.
            if(!quaviVia.Settings.DataRowExt.IsNullOrDbNull(l, "total_days"))
                l["total_days_str"] = quaviVia.Settings.DataRowExt.GetValue<int>(l, "total_days").ToString() + " days";

            l["history_log"] = r["history_log"];
            l["history_date"] = r["history_date"];
            // The row is added before the events and vehicle steps. BuildVehicleReport writes into
            // this same row object, so its fields appear in the table without being added again.
            DeviceInfoSource.Rows.Add(l);

            BuildDeviceEventsSettings(l, EventsSettingsSource, DoorWireType, PanicWireType, AlarmWireType);

            // The vehicle id falls back to 0 through ToInteger, and BuildVehicleReport treats 0 as
            // "no vehicle".
            int VehicleID = r["vehicle_id"].ToInteger(0);
            BuildVehicleReport(VehicleID, l);
            return true;
        }
        /// <summary>
        /// Clears the events table and adds one display row per event type, in a fixed order:
        /// shock, door, panic, optional alarm, speed, periodic, optional wire panic and power off,
        /// then a block for models other than X1 and X1-P. That gives between 5 and 14 rows.
        /// </summary>
        private static void BuildDeviceEventsSettings(DataRow DeviceInfoLine, DataTable DeviceInfoEventsSource, string doorWireType,
            string panicWireType, string alarmWireType)
        {
            DeviceInfoEventsSource.Clear();

            DataRow l;

            #region Shock
            l = DeviceInfoEventsSource.NewRow();
            l["event_name"] = CommonStrings.GetEventName((int)Common.AlarmNotificationEventType.EventType.shock);
            // Each length is the stored text plus " sec", so 10 shows as "10 sec"; the two flags
            // show as ON/OFF and as Yes/Not yet.
            l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "shock_length_event") + " sec";
            l["led"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "shock_led_on").Value ? "ON" : "OFF");
            l["length_led_uploaded"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "shock_length_led_uploaded").Value ? "Yes" : "Not yet");
            DeviceInfoEventsSource.Rows.Add(l);
            #endregion

            #region Door
            l = DeviceInfoEventsSource.NewRow();
            // The door and panic names take the wire name, or its default, so the event label
            // tells which wire triggers it.
            l["event_name"] = CommonStrings.GetEventName((int)Common.AlarmNotificationEventType.EventType.door, doorWireType);
            l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "door_length_event") + " sec";
            l["led"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "door_led_on").Value ? "ON" : "OFF");
            l["length_led_uploaded"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "door_length_led_uploaded").Value ? "Yes" : "Not yet");
            DeviceInfoEventsSource.Rows.Add(l);
            #endregion

            #region Panic
            l = DeviceInfoEventsSource.NewRow();
            l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.panic, panicWireType);
            l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "panic_length_event") + " sec";
            l["led"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "panic_led_on").Value ? "ON" : "OFF");
            l["length_led_uploaded"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "panic_length_led_uploaded").Value ? "Yes" : "Not yet");
            DeviceInfoEventsSource.Rows.Add(l);
            #endregion

            #region Alarm
            // The row is left out when the caller passed an empty alarm wire type, which happens
            // when power-up is enabled on the device.
            if (alarmWireType != string.Empty)
            {
                l = DeviceInfoEventsSource.NewRow();
                l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.power_loss, alarmWireType);
                l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "alarm_length_event") + " sec";
                l["led"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "alarm_led_on").Value ? "ON" : "OFF");
                l["length_led_uploaded"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "alarm_length_led_uploaded").Value ? "Yes" : "Not yet");
                DeviceInfoEventsSource.Rows.Add(l);
            }
            #endregion

            #region Speed
            l = DeviceInfoEventsSource.NewRow();
            l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.speed_alert);
            l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "speed_length_event") + " sec";
            l["led"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "speed_led_on").Value ? "ON" : "OFF");
            l["length_led_uploaded"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "speed_length_led_uploaded").Value ? "Yes" : "Not yet");
            DeviceInfoEventsSource.Rows.Add(l);
            #endregion

            #region Periodic
            l = DeviceInfoEventsSource.NewRow();
            l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.periodic);
            l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "periodic_length_event") + " sec";
            l["led"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "periodic_led_on").Value ? "ON" : "OFF");
            l["length_led_uploaded"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "periodic_length_led_uploaded").Value ? "Yes" : "Not yet");
            DeviceInfoEventsSource.Rows.Add(l);
            #endregion

            #region Wire Panic
            // Wire panic and power off rows depend on global settings, not on the device record.
            if (MainSettings.EnableWirePanicEvents)
            {
                l = DeviceInfoEventsSource.NewRow();
                l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.wire_panic);
                l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "wire_panic_length_event") + " sec";
                l["led"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "wire_panic_led_on").Value ? "ON" : "OFF");
                l["length_led_uploaded"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "wire_panic_length_led_uploaded").Value ? "Yes" : "Not yet");
                DeviceInfoEventsSource.Rows.Add(l);
            }
            #endregion

            #region Power Off
            if (MainSettings.EnablePowerOffEvents)
            {
                l = DeviceInfoEventsSource.NewRow();
                l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.power_off);
                l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "power_off_length_event") + " sec";
                l["led"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "power_off_led_on").Value ? "ON" : "OFF");
                l["length_led_uploaded"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "power_off_length_led_uploaded").Value ? "Yes" : "Not yet");
                DeviceInfoEventsSource.Rows.Add(l);
            }
            #endregion

            #region BriveDor/X1M
            // This compares the display name stored in device_type, not the raw id; every type
            // other than X1 and X1-P gets the telematics, sdw, distraction and seatbelt rows.
            if (quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "device_type") != "X1" && quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "device_type") != "X1-P")
            {
                l = DeviceInfoEventsSource.NewRow();
                l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.telematics);
                l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "telematics_length_event") + " sec";
                l["led"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "telematics_led_on").Value ? "ON" : "OFF");
                l["length_led_uploaded"] = (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "telematics_length_led_uploaded").Value ? "Yes" : "Not yet");
                DeviceInfoEventsSource.Rows.Add(l);

                l = DeviceInfoEventsSource.NewRow();
                l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.sdw);
                l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "sdw_length_event") + " sec";
                // In this block the flags are read with ToBool on the row instead of
                // GetValue<bool>.
                l["led"] = (DeviceInfoLine["sdw_led_on"].ToBool() ? "ON" : "OFF");
                l["length_led_uploaded"] = (DeviceInfoLine["sdw_length_led_uploaded"].ToBool() ? "Yes" : "Not yet");
                DeviceInfoEventsSource.Rows.Add(l);

                l = DeviceInfoEventsSource.NewRow();
                l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.distraction);
                l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "distractions_length_event") + " sec";
                l["led"] = (DeviceInfoLine["distractions_led_on"].ToBool() ? "ON" : "OFF");
                l["length_led_uploaded"] = (DeviceInfoLine["distractions_length_led_uploaded"].ToBool() ? "Yes" : "Not yet");
                DeviceInfoEventsSource.Rows.Add(l);

                // Covered camera and face recognition rows appear only when the device has those
                // triggers turned on.
                if (DeviceInfoLine["trigger_covered_camera_event"].ToBool())
                {
                    l = DeviceInfoEventsSource.NewRow();
                    l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.covered_camera);
                    l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "covered_camera_length_event") + " sec";
                    l["led"] = (DeviceInfoLine["covered_camera_led_on"].ToBool() ? "ON" : "OFF");
                    l["length_led_uploaded"] = (DeviceInfoLine["covered_camera_length_led_uploaded"].ToBool() ? "Yes" : "Not yet");
                    DeviceInfoEventsSource.Rows.Add(l);
                }

                if (DeviceInfoLine["trigger_face_rec_event"].ToBool())
                {
                    l = DeviceInfoEventsSource.NewRow();
                    l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.face_rec);
                    l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "face_rec_length_event") + " sec";
                    l["led"] = (DeviceInfoLine["face_rec_led_on"].ToBool() ? "ON" : "OFF");
                    l["length_led_uploaded"] = (DeviceInfoLine["face_rec_length_led_uploaded"].ToBool() ? "Yes" : "Not yet");
                    DeviceInfoEventsSource.Rows.Add(l);
                }

                l = DeviceInfoEventsSource.NewRow();
                l["event_name"] = CommonStrings.GetEventName((int)AlarmNotificationEventType.EventType.seatbelt);
                l["length"] = quaviVia.Settings.DataRowExt.GetText(DeviceInfoLine, "seatbelt_length_event") + " sec";
                l["led"] = (DeviceInfoLine["seatbelt_led_on"].ToBool() ? "ON" : "OFF");
                l["length_led_uploaded"] = (DeviceInfoLine["seatbelt_length_led_uploaded"].ToBool() ? "Yes" : "Not yet");
                DeviceInfoEventsSource.Rows.Add(l);
            }
            #endregion
        }
        /// <summary>
        /// Does nothing when the id is 0 or the vehicle read returns no row; otherwise it copies
        /// the vehicle's fields into the device display row.
        /// </summary>
        private void BuildVehicleReport(int vehicleID, DataRow DeviceInfoLine)
        {
            if (vehicleID == 0)
                return;
            // The two target tables are passed in the order vehicle, then drivers, with the
            // vehicle id as the only parameter.
            List<DataTable> z = new List<DataTable>();
            z.Add(VehicleDatabaseSource);
            z.Add(VehicleDriversDatabaseSource);
            List<object> y = new List<object>();
            y.Add(vehicleID);
            Vehicles.Edit.DbVehicleEdit.LoadVehicle(z, y);

            if (VehicleDatabaseSource.Rows.Count == 0)
                return;
            DataRow l = VehicleDatabaseSource.Rows[0];

            DeviceInfoLine["vehicle_location"] = l["location_name"];
            DeviceInfoLine["vehicle_department"] = l["department_name"];
            DeviceInfoLine["vehicle_make"] = l["vehicle_make"];
            DeviceInfoLine["vehicle_model"] = l["vehicle_model"];
            DeviceInfoLine["vehicle_type"] = l["vehicle_type"];
            DeviceInfoLine["vehicle_weight"] = l["weight_description"];
            DeviceInfoLine["vehicle_gforce"] = l["gforce_value"];
            DeviceInfoLine["vehicle_notes"] = l["comments"];
            DeviceInfoLine["vehicle_power_up"] = l["power_up"];
            // The power-up value is read back from the device row after the copy and turned into
            // "installed" when true, or "N/A" otherwise.
            if (quaviVia.Settings.DataRowExt.GetValue<bool>(DeviceInfoLine, "vehicle_power_up").Value)
                DeviceInfoLine["vehicle_power_up_str"] = "installed";
            else
                DeviceInfoLine["vehicle_power_up_str"] = "N/A";
            DeviceInfoLine["vehicle_driving_side"] = l["driving_side_description"];        
            
        }
    }
}
