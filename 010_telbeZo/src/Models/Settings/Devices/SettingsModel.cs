using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Fleet.Devices.Assignation;

namespace telbeZo.Models.Settings.Devices
{
    /// <summary>
    /// Events settings of the X1 devices. With the default LoadParams it holds every device the
    /// user sees (Devices_Vehicles) and one line of values (All_Settings) that Save writes to the
    /// selected devices of the chosen location; with a per-device LoadParams the line is that
    /// device's own settings row.
    /// </summary>
    public class SettingsModel : BaseModel
    {
        internal delegate void OnRefreshTreeListHandler(EnumerableRowCollection<DataRow> TreeView);
        internal event OnRefreshTreeListHandler OnRefreshTreeList;

        internal delegate void OnRefreshDevicesListHandler(DataView DevicesView);
        internal event OnRefreshDevicesListHandler OnRefreshDevicesList;

        /// <summary>
        /// The settings line's columns each settings tab saves, by the tab's SettingsTypes.
        /// </summary>
        static readonly Dictionary<SettingsTypes, string[]> SectionColumns = new Dictionary<SettingsTypes, string[]>
        {
            { SettingsTypes.GeneralSetting, new[] { "resolution_mode", "sleep_minutes", "sound_enabled", "inside_camera_enabled" } },
            { SettingsTypes.DoorSettings, new[] { "door_length_event", "door_led_on", "door_wire_type_id", "door_wire_allow_transfer", "door_wire_delete_events_days" } },
            { SettingsTypes.ShockSettings, new[] { "shock_length_event", "shock_led_on", "gforce_value", "gforce_value_sleep", "frontal_axis_enabled", "lateral_axis_enabled", "vertical_axis_enabled" } },
            { SettingsTypes.PanicSettings, new[] { "panic_length_event", "panic_led_on", "panic_wire_type_id", "panic_wire_allow_transfer", "panic_wire_delete_events_days" } },
            { SettingsTypes.WirePanicSettings, new[] { "wire_panic_length_event", "wire_panic_led_on" } },
            { SettingsTypes.AlarmSettings, new[] { "alarm_length_event", "alarm_led_on", "alarm_wire_type_id", "alarm_wire_allow_transfer", "alarm_wire_delete_events_days" } },
            { SettingsTypes.PowerOffSettings, new[] { "power_off_length_event", "power_off_led_on" } },
            { SettingsTypes.SpeedSettings, new[] { "speed_length_event", "speed_led_on", "super_speed_length_event", "super_speed_led_on", "trigger_speed_enabled", "trigger_speed", "trigger_super_speed", "trigger_speed_seconds" } },
            { SettingsTypes.PeriodicSettings, new[] { "periodic_length_event", "periodic_led_on", "periodic_enabled", "periodic_random", "periodic_minutes" } },
            { SettingsTypes.ContRecordingSettings, new[] { "cont_recording_enabled", "cont_recording_video_percentage", "cont_recording_video_minutes" } },
            { SettingsTypes.TelematicsSettings, new[] { "telematics_length_event", "telematics_led_on" } },
            { SettingsTypes.AdvancedEventsSettings, new[] { "sdw_length_event", "sdw_led_on", "face_rec_length_event", "face_rec_led_on", "distractions_length_event", "distractions_led_on",
                "covered_camera_length_event", "covered_camera_led_on", "seatbelt_length_event", "seatbelt_led_on", "trigger_face_rec_event", "trigger_covered_camera_event" } },
        };

        /// <summary>
        /// The trigger speeds, stored in MPH, are edited in the user's unit (as the device editor loads them).
        /// </summary>
        static readonly string[] SpeedColumns = { "trigger_speed", "trigger_super_speed" };

        /// <summary>
        /// The devices of the last search (location, models and assignation), as the list shows them.
        /// </summary>
        DataView devicesView;

        internal LoadParams loadParams
        {
            get
            {
                LoadParams l = Parameter as LoadParams;
                if (l == null)
                    throw new Exception("Invalid input params");
                return l;
            }
        }

        internal DataTable SettingsSource { get { return loadParams.SettingsSource; } }

        DataRow SettingsLine
        {
            get
            {
                // The line is created on first use, so the editors always have a row to bind to.
                if (SettingsSource.Rows.Count == 0)
                    SettingsSource.Rows.Add(SettingsSource.NewRow());
                return SettingsSource.Rows[0];
            }
        }

        internal bool multipleDeviceSelection { get { return loadParams.deviceID == null; } }

        internal int LocationID { get; private set; }
        internal string locationName { get; private set; } = string.Empty;

        internal int DeviceID { get { return loadParams.deviceID ?? 0; } }

        internal DeviceTypeX deviceType
        {
            get { return (DeviceTypeX)LineValue("device_type", (int)DeviceTypeX.X1); }
        }

