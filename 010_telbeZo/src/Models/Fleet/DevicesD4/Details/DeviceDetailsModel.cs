/*
 * Builds a read-only summary of one device for display. On the first load it hands the caller's
 * device table to OnRefreshTreeList. On every load a background task reads the device row, copies
 * chosen fields into a single Device_Info row and, when a vehicle is linked, adds that vehicle's
 * location, department, make, model and type. Three work tables are added to the dataset in the
 * constructor and cleared on each load. Parameter must be a Details LoadParams, or loadParams
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using quaviVia.Settings;
using System.Windows.Forms;
using telbeZo.DataSets;
using telbeZo.Models.Fleet.Vehicles.Edit;
using telbeZo.Modules.Attachments;

namespace telbeZo.Models.Fleet.DevicesD4.Details
{
    public class DeviceDetailsModel : BaseModel
    {
        internal delegate void OnRefreshTreeListHandler(EnumerableRowCollection<DataRow> TreeView);
        internal event OnRefreshTreeListHandler OnRefreshTreeList;

        /// <summary>
        /// Casts Parameter on every read and throws when it is missing or of another type.
        /// </summary>
        internal LoadParams loadParams // Load parameters
        {
            get
            {
                var param = Parameter as LoadParams;
                if (param == null)
                    throw new Exception("Invalid input params");
                return param;
            }
        }


        internal DataTable DeviceInfoSource
        {
            get { return DataSource.Tables["Device_Info"]; }
        }

        /// <summary>
        /// Work tables that hold raw query results. They are added by name to the dataset so they
        /// sit beside Device_Info.
        /// </summary>
        private DataTable DeviceDatabaseSource;
        private DataTable VehicleDatabaseSource;
        private DataTable VehicleDriversDatabaseSource;
        /// <summary>
        /// Ensures the tree list is sent once per model instance, however many times loading runs.
        /// </summary>
        bool treeListLoaded;

        public DeviceDetailsModel()
        {
            DataSource = new FleetDevicesD4();

            DeviceDatabaseSource = DataSource.Tables.Add("DeviceDatabaseSource");
            VehicleDatabaseSource = DataSource.Tables.Add("VehicleDatabaseSource");
            VehicleDriversDatabaseSource = DataSource.Tables.Add("VehicleDriversDatabaseSource");
        }

        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            if (!treeListLoaded)
            {
                if (OnRefreshTreeList != null)                     
                    OnRefreshTreeList(loadParams.DevicesSource.AsEnumerable());

                treeListLoaded = true;
            }

            // The result is the device query's success flag; it does not say whether any row was
            // found.
            var taskLoad = LoadGeneralInfo();
            var result = await taskLoad;

            return result;
        }

        internal void LaunchExportPrint()
        {
            // Passes this model itself, so the print module reads the same loaded data.
            OpenSubModule(MainModule.FleetDeviceD4DetailsPrint, this);
        }

        internal void LaunchAttachments()
        {
            // A loaded info row is needed because the permission depends on the device's
            // location_id.
            if (DeviceInfoSource.Rows.Count == 0)
                return;

            int locationID = DataRowExt.GetValue<int>(DeviceInfoSource.Rows[0], "location_id").Value;

            UCAttachments ucAttach = new UCAttachments();
            ucAttach.entityID = loadParams.deviceID;
            ucAttach.entityType = EntityAttachmentType.Devices;
            ucAttach.UserPermisionType = MainSettings.GetUserPermission(SoftwareModules.FleetManager, locationID);
            // The attachments control is prepared through OnTransitionCompleted before it is shown
            // as a modal dialog.
            ucAttach.OnTransitionCompleted();
            ucAttach.ShowDialog();
        }

        private Task<bool> LoadGeneralInfo()
        {
            // The work runs on a thread-pool task. Any exception is caught and turned into false,
            // so the awaiting caller gets a result instead of a faulted task.
            var task = Task.Factory.StartNew<bool>(() =>
            {
                try
                {
                    List<object> DbList = new List<object>();
                    DbList.Add(loadParams.deviceID);

                    bool result = telbeZo.Models.Fleet.DevicesD4.Edit.DbDeviceEdit.LoadDevice(
                        DeviceDatabaseSource,
                        DbList);

                    // The copy step's own true/false return value is not used.
                    LoadGeneralInfo(DeviceDatabaseSource);

                    return result;
                }
                catch
                { return false; }
            });

            return task;
        }

        private bool LoadGeneralInfo(DataTable Source)
        {
            // All three tables are cleared first, so a device with no row or no vehicle keeps
            // nothing from an earlier load.
            DeviceInfoSource.Clear();
            VehicleDatabaseSource.Clear();
            VehicleDriversDatabaseSource.Clear();

            if (Source.Rows.Count == 0)
                return false;

            DataRow newLine = DeviceInfoSource.NewRow();
            DataRow sourceLine = Source.Rows[0];

            newLine["serial_number"] = sourceLine["serial_number"];
            newLine["device_status"] = sourceLine["device_status"];
            newLine["description"] = sourceLine["description"];
            newLine["location_id"] = sourceLine["location_id"];
            newLine["location_name"] = sourceLine["location_name"];
            newLine["vehicle_name"] = sourceLine["vehicle_name"];
            newLine["last_connection"] = sourceLine["last_connection"];
            newLine["total_days"] = sourceLine["total_days"];

            // The text form is set only when total_days has a value. For example, 12 becomes "12
            // days".
            if (!DataRowExt.IsNullOrDbNull(newLine, "total_days"))
                newLine["total_days_str"] = DataRowExt.GetValue<int>(newLine, "total_days").ToString() + " days";

            newLine["history_log"] = sourceLine["history_log"];
            newLine["history_date"] = sourceLine["history_date"];

            DeviceInfoSource.Rows.Add(newLine);

            // A null or unreadable vehicle_id becomes 0, which BuildVehicleReport treats as having
            // no vehicle.
            int vehicleID = Conversion.ToInteger(sourceLine["vehicle_id"], 0);

            // newLine is already in Device_Info, so the vehicle fields are written into the
            // visible row.
            BuildVehicleReport(vehicleID, newLine);

            return true;
        }

        private void BuildVehicleReport(int vehicleID, DataRow DeviceInfoLine)
        {
            if (vehicleID == 0)
                return;

            List<DataTable> TableList = new List<DataTable>();
            TableList.Add(this.VehicleDatabaseSource);
            TableList.Add(this.VehicleDriversDatabaseSource);

            List<object> DbList = new List<object>();
            DbList.Add(vehicleID);
            // The success flag is ignored. What matters is whether VehicleDatabaseSource received
            // a row. The drivers table is filled but not read here.
            bool result = DbVehicleEdit.LoadVehicle(TableList, DbList);

            if (VehicleDatabaseSource.Rows.Count == 0)
                return;

            DataRow vehicleRow = VehicleDatabaseSource.Rows[0];
            DeviceInfoLine["vehicle_location"] = vehicleRow["location_name"];
            DeviceInfoLine["vehicle_department"] = vehicleRow["department_name"];
            DeviceInfoLine["vehicle_make"] = vehicleRow["vehicle_make"];
            DeviceInfoLine["vehicle_model"] = vehicleRow["vehicle_model"];
            DeviceInfoLine["vehicle_type"] = vehicleRow["vehicle_type"];
        }
    }
}
