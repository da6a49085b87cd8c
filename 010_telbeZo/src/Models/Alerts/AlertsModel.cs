/*
 * Backs the alerts screen for devices that have no vehicle. It fills the DevicesUnassigned table
 * of its typed data set for the current user and reports a bare count to dashboard listeners. It
 * also runs two row actions: assigning a vehicle through a dialog, or changing the device's
 * status. Each action shows the wait form and calls the database; on success it reloads the table
 * and shows the wait form again with a confirmation message.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Models.Fleet.Devices.Assignation;
using telbeZo.Modules.Fleet.Assignation;
using System;

namespace telbeZo.Models.Alerts
{
    public class AlertsModel : BaseModel
    {
        /// <summary>
        /// Raised from inside the task started by LoadInDashboard, so handlers run on whatever
        /// thread that task runs on.
        /// </summary>
        internal event EventHandler<TotalArgs> OnGetTotals;

        /// <summary>
        /// Reached through BaseModel.LoadDataAsync, which turns any exception thrown here into
        /// false; the current user ID is the only stored procedure parameter.
        /// </summary>
        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            List<object> DbList = new List<object>();
            DbList.Add(MainSettings.UserID);

            return await DbAlerts.LoadDevicesUnassigned(DevicesUnassignedSource, DbList);
        }

        internal Task LoadInDashboard()
        {
            return Task.Factory.StartNew(() =>
            {
                // The count query runs synchronously inside the task; DbAlerts reports a null
                // scalar as 0.
                int count = DbAlerts.LoadDevicesUnassignedTotals(new List<object> { MainSettings.UserID });

                if (OnGetTotals != null)
                {
                    OnGetTotals(this, new TotalArgs(count));
                }
            });
        }

        internal void AssignVehicle(DataRow DeviceLine)
        {
            // A device_id of 0 means there is nothing to assign, so the method returns before any
            // dialog is created.
            int deviceID = DeviceLine.GetValue<int>("device_id").Value;

            if (deviceID == 0)
            {
                return;
            }


            UCDeviceVehicles ucVehicles = new UCDeviceVehicles();
            ucVehicles.loadParams = new LoadParams(deviceID, DeviceType.X1);
            // Results where the vehicle did not change or has ID 0 are ignored; otherwise the
            // parameter list is positional (device, vehicle, status, type name) and its order must
            // match CC_Assign_Vehicle_By_Device.
            ucVehicles.OnAssignationResult += (s, result) =>
            {
                if (result.vehicleChanged && result.vehicleID != 0)
                {
                    List<object> DbList = new List<object>();
                    DbList.Add(deviceID);
                    DbList.Add(result.vehicleID);
                    DbList.Add(result.deviceStatus);
                    DbList.Add(DeviceType.X1.ToString());

                    // The wait form is closed right here on failure, or by ReloadData after the
                    // reload on success.
                    WaitManager.ShowForm();

                    if (!DbAlerts.AssignVehicle(DbList))
                    {
                        WaitManager.CloseForm();
                        return;
                    }

                    ReloadData("The device has been assigned !");
                }
            };
            
            ucVehicles.OnTransitionCompleted();
            ucVehicles.ShowDialog();
        }

        internal void MarkDeviceUnused(DataRow DeviceLine)
        {
            int deviceID = DeviceLine.GetValue<int>("device_id").Value;

            if (deviceID == 0)
            {
                return;
            }

            // Parameters are positional: user ID, then device ID, then the status value 2 passed
            // to CC_Device_Change_Status.
            List<object> DbList = new List<object>();
            DbList.Add(MainSettings.UserID);
            DbList.Add(deviceID);
            DbList.Add(2);

            WaitManager.ShowForm();

            if (!DbAlerts.MarkDeviceUnused(DbList))
            {
                WaitManager.CloseForm();
                return;
            }

            ReloadData("The device has been saved !");
        }

        internal void LaunchExportPrint()
        {
            OpenSubModule(MainModule.AlertsPrint, this);
        }

        internal bool PermsDevicesUnassign(DataRow DeviceLine)
        {
            // Permission is looked up per row, for the fleet manager module at the row's
            // location_id.
            UserPermisionType permTramsit = MainSettings.GetUserPermission(SoftwareModules.FleetManager, DeviceLine.GetValue<int>("location_id").Value);

            // Both NoAccess and Read are rejected, so only a higher level allows changing the row.
            return (permTramsit != UserPermisionType.NoAccess && permTramsit != UserPermisionType.Read);
        }

        /// <summary>
        /// Closes the wait form the caller opened and reopens it with the message, whether or not
        /// the reload succeeded; the load result is returned to the caller.
        /// </summary>
        async Task<bool> ReloadData(string messageAfterReload)
        {
            bool result = await LoadDataAsync();

            WaitManager.CloseForm();

            WaitManager.ShowForm(messageAfterReload);

            return result;
        }

        internal DataTable DevicesUnassignedSource
        {
            get { return DataSource.Tables["DevicesUnassigned"]; }
        }

        public AlertsModel()
        {
            // The typed Alerts data set supplies the DevicesUnassigned table that LoadingDataAsync
            // fills.
            DataSource = new telbeZo.DataSets.Alerts();
        }
    }
}
