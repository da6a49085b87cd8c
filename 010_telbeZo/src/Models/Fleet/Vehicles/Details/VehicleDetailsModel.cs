/*
 * Backs a vehicle details screen. It loads one vehicle's record, its drivers, the settings of its
 * installed device and a summary of recent activity, reshapes them into the tables of a
 * FleetVehicles dataset, and opens related modules for the same vehicle. LoadingDataAsync pushes
 * the vehicle list to the tree view once, then runs LoadGeneralInfo and LoadDetails at the same
 * time. The first fills Vehicle_Info, builds the per-event device report and starts the image
 * load; the second raises OnLoadDetails with totals. Nearly every load and launch path reads the
 * vehicle ID and name through loadParams, so Parameter must hold a LoadParams before those calls.
 */
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Modules.Attachments;
using telbeZo.Models.Attachments;
using telbeZo.Models.Events;
using telbeZo.Models.Fleet.Devices.Edit;
using telbeZo.Models.Fleet.Vehicles.Edit;
using telbeZo.Models.Gps.Tracker;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace telbeZo.Models.Fleet.Vehicles.Details
{
    /// <summary>
    /// Screen model for one vehicle. Results reach the view in two ways: through the typed tables
    /// exposed below, and through the internal events, each of which is raised only when at least
    /// one handler is attached.
    /// </summary>
    public class VehicleDetailsModel : BaseModel
    {
        /// <summary>
        /// Backing delegate fields for the explicit event accessors below. They are raised directly
        /// inside this class, always after a null check, so an event with no subscriber is simply
        /// skipped.
        /// </summary>
        private OnLoadImageHandler OnLoadImageEvent;
        private OnRequestImageHandler OnRequestImageEvent;
        /// <summary>
        /// Raised through the OnRefreshTreeList event, despite the different field name.
        /// </summary>
        private OnRefreshTreeListHandler OnReloadTreeViewEvent;
        private EventHandler<DetailsArgs> OnLoadDetailsEvent;

        /// <summary>
        /// These accessors only forward add and remove to the private fields. Subscribing twice
        /// therefore attaches the handler twice, and it will be called twice.
        /// </summary>
        internal event OnLoadImageHandler OnLoadImage { add { OnLoadImageEvent += value; } remove { OnLoadImageEvent -= value; } }
        internal event OnRequestImageHandler OnRequestImage { add { OnRequestImageEvent += value; } remove { OnRequestImageEvent -= value; } }
        internal event OnRefreshTreeListHandler OnRefreshTreeList { add { OnReloadTreeViewEvent += value; } remove { OnReloadTreeViewEvent -= value; } }
        internal event EventHandler<DetailsArgs> OnLoadDetails { add { OnLoadDetailsEvent += value; } remove { OnLoadDetailsEvent -= value; } }

        #region Members

        /// <summary>
        /// Untyped tables added to the dataset in the constructor. They start with no columns and
        /// are filled by the database loaders: LoadVehicle fills the vehicle table and LoadDevice
        /// fills the device table.
        /// </summary>
        private DataTable VehicleDatabaseSource;
        private DataTable DeviceDatabaseSource;

        #endregion
        #region Custom Propertie

        internal delegate void OnLoadImageHandler(Image img);
        /// <summary>
        /// Returns the image the view currently holds, so the model can read it back without
        /// keeping its own copy.
        /// </summary>
        internal delegate Image OnRequestImageHandler();
        internal delegate void OnRefreshTreeListHandler(EnumerableRowCollection<DataRow> TreeView);

        /// <summary>
        /// Asks the single subscriber of OnRequestImage for the current image. It yields null when
        /// nobody has subscribed. With several handlers attached, the delegate call returns only
        /// the last handler's result.
        /// </summary>
        internal Image vehicleImage
        {
            get
            {
                if (OnRequestImageEvent == null) return null;
                return OnRequestImageEvent();
            }
        }
        /// <summary>
        /// Casts the base Parameter to LoadParams again on every access and throws when it is
        /// missing or of another type. Any load or launch that reads it therefore fails early
        /// without a valid parameter.
        /// </summary>
        internal LoadParams loadParams
        {
            get
            {
                var argument = this.Parameter as LoadParams;
                if (argument == null) throw new Exception("Invalid input params");
                return argument;
            }
        }

        /// <summary>
        /// Typed tables looked up by name in the FleetVehicles dataset. A name that does not match
        /// a table in that dataset yields null, and later use of it would then throw.
        /// </summary>
        internal DataTable VehicleInfoSource { get { return DataSource.Tables["Vehicle_Info"]; } }
        internal DataTable VehicleDriversSource { get { return DataSource.Tables["Vehicles_Drivers"]; } }
        internal DataTable DeviceInfoReportSource { get { return DataSource.Tables["Device_Info_Report"]; } }

        /// <summary>
        /// Holds the activity summary filled by DbVehicleDetails.LoadDetails. Only its first row is
        /// read.
        /// </summary>
        private DataTable VehicleDetailsSource { get { return DataSource.Tables["Vehicle_Details"]; } }

        #endregion

        /// <summary>
        /// Creates the dataset and appends the two scratch tables. The Add calls throw if the
        /// dataset already has tables with those names, so a model instance is built once per
        /// screen.
        /// </summary>
        public VehicleDetailsModel()
        {
            this.DataSource = new DataSets.FleetVehicles();
            this.VehicleDatabaseSource = this.DataSource.Tables.Add("VehicleDatabaseSource");
            this.DeviceDatabaseSource = this.DataSource.Tables.Add("DeviceDatabaseSource");
        }

        #region Functions

        /// <summary>
        /// Makes sure the tree view is sent the vehicle list only on the first load of this
        /// instance. Later reloads refresh the details but leave the tree alone.
        /// </summary>
        bool treeListLoaded = false;

        /// <summary>
        /// Starts both loads before awaiting either, so the database work overlaps. Both tasks
        /// catch their own exceptions and return false, so the combined result is false if either
        /// part failed and true only when both succeed.
        /// </summary>
        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            if (!this.treeListLoaded)
            {
                // Hands the caller-supplied VehiclesSource rows to the tree view as an enumerable.
                // The flag is set even when no handler is attached, so a handler added later is
                // not called by a reload.
                if (this.OnReloadTreeViewEvent != null) this.OnReloadTreeViewEvent(this.loadParams.VehiclesSource.AsEnumerable());
                this.treeListLoaded = true;
            }

            Task<bool> t1, t2;
            bool b1, b2;

            // Both tasks are created here and already running when the awaits below start.
            t1 = this.LoadGeneralInfo();
            t2 = this.LoadDetails();

            // Awaiting t1 first does not serialise the work; t2 keeps running in the meantime.
            b1 = await t1;
            b2 = await t2;

            return (b1 && b2);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Opens the print/export submodule and passes this model itself, so the submodule reads
        /// the already loaded tables instead of querying again.
        /// </summary>
        internal void LaunchExportPrint()
        {
            OpenSubModule(MainModule.FleetVehicleDetailsPrint, this);
        }

        /// <summary>
        /// Opens the attachments dialog for this vehicle. It does nothing until general info has
        /// produced a Vehicle_Info row, because the user permission is looked up per location.
        /// </summary>
        internal void LaunchAttachments()
        {
            if (this.VehicleInfoSource.Rows.Count == 0) return;
            // Reading .Value below requires location_id to be non-null in the loaded row.
            Int32? locationID = this.VehicleInfoSource.Rows[0].GetValue<Int32>("location_id");

            UCAttachments attachments = new UCAttachments();
            attachments.entityID = this.loadParams.vehicleID;
            attachments.entityType = EntityAttachmentType.Vehicles;
            // Permission is checked against the FleetManager module for the vehicle's own
            // location, not a global one.
            attachments.UserPermisionType = MainSettings.GetUserPermission(SoftwareModules.FleetManager, locationID.Value);
            // OnTransitionCompleted is called before ShowDialog. ShowDialog is modal, so this
            // method returns only after the dialog closes.
            attachments.OnTransitionCompleted();
            attachments.ShowDialog();
        }

        /// <summary>
        /// Opens the event search already filtered to this vehicle, with the X1 event type, the
        /// last-week interval and all totals.
        /// </summary>
        internal void LaunchEvents()
        {
            var param = new SearchEventParams();
            param.fleetID = this.loadParams.vehicleID;
            param.fleetName = this.loadParams.vehicleName;
            param.fleetType = FleetType.Vehicles;
            param.searchEventType = SearchEventType.X1;
            param.searchEventInterval = SearchEventInterval.LastWeek;
            param.searchEventTotal = SearchEventTotal.All;

            OpenSubModule(MainModule.EventsX1, param);
        }

        /// <summary>
        /// Opens the GPS tracker with the GpsTracker permission for the vehicle's location. Like
        /// LaunchAttachments, it returns silently while no Vehicle_Info row is loaded.
        /// </summary>
        internal void LaunchGpsTracker()
        {
            if (this.VehicleInfoSource.Rows.Count == 0) return;

            DataRow VehicleInfoLine = this.VehicleInfoSource.Rows[0];
            int location_id = VehicleInfoLine.GetValue<Int32>("location_id").Value;
            UserPermisionType permission = MainSettings.GetUserPermission(SoftwareModules.GpsTracker, location_id);
            // The window reaches from six days before now up to now, matching the offset used in
            // LoadDetails. For example, if now is a Friday at 10:00, the start is the previous
            // Saturday at 10:00.
            DateTime startDate = DateTime.Now.AddDays(-6);
            DateTime endDate = DateTime.Now;

            var param = new TrackerLoadParams(loadParams.vehicleID, FleetType.Vehicles, loadParams.vehicleName, startDate, endDate, permission);
            OpenSubModule(MainModule.GpsTracker, param);
        }

        /// <summary>
        /// Opens the reports module for this vehicle. The constructor here takes the ID, then the
        /// name, then the fleet type.
        /// </summary>
        internal void LaunchReports()
        {
            var param = new telbeZo.Models.Reports.Base.LoadParams(this.loadParams.vehicleID, this.loadParams.vehicleName, FleetType.Vehicles);
            OpenSubModule(MainModule.Reports, param);
        }

        internal void LaunchTransferActivities()
        {
            // The transfers LoadParams takes the fleet type first, then the ID and name, which is
            // the reverse of the reports parameter above.
            var param = new telbeZo.Models.Transfers.LoadParams(FleetType.Vehicles, this.loadParams.vehicleID, this.loadParams.vehicleName);
            OpenSubModule(MainModule.TransferActivities, param);
        }

        #endregion
        #region Scalar Functions

        /// <summary>
        /// Runs the vehicle query and the reshaping on a thread-pool task. The task's result is
        /// only the bool from DbVehicleEdit.LoadVehicle; the false that the reshaping returns for a
        /// vehicle with no row does not reach it. Any exception, including an invalid loadParams,
        /// ends the task with false instead of faulting it.
        /// </summary>
        private Task<bool> LoadGeneralInfo()
        {
            Task<bool> t = Task<bool>.Factory.StartNew(() =>
            {
                try
                {
                    // The raw vehicle table comes first and the drivers table second; the two
                    // tables are passed to LoadVehicle in this order.
                    var sources = new List<DataTable>();
                    sources.Add(this.VehicleDatabaseSource);
                    sources.Add(this.VehicleDriversSource);

                    var parameters = new List<object>();
                    parameters.Add(this.loadParams.vehicleID);

                    bool result = DbVehicleEdit.LoadVehicle(sources, parameters);
                    // Copies the first raw row into Vehicle_Info and then loads the device report
                    // and the image. All of this runs synchronously on the same background thread.
                    LoadGeneralInfo(this.VehicleDatabaseSource);

                    return result;
                }
                catch { return false; }
            });

            return t;
        }

        /// <summary>
        /// Queries the activity summary for the same six-day window as the GPS tracker and raises
        /// OnLoadDetails with the totals. The parameters are sent in this order: user ID, vehicle
        /// ID, start, end, and the local-time flag.
        /// </summary>
        private Task<bool> LoadDetails()
        {
            List<object> parameters = new List<object>();
            parameters.Add(MainSettings.UserID);
            parameters.Add(this.loadParams.vehicleID);
            // Both ends are normalised with ToDateMinute, the start using its Begin part and the
            // end using its End part.
            var date1 = DateTime.Now.AddDays(-6).ToDateMinute(UtilsDateTime.DateTimePart.Begin);
            var date2 = DateTime.Now.ToDateMinute(UtilsDateTime.DateTimePart.End);
            
            parameters.Add(date1);
            parameters.Add(date2);
            parameters.Add(MainSettings.UseLocalTime);

            // The continuation runs after the query task finishes. If that task faulted, reading
            // t.Result throws, the catch returns false, and no OnLoadDetails event is raised.
            var loadTask = DbVehicleDetails.LoadDetails(this.VehicleDetailsSource, parameters).ContinueWith<bool>((t) =>
            {
                try
                {
                    // Only a true result with at least one row yields real totals. Any other case
                    // sends empty arguments, so listeners can reset their display.
                    var result = t.Result;

                    if (result == true && this.VehicleDetailsSource.Rows.Count > 0)
                    {
                        var line = this.VehicleDetailsSource.Rows[0];

                        // A null total_events, total_distance or max_speed makes .Value throw. The
                        // catch below then returns false without raising the event.
                        Int32 totalEvents = (line.GetValue<Int32>("total_events")).Value;
                        // When miles are not the chosen unit, the stored figure is divided by
                        // 0.621371192, the number of miles in a kilometre, to give kilometres. For
                        // example, 62.1371192 becomes 100. When miles are chosen, the value passes
                        // through unchanged. max_speed is converted the same way.
                        Decimal totalDistance = MainSettings.UseMilesPerHour == false ?
                            (line.GetValue<Decimal>("total_distance").Value / 0.621371192M) :
                            (line.GetValue<Decimal>("total_distance")).Value;
                        Decimal maxSpeed = MainSettings.UseMilesPerHour == false ?
                            (line.GetValue<Decimal>("max_speed").Value / 0.621371192M) :
                            (line.GetValue<Decimal>("max_speed")).Value;

                        DetailsArgs args = new DetailsArgs(totalEvents, totalDistance, maxSpeed);
                        // The event is raised on the continuation's thread, not on the thread that
                        // started the load.
                        if (this.OnLoadDetailsEvent != null) this.OnLoadDetailsEvent(this, args);
                    }
                    else
                    {
                        // The parameterless DetailsArgs is sent when the query returned false or
                        // no rows.
                        DetailsArgs args = new DetailsArgs();
                        if (this.OnLoadDetailsEvent != null) this.OnLoadDetailsEvent(this, args);
                    }

                    return result;
                }
                catch { return false; }
            });

            return loadTask;
        }

        /// <summary>
        /// Rebuilds Vehicle_Info from the first raw row and rebuilds the device report from the
        /// vehicle's device. The three target tables are cleared first, so data from an earlier
        /// vehicle never survives, even when this vehicle has no row.
        /// </summary>
        private bool LoadGeneralInfo(DataTable Source)
        {
            this.VehicleInfoSource.Clear();
            this.DeviceDatabaseSource.Clear();
            this.DeviceInfoReportSource.Clear();

            // When the vehicle has no row, Vehicle_Info stays empty. The launch methods that need
            // location_id then return without acting, and no image event is raised.
            if (Source.Rows.Count == 0) return false;

            DataRow VehicleInfoLine = this.VehicleInfoSource.NewRow();
            DataRow VehicleMainLine = Source.Rows[0];

            VehicleInfoLine["image_id"] = VehicleMainLine["image_id"];
            VehicleInfoLine["location_id"] = VehicleMainLine["location_id"];
            VehicleInfoLine["vehicle_name"] = VehicleMainLine["vehicle_name"];
            VehicleInfoLine["vehicle_type"] = VehicleMainLine["vehicle_type"];
            VehicleInfoLine["odometer_type"] = VehicleMainLine["odometer_type"];
            VehicleInfoLine["fuel_type"] = VehicleMainLine["fuel_type"];
            VehicleInfoLine["weight_description"] = VehicleMainLine["weight_description"];
            VehicleInfoLine["gforce_value"] = VehicleMainLine["gforce_value"];
            // The threshold percent is derived from the six raw threshold values of the vehicle
            // row.
            VehicleInfoLine["gforce_threshold_percent"] = CommonGforceThreshold.GetPercent(VehicleMainLine["gforce_threshold_min_x"], VehicleMainLine["gforce_threshold_max_x"], VehicleMainLine["gforce_threshold_min_y"], VehicleMainLine["gforce_threshold_max_y"], VehicleMainLine["gforce_threshold_x"], VehicleMainLine["gforce_threshold_y"]);
            // The sensitivity is read back from the percent just written, so this line must stay
            // after the percent assignment. A null percent would make .Value throw.
            VehicleInfoLine["gforce_threshold_sensitivity"] = CommonGforceThreshold.GetSensitivity(VehicleInfoLine.GetValue<int>("gforce_threshold_percent").Value);
            VehicleInfoLine["power_up"] = VehicleMainLine["power_up"];
            // The display column is taken from the description column, not from a code.
            VehicleInfoLine["driving_side"] = VehicleMainLine["driving_side_description"];
            VehicleInfoLine["cilinders"] = VehicleMainLine["cilinders"];
            VehicleInfoLine["engine_capacity"] = VehicleMainLine["engine_capacity"];
            VehicleInfoLine["engine_measure_type"] = VehicleMainLine["engine_measure_type"];
            VehicleInfoLine["location_name"] = VehicleMainLine["location_name"];
            VehicleInfoLine["department_name"] = VehicleMainLine["department_name"];
            VehicleInfoLine["serial_number"] = VehicleMainLine["serial_number"];
            VehicleInfoLine["serial_number_d4"] = VehicleMainLine["serial_number_d4"];
            VehicleInfoLine["vehicle_assignation_type"] = VehicleMainLine["vehicle_assignation_type"];
            VehicleInfoLine["vehicle_make"] = VehicleMainLine["vehicle_make"];
            VehicleInfoLine["vehicle_model"] = VehicleMainLine["vehicle_model"];
            VehicleInfoLine["vehicle_year"] = VehicleMainLine["vehicle_year"];
            VehicleInfoLine["vehicle_color"] = VehicleMainLine["vehicle_color"];
            VehicleInfoLine["vehicle_vin"] = VehicleMainLine["vehicle_vin"];
            VehicleInfoLine["plate_tag"] = VehicleMainLine["plate_tag"];
            VehicleInfoLine["plate_tag_renewal"] = VehicleMainLine["plate_tag_renewal"];
            VehicleInfoLine["insurer_first_name"] = VehicleMainLine["insurer_first_name"];
            VehicleInfoLine["insurer_second_name"] = VehicleMainLine["insurer_second_name"];
            VehicleInfoLine["first_agent_name"] = VehicleMainLine["first_agent_name"];
            VehicleInfoLine["second_agent_name"] = VehicleMainLine["second_agent_name"];
            VehicleInfoLine["license_reference"] = VehicleMainLine["license_reference"];
            VehicleInfoLine["license_comments"] = VehicleMainLine["license_comments"];
            VehicleInfoLine["license_start_date"] = VehicleMainLine["license_start_date"];
            VehicleInfoLine["license_end_date"] = VehicleMainLine["license_end_date"];
            VehicleInfoLine["license_remainder_days"] = VehicleMainLine["license_remainder_days"];
            VehicleInfoLine["inspection_reference"] = VehicleMainLine["inspection_reference"];
            VehicleInfoLine["inspection_comments"] = VehicleMainLine["inspection_comments"];
            VehicleInfoLine["inspection_start_date"] = VehicleMainLine["inspection_start_date"];
            VehicleInfoLine["inspection_end_date"] = VehicleMainLine["inspection_end_date"];
            VehicleInfoLine["inspection_remainder_days"] = VehicleMainLine["inspection_remainder_days"];
            VehicleInfoLine["first_insurance_reference"] = VehicleMainLine["first_insurance_reference"];
            VehicleInfoLine["first_insurance_comments"] = VehicleMainLine["first_insurance_comments"];
            VehicleInfoLine["first_insurance_start_date"] = VehicleMainLine["first_insurance_start_date"];
            VehicleInfoLine["first_insurance_end_date"] = VehicleMainLine["first_insurance_end_date"];
            VehicleInfoLine["first_insurance_remainder_days"] = VehicleMainLine["first_insurance_remainder_days"];
            VehicleInfoLine["second_insurance_reference"] = VehicleMainLine["second_insurance_reference"];
            VehicleInfoLine["second_insurance_comments"] = VehicleMainLine["second_insurance_comments"];
            VehicleInfoLine["second_insurance_start_date"] = VehicleMainLine["second_insurance_start_date"];
            VehicleInfoLine["second_insurance_end_date"] = VehicleMainLine["second_insurance_end_date"];
            VehicleInfoLine["second_insurance_remainder_days"] = VehicleMainLine["second_insurance_remainder_days"];
            VehicleInfoLine["drivers"] = VehicleMainLine["drivers"];
            VehicleInfoLine["comments"] = VehicleMainLine["comments"];
            VehicleInfoLine["unused"] = VehicleMainLine["unused"];
            VehicleInfoLine["unused_reasons"] = VehicleMainLine["unused_reasons"];
            VehicleInfoLine["last_connection"] = VehicleMainLine["last_connection"];
            VehicleInfoLine["last_connection_location"] = VehicleMainLine["last_connection_location"];
            VehicleInfoLine["total_days"] = VehicleMainLine["total_days"];
            // A readable duration is only built when total_days is present. For example, 12 gives
            // "12 days"; otherwise total_days_str is left unset.
            if (!VehicleInfoLine.IsNullOrDbNull("total_days")) VehicleInfoLine["total_days_str"] = VehicleInfoLine.GetValue<Int32>("total_days").ToString() + " days";
            VehicleInfoLine["history_log"] = VehicleMainLine["history_log"];
            VehicleInfoLine["history_date"] = VehicleMainLine["history_date"];
            // The lock flag is shown as Yes/No text. The user who locked it is copied only when
            // the flag is true; otherwise it is set to DBNull, so no name shows for unlocked
            // events.
            VehicleInfoLine["events_locked"] = (Conversion.ToBool(VehicleMainLine["events_locked"]) ? "Yes" : "No");
            VehicleInfoLine["events_locked_by"] = (Conversion.ToBool(VehicleMainLine["events_locked"]) ? VehicleMainLine["events_locked_user_name"] : DBNull.Value);
            VehicleInfoLine["overdue_days"] = VehicleMainLine["overdue_days"];
            VehicleInfoLine["show_alert_overdue_days"] = VehicleMainLine["show_alert_overdue_days"];
            // The raw overdue flag stays in show_alert_overdue_days, and its Yes/No text goes into
            // the _str column.
            VehicleInfoLine["show_alert_overdue_days_str"] = (Conversion.ToBool(VehicleMainLine["show_alert_overdue_days"]) ? "Yes" : "No");

            // The row is added before the device report is built. BuildDeviceReport then writes
            // its x1_ columns into this same, already added row.
            this.VehicleInfoSource.Rows.Add(VehicleInfoLine);

            // A null or unconvertible device_id becomes 0, which BuildDeviceReport treats as no
            // device.
            Int32 deviceID = Conversion.ToInteger(VehicleMainLine["device_id"], 0);

            this.BuildDeviceReport(deviceID, VehicleInfoLine, this.DeviceInfoReportSource);

            // The image loads synchronously here (runAsync is false) because this method already
            // runs on a background task. Reading .Value requires image_id to be non-null.
            this.LoadVehicleImage(VehicleInfoLine.GetValue<Int32>("image_id").Value, false);
            return true;
        }
        /// <summary>
        /// Fills the device-related x1_ columns of the given Vehicle_Info row and one report row
        /// per event kind, taken from the first row of the device query. It returns early and
        /// leaves the report empty when there is no device or the query finds none.
        /// </summary>
        private void BuildDeviceReport(Int32 deviceID, DataRow VehicleInfoLine, DataTable DeviceInfoReportSource)
        {
            DeviceInfoReportSource.Clear();
            if (deviceID == 0) return;

            var parameters = new List<object>();
            parameters.Add(deviceID);

            // The loader's return value is not checked; the row count on the next line decides
            // whether to continue.
            DbDeviceEdit.LoadDevice(this.DeviceDatabaseSource, parameters);
            if (this.DeviceDatabaseSource.Rows.Count == 0) return;

            DataRow MainDeviceLine = this.DeviceDatabaseSource.Rows[0];

            VehicleInfoLine["x1_device_id"] = MainDeviceLine["device_id"];
            VehicleInfoLine["x1_device_type_id"] = MainDeviceLine["device_type"];
            VehicleInfoLine["x1_location"] = MainDeviceLine["location_name"];
            VehicleInfoLine["x1_ip"] = MainDeviceLine["ip"];
            VehicleInfoLine["x1_firmware"] = MainDeviceLine["firmware_version"];
            // The display type name is also used further down to tell X1 and X1-P devices apart
            // from other models.
            VehicleInfoLine["x1_type"] = CommonStrings.GetX1DeviceTypeName(MainDeviceLine["device_type"]);
            // For devices that IsX1Device accepts, the GSM text is "N/A" and x1_gsm_enabled is
            // left unset. For all other devices, both the bool and its Enabled/Disabled text are
            // filled.
            if (CommonStrings.IsX1Device(MainDeviceLine["device_type"]))
            {
                VehicleInfoLine["x1_gsm"] = "N/A";
            }
            else
            {
                VehicleInfoLine["x1_gsm_enabled"] = Conversion.ToBool(MainDeviceLine["gsm_enabled"]);
                VehicleInfoLine["x1_gsm"] = (Conversion.ToBool(MainDeviceLine["gsm_enabled"]) ? "Enabled" : "Disabled");
            }
            // The g-force columns are filled only when the device has a g-force value; otherwise
            // they keep the row's defaults.
            if (MainDeviceLine.IsNullOrDbNull("gforce_value") == false)
            {
                VehicleInfoLine["x1_gforce"] = MainDeviceLine["gforce_value"];
                VehicleInfoLine["x1_gforce_sleep"] = MainDeviceLine["gforce_value_sleep"];
                VehicleInfoLine["x1_frontal_axis_enabled"] = MainDeviceLine["frontal_axis_enabled"];
                VehicleInfoLine["x1_lateral_axis_enabled"] = MainDeviceLine["lateral_axis_enabled"];
                VehicleInfoLine["x1_vertical_axis_enabled"] = MainDeviceLine["vertical_axis_enabled"];
                Boolean gforceComplete = Conversion.ToBool(MainDeviceLine["gforce_value_uploaded"]);
                VehicleInfoLine["x1_gforce_updated"] = (gforceComplete ? "Yes" : "Not yet");
            }
            // This uses the vehicle_ min/max limits from the device row together with the device's
            // own x/y thresholds. The sensitivity is then read back from the percent, so the two
            // lines must stay in this order.
            VehicleInfoLine["x1_gforce_threshold_percent"] = CommonGforceThreshold.GetPercent(MainDeviceLine["vehicle_gforce_threshold_min_x"], MainDeviceLine["vehicle_gforce_threshold_max_x"], MainDeviceLine["vehicle_gforce_threshold_min_y"], MainDeviceLine["vehicle_gforce_threshold_max_y"], MainDeviceLine["gforce_threshold_x"], MainDeviceLine["gforce_threshold_y"]);
            VehicleInfoLine["x1_gforce_threshold_sensitivity"] = CommonGforceThreshold.GetSensitivity(VehicleInfoLine.GetValue<int>("x1_gforce_threshold_percent").Value);
            Boolean gforceThresholdComplete = Conversion.ToBool(MainDeviceLine["gforce_threshold_uploaded"]);
            VehicleInfoLine["x1_gforce_threshold_updated"] = (gforceThresholdComplete ? "Yes" : "Not yet");
            // Resolution, sleep, sound and inside camera are each guarded by a null check on their
            // own column, so a device lacking one setting leaves only that pair of columns unset.
            if (MainDeviceLine.IsNullOrDbNull("resolution_mode") == false)
            {
                Boolean resolutionComplete = Conversion.ToBool(MainDeviceLine["resolution_uploaded"]);
                VehicleInfoLine["x1_resolution"] = CommonStrings.GetResolutionName(MainDeviceLine["resolution_mode"], MainDeviceLine["device_type"]);
                VehicleInfoLine["x1_resolution_updated"] = (resolutionComplete ? "Yes" : "Not yet");
            }
            if (MainDeviceLine.IsNullOrDbNull("sleep_minutes") == false)
            {
                Int32 sleepMinutes = Conversion.ToInteger(MainDeviceLine["sleep_minutes"], 0);
                Boolean sleepComplete = Conversion.ToBool(MainDeviceLine["sleep_uploaded"]);
                // For example, a sleep_minutes of 15 gives "15 minutes"; an unconvertible value
                // gives "0 minutes".
                VehicleInfoLine["x1_sleep"] = sleepMinutes.ToString() + " minutes";
                VehicleInfoLine["x1_sleep_updated"] = (sleepComplete ? "Yes" : "Not yet");
            }
            if (MainDeviceLine.IsNullOrDbNull("sound_enabled") == false)
            {
                Boolean sound = Conversion.ToBool(MainDeviceLine["sound_enabled"]);
                Boolean soundComplete = Conversion.ToBool(MainDeviceLine["sound_uploaded"]);
                VehicleInfoLine["x1_sound_enabled"] = (sound ? "Yes" : "No");
                VehicleInfoLine["x1_sound_updated"] = (soundComplete ? "Yes" : "Not yet");
            }
            if (MainDeviceLine.IsNullOrDbNull("inside_camera_enabled") == false)
            {
                Boolean insideCamera = Conversion.ToBool(MainDeviceLine["inside_camera_enabled"]);
                Boolean insideCameraComplete = Conversion.ToBool(MainDeviceLine["inside_camera_uploaded"]);
                VehicleInfoLine["x1_inside_camera_enabled"] = (insideCamera ? "Enabled" : "Disabled");
                VehicleInfoLine["x1_inside_camera_uploaded"] = (insideCameraComplete ? "Yes" : "Not yet");
            }
            // An empty wire type name is shown as "Not set". The default labels further down are
            // different and are used only for event names.
            VehicleInfoLine["x1_wire_settings_door"] = (MainDeviceLine.GetText("door_wire_type_name") != string.Empty ? MainDeviceLine.GetText("door_wire_type_name") : "Not set");
            VehicleInfoLine["x1_wire_settings_panic"] = (MainDeviceLine.GetText("panic_wire_type_name") != string.Empty ? MainDeviceLine.GetText("panic_wire_type_name") : "Not set");
            // The alarm wire counts as an event trigger only when power-up is not enabled. When
            // power-up is enabled, the alarm wire is shown as "Power loss trigger" and its
            // transfer text is left empty.
            VehicleInfoLine["x1_alarm_use_event_trigger"] = !(Conversion.ToBool(MainDeviceLine["power_up_enabled"]));
            if (Conversion.ToBool(VehicleInfoLine["x1_alarm_use_event_trigger"])) VehicleInfoLine["x1_wire_settings_alarm"] = (MainDeviceLine.GetText("alarm_wire_type_name") != string.Empty ? MainDeviceLine.GetText("alarm_wire_type_name") : "Not set");
            else VehicleInfoLine["x1_wire_settings_alarm"] = "Power loss trigger";
            // The transfer flags are shown as the lower-case words "allowed" or "denied".
            VehicleInfoLine["x1_door_allow_transfer"] = (Conversion.ToBool(MainDeviceLine["door_wire_allow_transfer"]) ? "allowed" : "denied");
            VehicleInfoLine["x1_panic_allow_transfer"] = (Conversion.ToBool(MainDeviceLine["panic_wire_allow_transfer"]) ? "allowed" : "denied");
            if (Conversion.ToBool(VehicleInfoLine["x1_alarm_use_event_trigger"])) VehicleInfoLine["x1_alarm_allow_transfer"] = (Conversion.ToBool(MainDeviceLine["alarm_wire_allow_transfer"]) ? "allowed" : "denied");
            else VehicleInfoLine["x1_alarm_allow_transfer"] = string.Empty;
            VehicleInfoLine["x1_door_delete_events_days"] = MainDeviceLine["door_wire_delete_events_days"];
            VehicleInfoLine["x1_panic_delete_events_days"] = MainDeviceLine["panic_wire_delete_events_days"];
            VehicleInfoLine["x1_alarm_delete_events_days"] = MainDeviceLine["alarm_wire_delete_events_days"];

            // The report's event names fall back to colour labels when no wire type name is set.
            // alarmEvent stays empty when the alarm is not an event trigger, and that empty value
            // suppresses the alarm row below.
            string doorEvent = (MainDeviceLine.GetText("door_wire_type_name") != string.Empty ? MainDeviceLine.GetText("door_wire_type_name") : "Yellow wire");
            string panicEvent = (MainDeviceLine.GetText("panic_wire_type_name") != string.Empty ? MainDeviceLine.GetText("panic_wire_type_name") : "Blue wire");
            string alarmEvent = string.Empty;
            if (Conversion.ToBool(VehicleInfoLine["x1_alarm_use_event_trigger"]))
            {
                alarmEvent = (MainDeviceLine.GetText("alarm_wire_type_name") != string.Empty ? MainDeviceLine.GetText("alarm_wire_type_name") : "Green wire");
            }

            // Continuous recording is described only when the device type is known. Devices named
            // "X1" or "X1-P" get "Not available" with no upload state; all other models show their
            // enabled and uploaded flags.
            if (!MainDeviceLine.IsNullOrDbNull("device_type"))
            {
                if (VehicleInfoLine.GetText("x1_type") != "X1" &&
                    VehicleInfoLine.GetText("x1_type") != "X1-P")
                {
                    VehicleInfoLine["x1_cont_recording"] = (Conversion.ToBool(MainDeviceLine["cont_recording_enabled"]) ? "Enabled" : "Disabled");
                    VehicleInfoLine["x1_cont_recording_updated"] = (Conversion.ToBool(MainDeviceLine["cont_recording_uploaded"]) ? "Yes" : "Not yet");
                }
                else
                {
                    VehicleInfoLine["x1_cont_recording"] = "Not available";
                    VehicleInfoLine["x1_cont_recording_updated"] = DBNull.Value;
                }
            }

            DataRow DeviceInfoLine;

            //Shock event
            DeviceInfoLine = DeviceInfoReportSource.NewRow();
            // Each report row has the same four fields. For example, a shock_length_event of "5"
            // gives "5 sec", and an empty value gives " sec".
            DeviceInfoLine["event_name"] = CommonStrings.GetEventName(2);
            DeviceInfoLine["length"] = MainDeviceLine.GetText("shock_length_event") + " sec";
            DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["shock_led_on"]) ? "ON" : "OFF");
            Boolean eventShockLengthDone = Conversion.ToBool(MainDeviceLine["shock_length_led_uploaded"]);
            DeviceInfoLine["length_led_uploaded"] = (eventShockLengthDone ? "Yes" : "Not yet");
            DeviceInfoReportSource.Rows.Add(DeviceInfoLine);

            //Door event
            DeviceInfoLine = DeviceInfoReportSource.NewRow();
            // Uses the wire name or its "Yellow wire" fallback, computed above.
            DeviceInfoLine["event_name"] = doorEvent;
            DeviceInfoLine["length"] = MainDeviceLine.GetText("door_length_event") + " sec";
            DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["door_led_on"]) ? "ON" : "OFF");
            Boolean eventDoorLengthDone = Conversion.ToBool(MainDeviceLine["door_length_led_uploaded"]);
            DeviceInfoLine["length_led_uploaded"] = (eventDoorLengthDone ? "Yes" : "Not yet");
            DeviceInfoReportSource.Rows.Add(DeviceInfoLine);

            //Panic event
            DeviceInfoLine = DeviceInfoReportSource.NewRow();
            // Uses the wire name or its "Blue wire" fallback.
            DeviceInfoLine["event_name"] = panicEvent;
            DeviceInfoLine["length"] = MainDeviceLine.GetText("panic_length_event") + " sec";
            DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["panic_led_on"]) ? "ON" : "OFF");
            Boolean eventPanicLengthDone = Conversion.ToBool(MainDeviceLine["panic_length_led_uploaded"]);
            DeviceInfoLine["length_led_uploaded"] = (eventPanicLengthDone ? "Yes" : "Not yet");
            DeviceInfoReportSource.Rows.Add(DeviceInfoLine);

            // Present only when the alarm wire is an event trigger, that is, when power-up is not
            // enabled.
            if (alarmEvent != string.Empty)
            {
                //Alarm event
                DeviceInfoLine = DeviceInfoReportSource.NewRow();
                DeviceInfoLine["event_name"] = alarmEvent;
                DeviceInfoLine["length"] = MainDeviceLine.GetText("alarm_length_event") + " sec";
                DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["alarm_led_on"]) ? "ON" : "OFF");
                Boolean eventAlarmLengthDone = Conversion.ToBool(MainDeviceLine["alarm_length_led_uploaded"]);
                DeviceInfoLine["length_led_uploaded"] = (eventAlarmLengthDone ? "Yes" : "Not yet");
                DeviceInfoReportSource.Rows.Add(DeviceInfoLine);
            }

            //Speed event
            DeviceInfoLine = DeviceInfoReportSource.NewRow();
            // The speed and periodic rows are added for every device that reaches this point.
            DeviceInfoLine["event_name"] = CommonStrings.GetEventName(131);
            DeviceInfoLine["length"] = MainDeviceLine.GetText("speed_length_event") + " sec";
            DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["speed_led_on"]) ? "ON" : "OFF");
            Boolean eventSpeedLengthDone = Conversion.ToBool(MainDeviceLine["speed_length_led_uploaded"]);
            DeviceInfoLine["length_led_uploaded"] = (eventSpeedLengthDone ? "Yes" : "Not yet");
            DeviceInfoReportSource.Rows.Add(DeviceInfoLine);

            //Periodic event 
            DeviceInfoLine = DeviceInfoReportSource.NewRow();
            DeviceInfoLine["event_name"] = CommonStrings.GetEventName(130);
            DeviceInfoLine["length"] = MainDeviceLine.GetText("periodic_length_event") + " sec";
            DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["periodic_led_on"]) ? "ON" : "OFF");
            Boolean eventPeriodicLengthDone = Conversion.ToBool(MainDeviceLine["periodic_length_led_uploaded"]);
            DeviceInfoLine["length_led_uploaded"] = (eventPeriodicLengthDone ? "Yes" : "Not yet");
            DeviceInfoReportSource.Rows.Add(DeviceInfoLine);

            // This row and the power-off row below depend on global settings, not on the device.
            // An X1 or X1-P device therefore ends up with between 5 and 8 report rows.
            if (MainSettings.EnableWirePanicEvents)
            {
                DeviceInfoLine = DeviceInfoReportSource.NewRow();
                DeviceInfoLine["event_name"] = CommonStrings.GetEventName(16);
                DeviceInfoLine["length"] = MainDeviceLine.GetText("wire_panic_length_event") + " sec";
                DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["wire_panic_led_on"]) ? "ON" : "OFF");
                Boolean eventWirePanicLengthDone = Conversion.ToBool(MainDeviceLine["wire_panic_length_led_uploaded"]);
                DeviceInfoLine["length_led_uploaded"] = (eventWirePanicLengthDone ? "Yes" : "Not yet");
                DeviceInfoReportSource.Rows.Add(DeviceInfoLine);
            }

            if (MainSettings.EnablePowerOffEvents)
            {
                DeviceInfoLine = DeviceInfoReportSource.NewRow();
                DeviceInfoLine["event_name"] = CommonStrings.GetEventName(4);
                DeviceInfoLine["length"] = MainDeviceLine.GetText("power_off_length_event") + " sec";
                DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["power_off_led_on"]) ? "ON" : "OFF");
                Boolean eventPowerOffLengthDone = Conversion.ToBool(MainDeviceLine["power_off_length_led_uploaded"]);
                DeviceInfoLine["length_led_uploaded"] = (eventPowerOffLengthDone ? "Yes" : "Not yet");
                DeviceInfoReportSource.Rows.Add(DeviceInfoLine);
            }

            // Only models other than X1 and X1-P get the extra rows. Telemetry, speeding driving,
            // distractions and seatbelt are always added for them, and two more depend on device
            // flags, giving between 9 and 14 rows in total.
            if (VehicleInfoLine.GetText("x1_type") != "X1" &&
                VehicleInfoLine.GetText("x1_type") != "X1-P")
            {
                //Telemetry event
                DeviceInfoLine = DeviceInfoReportSource.NewRow();
                DeviceInfoLine["event_name"] = CommonStrings.GetEventName(134);
                DeviceInfoLine["length"] = MainDeviceLine.GetText("telematics_length_event") + " sec";
                DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["telematics_led_on"]) ? "ON" : "OFF");
                Boolean eventTelemetryLengthDone = Conversion.ToBool(MainDeviceLine["telematics_length_led_uploaded"]);
                DeviceInfoLine["length_led_uploaded"] = (eventTelemetryLengthDone ? "Yes" : "Not yet");
                DeviceInfoReportSource.Rows.Add(DeviceInfoLine);

                //Speeding driving event
                DeviceInfoLine = DeviceInfoReportSource.NewRow();
                DeviceInfoLine["event_name"] = CommonStrings.GetEventName(135);
                DeviceInfoLine["length"] = MainDeviceLine.GetText("sdw_length_event") + " sec";
                DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["sdw_led_on"]) ? "ON" : "OFF");
                Boolean eventSpeedingDrivingLengthDone = Conversion.ToBool(MainDeviceLine["sdw_length_led_uploaded"]);
                DeviceInfoLine["length_led_uploaded"] = (eventSpeedingDrivingLengthDone ? "Yes" : "Not yet");
                DeviceInfoReportSource.Rows.Add(DeviceInfoLine);

                //Distractions event
                DeviceInfoLine = DeviceInfoReportSource.NewRow();
                DeviceInfoLine["event_name"] = CommonStrings.GetEventName(138);
                DeviceInfoLine["length"] = MainDeviceLine.GetText("distractions_length_event") + " sec";
                DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["distractions_led_on"]) ? "ON" : "OFF");
                Boolean eventDistractionsLengthDone = Conversion.ToBool(MainDeviceLine["distractions_length_led_uploaded"]);
                DeviceInfoLine["length_led_uploaded"] = (eventDistractionsLengthDone ? "Yes" : "Not yet");
                DeviceInfoReportSource.Rows.Add(DeviceInfoLine);

                // The covered camera row appears only when the device's trigger flag is set.
                if (Conversion.ToBool(MainDeviceLine["trigger_covered_camera_event"]))
                {
                    //Covered Camera event
                    DeviceInfoLine = DeviceInfoReportSource.NewRow();
                    DeviceInfoLine["event_name"] = CommonStrings.GetEventName(139);
                    DeviceInfoLine["length"] = MainDeviceLine.GetText("covered_camera_length_event") + " sec";
                    DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["covered_camera_led_on"]) ? "ON" : "OFF");
                    Boolean eventCoveredCameraLengthDone = Conversion.ToBool(MainDeviceLine["covered_camera_length_led_uploaded"]);
                    DeviceInfoLine["length_led_uploaded"] = (eventCoveredCameraLengthDone ? "Yes" : "Not yet");
                    DeviceInfoReportSource.Rows.Add(DeviceInfoLine);
                }

                // The face recognition row likewise depends on its own trigger flag.
                if (Conversion.ToBool(MainDeviceLine["trigger_face_rec_event"]))
                {
                    //Face recognitions event
                    DeviceInfoLine = DeviceInfoReportSource.NewRow();
                    DeviceInfoLine["event_name"] = CommonStrings.GetEventName(137);
                    DeviceInfoLine["length"] = MainDeviceLine.GetText("face_rec_length_event") + " sec";
                    DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["face_rec_led_on"]) ? "ON" : "OFF");
                    Boolean eventFaceRecLengthDone = Conversion.ToBool(MainDeviceLine["face_rec_length_led_uploaded"]);
                    DeviceInfoLine["length_led_uploaded"] = (eventFaceRecLengthDone ? "Yes" : "Not yet");
                    DeviceInfoReportSource.Rows.Add(DeviceInfoLine);
                }

                //Seatbelt event
                DeviceInfoLine = DeviceInfoReportSource.NewRow();
                DeviceInfoLine["event_name"] = CommonStrings.GetEventName(140);
                DeviceInfoLine["length"] = MainDeviceLine.GetText("seatbelt_length_event") + " sec";
                DeviceInfoLine["led"] = (Conversion.ToBool(MainDeviceLine["seatbelt_led_on"]) ? "ON" : "OFF");
                Boolean eventSeatbeltLengthDone = Conversion.ToBool(MainDeviceLine["seatbelt_length_led_uploaded"]);
                DeviceInfoLine["length_led_uploaded"] = (eventSeatbeltLengthDone ? "Yes" : "Not yet");
                DeviceInfoReportSource.Rows.Add(DeviceInfoLine);
            }
        }

        /// <summary>
        /// Sends the vehicle image to OnLoadImage listeners. An image ID of 0 only clears the view
        /// with null. Any other ID first clears it, so the previous vehicle's image does not
        /// linger, and then opens the attachment image through a new AttachmentModel.
        /// </summary>
        private void LoadVehicleImage(Int32 imageID, bool runAsync)
        {
            if (imageID != 0)
            {
                if (this.OnLoadImageEvent != null) this.OnLoadImageEvent(null);
                

                AttachmentModel m = new AttachmentModel();
                // The callback forwards whatever image the attachment model delivers, re-checking
                // for a subscriber at the moment it arrives.
                m.OnLoadAttachedImage += (Image img) =>
                {
                    if(this.OnLoadImageEvent != null) this.OnLoadImageEvent(img);
                };
                // runAsync is passed through unchanged; LoadGeneralInfo calls this with false.
                m.OpenAttachmentImage(imageID, runAsync);
            }
            else
            {
                if (this.OnLoadImageEvent != null) this.OnLoadImageEvent(null);
            }
        }

        #endregion
    }
}
