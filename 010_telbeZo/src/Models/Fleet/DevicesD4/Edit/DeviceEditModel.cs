/*
 * Edits one D4 device. It loads the device by id, resets the assignment columns, applies results
 * from the assignation dialog, and saves through the update procedure. The save sends the row's
 * last_update bytes, and result codes -1 and -2 become Modified and Deleted. Every public step
 * first checks DeviceLine and does nothing when the device table is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using telbeZo.DataSets;
using quaviVia.Settings;
using telbeZo.Models.Fleet.Devices.Assignation;

namespace telbeZo.Models.Fleet.DevicesD4.Edit
{
    public class DeviceEditModel : BaseModel
    {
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

        internal DataTable DeviceEditSource
        {
            get { return DataSource.Tables["Device_Edit"]; }
        }

        /// <summary>
        /// Only the first row is edited. This is null when the load returned no rows.
        /// </summary>
        private DataRow DeviceLine
        {
            get { return DeviceEditSource.Rows.Count == 0 ? null : DeviceEditSource.Rows[0]; }
        }

        public DeviceEditModel()
        {
            DataSource = new FleetDevicesD4();
        }

        protected override bool LoadingData(object param = null)
        {
            List<object> DbList = new List<object>();
            DbList.Add(loadParams.deviceID);
            bool result = DbDeviceEdit.LoadDevice(DeviceEditSource, DbList);

            if (DeviceLine != null)
            {
                // Reset so that, without an assignment result, a save reports no vehicle change.
                DeviceLine["vehicle_id_changed"] = false;
                DeviceLine["device_status"] = DBNull.Value;
            }

            return result;
        }

        internal void ChangeDeviceAssignation(DeviceAssignationResult result)
        {
            if (DeviceLine == null)
                return;

            // vehicle_id and device_status are overwritten only when the dialog reports a change.
            // AcceptChanges then returns the row to the Unchanged state.
            DeviceLine["vehicle_id_changed"] = result.vehicleChanged;
            if (result.vehicleChanged)
            {
                DeviceLine["vehicle_id"] = result.vehicleID;
                DeviceLine["device_status"] = result.deviceStatus;
            }
            DeviceLine.AcceptChanges();
        }

        internal UserPermisionType PermsDeviceEdit()
        {
            // Without a loaded row the user gets NoAccess. Otherwise permission depends on the
            // device's location.
            if (DeviceLine == null)
                return UserPermisionType.NoAccess;

            int locationID = DataRowExt.GetValue<int>(DeviceLine, "location_id").Value;
            return MainSettings.GetUserPermission(SoftwareModules.FleetManager, locationID);
        }

        internal bool SaveDevice(out UpdateStatus updateStatus)
        {
            updateStatus = UpdateStatus.UpdateOk;

            // With no row, nothing is sent and the call reports success with UpdateOk.
            if (DeviceLine == null)
                return true;

            List<object> DbList = new List<object>();
            
            // Parameter order: user, device, description, changed flag, vehicle, status, then
            // last_update. A vehicle or status of 0 is sent as DBNull, so an unassigned device
            // sends a null vehicle.
            DbList.Add(MainSettings.UserID);
            DbList.Add(loadParams.deviceID);
            DbList.Add(DataRowExt.GetText(DeviceLine, "description"));
            DbList.Add(DataRowExt.GetValue<bool>(DeviceLine, "vehicle_id_changed"));
            if (DataRowExt.GetValue<int>(DeviceLine, "vehicle_id").Value != 0)
                DbList.Add(DataRowExt.GetValue<int>(DeviceLine, "vehicle_id").Value);
            else
                DbList.Add(DBNull.Value);

            if (DataRowExt.GetValue<int>(DeviceLine, "device_status").Value != 0)
                DbList.Add(DataRowExt.GetValue<int>(DeviceLine, "device_status").Value);
            else
                DbList.Add(DBNull.Value);

            DbList.Add((byte[])(DeviceLine["last_update"]));

            // Stays 1 when the update fails before a code is read. Any code other than -1 or -2
            // keeps UpdateOk, including when the call returns false.
            int updateMessage = 1;
            bool result = DbDeviceEdit.UpdateDevice(DbList, ref updateMessage);

            if (result)
            {
                if (updateMessage == -1)
                    updateStatus = UpdateStatus.Modified;
                else if (updateMessage == -2)
                    updateStatus = UpdateStatus.Deleted;
            }

            return result;
        }
    }
}