        /// <summary>
        /// The single device's vehicle has a PowerUP installed.
        /// </summary>
        internal bool powerUpEnabled
        {
            get { return !multipleDeviceSelection && (LineValue("vehicle_power_up", 0) != 0 || LineValue("power_up_enabled", 0) != 0); }
        }

        /// <summary>
        /// The single device was given another vehicle since the load.
        /// </summary>
        internal bool vehicleChanged { get; private set; }

        /// <summary>
        /// Reads all devices with their settings and hands them to the tree; the first load shows
        /// the user's location (or the first one listed), later loads the location already chosen.
        /// </summary>
        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            vehicleChanged = false;
            if (!multipleDeviceSelection)
                return true;

            var devicesSource = loadParams.DevicesSource;
            bool success = await DbSettings.LoadSettings(new List<DataTable> { devicesSource }, new List<object> { MainSettings.UserID });
            if (!success)
                return false;

            if (OnRefreshTreeList != null)
                OnRefreshTreeList(devicesSource.AsEnumerable());

            int locationID = LocationID;
            // No location chosen yet (0, which is also the group of devices without a location): the user's own.
            if (locationID == 0 || !devicesSource.AsEnumerable().Any(Line => Line.GetValue<int>("location_id") == locationID))
            {
                locationID = devicesSource.AsEnumerable().Any(Line => Line.GetValue<int>("location_id") == MainSettings.LocationID)
                    ? MainSettings.LocationID
                    : devicesSource.AsEnumerable().Select(Line => Line.GetValue<int>("location_id") ?? 0).FirstOrDefault();
            }
            LoadDevicesByLocation(locationID, false, true);
            return true;
        }

        /// <summary>
        /// Chooses the location whose devices are listed and edited; the settings line takes the
        /// values of the location's first device.
        /// </summary>
        internal void LoadDevicesByLocation(int locationID, bool selected, bool allDevices)
        {
            LocationID = locationID;
            var devicesSource = loadParams.DevicesSource;
            var locationDevices = devicesSource.AsEnumerable().Where(Line => (Line.GetValue<int>("location_id") ?? 0) == locationID).ToList();
            locationName = locationDevices.Count != 0 ? locationDevices[0].GetText("location_name") : string.Empty;

            foreach (DataRow device in locationDevices)
                device["selected"] = selected;

            SettingsSource.Clear();
            DataRow line = SettingsLine;
            if (locationDevices.Count != 0)
            {
                foreach (DataColumn column in SettingsSource.Columns)
                {
                    if (SpeedColumns.Contains(column.ColumnName))
                        line[column] = CommonStrings.GetSpeed(locationDevices[0][column.ColumnName]);
                    else if (devicesSource.Columns.Contains(column.ColumnName))
                        line[column] = locationDevices[0][column.ColumnName];
                }
            }
            line.AcceptChanges();

            SearchDevices(allDevices, allDevices, allDevices, allDevices, 0, false);
        }

        /// <summary>
        /// Lists the location's devices of the checked models; assignation 0 all, 1 with a
        /// vehicle, 2 without. A new search clears the selection of the rows it hides when
        /// clearHidden is set.
        /// </summary>
        internal void SearchDevices(bool x1, bool x1P, bool x2, bool x3, int assignation, bool clearHidden)
        {
            var types = new List<int>();
            if (x1) types.Add((int)DeviceTypeX.X1);
            if (x1P) types.Add((int)DeviceTypeX.X1_P);
            if (x2) types.Add((int)DeviceTypeX.X2);
            if (x3) types.Add((int)DeviceTypeX.X3);

            string filter = "location_id = " + LocationID;
            filter += " AND device_type IN (" + (types.Count == 0 ? "0" : string.Join(",", types)) + ")";
            if (assignation == 1)
                filter += " AND vehicle_id > 0";
            else if (assignation == 2)
                filter += " AND (vehicle_id IS NULL OR vehicle_id = 0)";

            var devicesSource = loadParams.DevicesSource;
            devicesView = new DataView(devicesSource, filter, "serial_number", DataViewRowState.CurrentRows);
            if (clearHidden)
            {
                var shown = new HashSet<DataRow>(devicesView.Cast<DataRowView>().Select(RowView => RowView.Row));
                foreach (DataRow device in devicesSource.Rows)
                {
                    if (!shown.Contains(device) && (device.GetValue<int>("location_id") ?? 0) == LocationID)
                        device["selected"] = false;
                }
            }

            if (OnRefreshDevicesList != null)
                OnRefreshDevicesList(devicesView);
        }

        internal void SelectAll(bool selected)
        {
            foreach (DataRowView device in SelectableDevices())
                device.Row["selected"] = selected;
        }

        internal bool ExistsDeviceSelected()
        {
            return !multipleDeviceSelection || SelectedDevices().Count != 0;
        }

