using quaviVia.DrivePad.Connection;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.DrivePad.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace telbeZo.Models.DrivePad.DeviceSelection
{
    /// <summary>Device selection form model</summary>
    public class DeviceSelectionModel : DrivePadBaseModel
    {
        #region Events

        /// <summary>
        /// Subscribe to this event to be notified when the device list data has been loaded
        /// </summary>
        internal event EventHandler<DeviceViewArgs> DataLoaded;

        /// <summary>
        /// This event will be called every time the user chooses to show all devices or 
        /// allowed devices
        /// </summary>
        internal event EventHandler<DeviceViewArgs> RefreshSource;

        #endregion

        #region API functions

        /// <summary>
        /// Indicates if locations has been found in last load operation
        /// </summary>
        internal bool foundLocations
        {
            // Counts rows from the last load that have a location; false when nothing was loaded.
            get
            {
                return SelectionSource
                    .AsEnumerable()
                    .Where(Line => !Line.IsNullOrDbNull("location_id"))
                    .Count() > 0;
            }
        }

        /// <summary>
        /// Indicates if departments has been found in last load operation
        /// </summary>
        internal bool foundDepartments
        {
            get
            {
                return SelectionSource
                    .AsEnumerable()
                    .Where(Line => !Line.IsNullOrDbNull("department_id"))
                    .Count() > 0;
            }
        }

        /// <summary>
        /// Dynamic parameter with device selection
        /// Defined in page/subpage construction
        /// </summary>
        private EventHandler<DeviceSelectionArgs> DeviceSelection => Parameter as EventHandler<DeviceSelectionArgs>;

        #endregion

        #region Source

        private DataTable SelectionSource => DataSource.Tables["DeviceSelection"];

        #endregion

        #region Construction

        /// <summary>
        /// Creates the instance of the model
        /// </summary>
        public DeviceSelectionModel()
            : base()
        {
            DataSource = new telbeZo.DataSets.DrivePad();
            // Any cell change goes to SourceColumnChanged, including the changes it makes itself,
            // which the columnChanging guard stops.
            SelectionSource.ColumnChanged += (sender, e)
                => SourceColumnChanged(e.Column.ColumnName, e.Row, e.ProposedValue);
        }

        #endregion

        #region Load data

        protected override bool LoadingData(object param = null)
        {
            List<object> DbList = new List<object>();
            // The order must match the stored procedure's parameters: location first, then the
            // minimum firmware.
            DbList.Add(MainSettings.LocationID);
            DbList.Add(minFirmwareVersion);

            // The load is not awaited, so this returns true at once and DataLoaded is raised later
            // from the continuation thread, whether or not the load succeeded.
            DbDeviceSelection.LoadDeviceSelection(SelectionSource, DbList).ContinueWith((t) => 
            {
                ShowDevices(false, DataLoaded);
            });
            return true;
        }

        #endregion

        #region Private - Control events

        /// <summary>
        /// Fills the grid control with the list of all devices, or with the allowed devices
        /// </summary>
        internal void ShowDevices(bool showAll)
            => ShowDevices(showAll, RefreshSource);

        /// <summary>
        /// Selects the device and sends the selected event to the dashboard
        /// </summary>
        internal bool SelectDevice()
        {
            // take selected device line
            var selection = SelectionSource.AsEnumerable().Where(Line => Line.GetValue<bool>("selected")
                                                                        .Value).ToList();
            // Only the first selected row is used; the single-selection rule below keeps it to one
            // row.
            if (selection.Count == 0)
            {
                WriteError("Error", "Please select a device from the list");
                return false;
            }

            // Is this device assigned to any vehicle ?
            int? vehicleID = selection[0].GetValue<int>("vehicle_id");
            // A vehicle_id of 0 means no vehicle. The user can still connect after confirming, but
            // file import will not be possible.
            if (vehicleID.Value == 0)
            {
                string message = "The selected device is not assigned to a vehicle !" + Environment.NewLine;
                message += "The application will allow you to connect the device, however the import of the files from this device will not be available." + Environment.NewLine;
                message += "Do you want to continue ?";

                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(message, "Info",
                    System.Windows.Forms.MessageBoxButtons.OKCancel,
                    System.Windows.Forms.MessageBoxIcon.Information);
                if (answer != System.Windows.Forms.DialogResult.OK)
                    return false;
            }

            // Send selected device to the dashboard
            DeviceSelectionArgs Res = new DeviceSelectionArgs(
                selection[0].GetText("serial_number"),
                selection[0].GetValue<int>("device_id").Value,
                selection[0].GetValue<int>("vehicle_id").Value,
                selection[0].GetText("vehicle_name"));

            // With no callback parameter, nothing is sent but true is still returned.
            DeviceSelection?.Invoke(this, Res);
            return true;
        }

        /// <summary>
        /// Selects the unknown device
        /// </summary>
        internal bool SelectUnknownDevice()
        {
            var f = new telbeZo.Modules.DrivePad.DeviceSelection.UCDrivePadDeviceUnknown();
            f.ShowDialog();
            // Returns false when the dialog gives no arguments or when no callback is set.
            if (f.deviceSelectionArgs != null && DeviceSelection != null)
            {
                DeviceSelection.Invoke(this, f.deviceSelectionArgs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the device selection status 
        /// </summary>
        internal string GetSelectionStatus(DataRow Line)
        {
            // Must keep the same rules as AllowSelection so the status text matches the filtered
            // list.
            if (Line["device_type"].IsX1Device())
                return "Device not compatible";

            if (Line.GetValue<decimal>("firmware_version").Value < minFirmwareVersion)
                return "Firmware not compatible";

            return "OK";
        }

        #endregion

        #region Private - Refresh control source

        private void ShowDevices(bool showAll, EventHandler<DeviceViewArgs> RefreshSource)
        {
            // A null handler means nobody is listening, so no view is built.
            if (RefreshSource == null)
                return;
            if (showAll)
            {
                RefreshSource(this, new DeviceViewArgs(SelectionSource.DefaultView));
                return;
            }

            // The filtered view is a new view over a copy of the rows, so changes to the table
            // later are not shown in it.
            var filteredDevices = SelectionSource
                .AsEnumerable()
                .Where(Line => AllowSelection(Line));
            var filteredView = filteredDevices.AsDataView();

            RefreshSource(this, new DeviceViewArgs(filteredView));
        }

        #endregion

        #region Private - Source column changed

        /// <summary>
        /// Re-entry guard: setting "selected" on other rows raises ColumnChanged again, and this
        /// stops it from recursing.
        /// </summary>
        int columnChanging = 0;

        /// <summary>
        /// Only a single device can be selected at a time. This function will deselect 
        /// all other line when a line is selected by the user
        /// </summary>
        private void SourceColumnChanged(string columnName, DataRow selectedRow, object newValue)
        {
            if (columnChanging > 0)
                return;
            if(columnName == "selected") 
            {
                columnChanging++;
                // Rows with can_select false keep their value; only selectable rows are cleared.
                // This runs on any change to "selected", including unticking a row.
                SelectionSource.AsEnumerable()
                    .Where(dataRow => !dataRow.Equals(selectedRow) && dataRow.GetValue<bool>("can_select").Value)
                    .ToList()
                    .ForEach(dataRow => dataRow["selected"] = false);
                columnChanging--;
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Return true if the connection is allowed with this device
        /// </summary>
        private bool AllowSelection(DataRow Line)
        {
            if (Line["device_type"].IsX1Device())
                return false;

            if (Line.GetValue<decimal>("firmware_version").Value < minFirmwareVersion)
                return false;

            return true;
        }

        /// <summary>
        /// Firmware below 25.0 is excluded from the list and shown as "Firmware not compatible"; it
        /// is also sent to the selection query.
        /// </summary>
        private const decimal minFirmwareVersion = 25.0m;

        #endregion
    }

    /// <summary>
    /// Contains device selection
    /// </summary>
    internal class DeviceSelectionArgs : EventArgs
    {
        #region Public

        public ConnectionParams connectionParams { get; private set; }

        /// <summary>
        /// Network values are read from DrivePadSettings when the object is built, so the dashboard
        /// settings must be loaded first.
        /// </summary>
        public DeviceSelectionArgs(string deviceSerial, int? deviceID, int? vehicleID, string vehicleName)
        {
            connectionParams = new ConnectionParams(
                deviceSerial,
                DrivePadSettings.ServerIP,
                DrivePadSettings.Mask,
                DrivePadSettings.ListenPort,
                deviceID,
                vehicleID,
                vehicleName);
            connectionParams.SetSession(DrivePadSettings.CameraUser, DrivePadSettings.CameraPassword, DrivePadSettings.CameraPort);
        }

        /// <summary>
        /// Used for a device picked by hand; device and vehicle ids are null and the name is empty.
        /// </summary>
        public DeviceSelectionArgs(string deviceSerial)
        {
            connectionParams = new ConnectionParams(
                deviceSerial,
                DrivePadSettings.ServerIP,
                DrivePadSettings.Mask,
                DrivePadSettings.ListenPort,
                null,
                null,
                string.Empty);
            connectionParams.SetSession(DrivePadSettings.CameraUser, DrivePadSettings.CameraPassword, DrivePadSettings.CameraPort);
        }

        #endregion
    }

    /// <summary>
    /// This class provides the view to be used in the control UI
    /// </summary>
    internal class DeviceViewArgs : EventArgs
    {
        public DataView View { get; private set; }

        public DeviceViewArgs(DataView View)
        {
            this.View = View;
        }
    }
}