        internal UserPermisionType PermsSelectedLocation()
        {
            return MainSettings.GetUserPermission(SoftwareModules.Settings, LocationID);
        }

        internal void LaunchExportPrint(bool exportSelected)
        {
            var devices = exportSelected ? SelectedDevices() : loadParams.DevicesSource.AsEnumerable().Where(Line => (Line.GetValue<int>("location_id") ?? 0) == LocationID).ToList();
            OpenSubModule(MainModule.SettingsDevicesConfigPrint, new ExportPrintParams(devices, locationName));
        }

        /// <summary>
        /// The vehicle chosen for the single device; stored with the general settings.
        /// </summary>
        internal void ChangeDeviceAssignation(DeviceAssignationResult result)
        {
            if (SettingsSource.Columns.Contains("vehicle_id"))
                SettingsLine["vehicle_id"] = result.vehicleID;
            vehicleChanged = result.vehicleChanged;
        }

        /// <summary>
        /// A green wire save is refused for a single device whose vehicle has a PowerUP, which
        /// keeps the green wire for its power loss shutdown.
        /// </summary>
        internal bool ValidateAlarmSettings(out string message)
        {
            message = string.Empty;
            if (powerUpEnabled)
            {
                message = "Save is disallowed because you have selected a vehicle with PowerUP for this option";
                return false;
            }
            return true;
        }

        /// <summary>
        /// The advanced in-cab events are recorded by the X2 and X3 cameras only.
        /// </summary>
        internal bool ValidateAdvancedEventsSettings(out string message)
        {
            message = string.Empty;
            bool olderModel = multipleDeviceSelection
                ? SelectedDevices().Any(Line => IsX1Model(Line.GetValue<int>("device_type") ?? (int)DeviceTypeX.X1))
                : IsX1Model((int)deviceType);
            if (olderModel)
            {
                message = "The advanced events are available only on X2 and X3 devices, please unselect the X1 devices !";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the tab's values (or, with restore, its default values) to the selected devices,
        /// or to the single device; the general settings also store the single device's vehicle and notes.
        /// </summary>
        internal bool Save(SettingsTypes settingsType, bool restore)
        {
            string[] columns;
            if (!SectionColumns.TryGetValue(settingsType, out columns))
                return false;

            var dbList = new List<object>();
            if (multipleDeviceSelection)
                dbList.Add(string.Join(",", SelectedDevices().Select(Line => Line.GetValue<int>("device_id").Value)));
            else
                dbList.Add(DeviceID);
            dbList.Add(MainSettings.UserID);
            dbList.Add((int)settingsType);
            dbList.Add(restore);
            dbList.Add(!multipleDeviceSelection && settingsType == SettingsTypes.GeneralSetting && vehicleChanged ? SettingsLine["vehicle_id"] : DBNull.Value);
            foreach (string column in SectionColumns.Values.SelectMany(Section => Section))
            {
                bool inSection = columns.Contains(column) && !restore && SettingsSource.Columns.Contains(column);
                object value = inSection ? SettingsLine[column] : DBNull.Value;
                dbList.Add(SpeedColumns.Contains(column) && value != DBNull.Value ? CommonStrings.GetSpeedMph(value, 0) : value);
            }
            // The single device's notes, which CC_Device_X1_Update stores with the general settings.
            if (!multipleDeviceSelection)
                dbList.Add(SettingsSource.Columns.Contains("description") ? SettingsLine["description"] : DBNull.Value);

            bool success = DbSettings.SaveSettings(dbList, multipleDeviceSelection);
            if (success)
                vehicleChanged = false;
            return success;
        }

        List<DataRow> SelectedDevices()
        {
            return SelectableDevices().Where(RowView => RowView.Row.GetValue<bool>("selected") == true).Select(RowView => RowView.Row).ToList();
        }

        /// <summary>
        /// The listed devices; one without a vehicle only when unassigned devices may be set.
        /// </summary>
        IEnumerable<DataRowView> SelectableDevices()
        {
            if (devicesView == null)
                return Enumerable.Empty<DataRowView>();
            return devicesView.Cast<DataRowView>().Where(RowView => MainSettings.ActivateSettingsDevicesUnassigned || (RowView.Row.GetValue<int>("vehicle_id") ?? 0) != 0);
        }

        int LineValue(string column, int defValue)
        {
            if (SettingsSource == null || !SettingsSource.Columns.Contains(column) || SettingsSource.Rows.Count == 0)
                return defValue;
            return Conversion.ToInteger(SettingsSource.Rows[0][column], defValue);
        }

        static bool IsX1Model(int deviceType)
        {
            return deviceType == (int)DeviceTypeX.X1 || deviceType == (int)DeviceTypeX.X1_P;
        }
    }
}
