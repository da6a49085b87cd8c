/*
 * Lets the user pick one vehicle for a device. LoadingData fills the device row and the vehicle
 * list from one database call, derives g-force percent and sensitivity per vehicle, puts a "No
 * vehicle" row first and publishes a filtered view through OnRefreshVehicleList. Ticking
 * "selection" on a row clears the other selectable rows, refreshes the view and copies the picked
 * vehicle into the device row's new-vehicle columns. GetResult reads those columns back and raises
 * OnAssignationResult. loadParams must be set before loading, because LoadingData reads it.
 */
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace telbeZo.Models.Fleet.Devices.Assignation
{
    public class AssignationModel : BaseModel
    {
        internal event EventHandler<VehicleView> OnRefreshVehicleList;
        internal event EventHandler<DeviceAssignationResult> OnAssignationResult;

        /// <summary>
        /// Re-entry counter. Clearing the other rows' "selection" raises ColumnChanged again, and
        /// the handler returns at once while this is above zero.
        /// </summary>
        private int columnChanging;
        private bool showAssigned;

        internal DataTable DeviceSource
        {
            get { return DataSource.Tables["Device"]; }
        }

        internal DataTable VehiclesSource
        {
            get { return DataSource.Tables["Vehicles"]; }
        }

        internal LoadParams loadParams { get; set; }

        /// <summary>
        /// Holds the last search text. Together with showAssigned, it lets a refresh after a
        /// selection change keep the current filter.
        /// </summary>
        private string vehicleName = string.Empty;

        public AssignationModel()
        {
            DataSource = new DeviceAssignation();
            // This subscription is made once, after DataSource exists. ColumnChanged fires after
            // the value is stored, so ProposedValue is the new value.
            VehiclesSource.ColumnChanged += (sender, e) => { VehiclesSourceColumnChanged(e.Column.ColumnName, e.Row, e.ProposedValue); };
        }

        protected override bool LoadingData(object param = null)
        {
            List<DataTable> TableList = new List<DataTable>();
            TableList.Add(this.DeviceSource);
            TableList.Add(this.VehiclesSource);

            List<object> DbList = new List<object>();
            // These are positional procedure parameters: user id, device id, then device type as
            // an int.
            DbList.Add(MainSettings.UserID);
            DbList.Add(loadParams.deviceID);
            DbList.Add((int)loadParams.deviceType);

            DbAssignation.LoadAssignedDevices(TableList, DbList);
            // Runs before the default row is added, so the "No vehicle" row never goes through the
            // g-force calculation.
            ParseVehicles();
            AddDefaultLineVehicleList();
            // The first view uses no name filter and hides vehicles whose selection_possible is
            // false.
            SearchVehicles(string.Empty, false);

            return true;
        }

        internal void SearchVehicles(string _vehicleName, bool _showAssigned)
        {
            vehicleName = _vehicleName;
            showAssigned = _showAssigned;

            // A row with vehicle_id 0 (the "No vehicle" row) always passes. Any other row passes
            // only when showAssigned is set or selection_possible is true, and when vehicle_name
            // starts with vehicleName, ignoring case under the current culture. For example, "tr"
            // keeps "Truck 7" but drops "Van TR".
            Func<DataRow, bool> dataFilter =
                dataRow =>
                (DataRowExt.GetValue<int>(dataRow, "vehicle_id") == 0 ||
                    (DataRowExt.GetValue<int>(dataRow, "vehicle_id") != 0 &&
                    (showAssigned ||
                    (!showAssigned && DataRowExt.GetValue<bool>(dataRow, "selection_possible").Value)) &&
                    (vehicleName == string.Empty ||
                        (vehicleName != string.Empty && (DataRowExt.GetText(dataRow, "vehicle_name")).StartsWith(vehicleName, true, System.Globalization.CultureInfo.CurrentCulture)))));

            EnumerableRowCollection<DataRow> linqVehiclesView = VehiclesSource.AsEnumerable().Where(dataFilter);
            DataView viewVehicles = linqVehiclesView.AsDataView();

            if (OnRefreshVehicleList != null)
                OnRefreshVehicleList(this, new VehicleView(viewVehicles));
        }

        internal void GetResult()
        {
            DeviceAssignationResult result = new DeviceAssignationResult();

            if (DeviceSource.Rows.Count > 0)
            {
                DataRow newRow = DeviceSource.Rows[0];

                // Picking the "No vehicle" row also counts. That case gives vehicleChanged true
                // with vehicleID 0. With no ticked row, the result keeps its defaults.
                int selectedCount = VehiclesSource.AsEnumerable().Count(dataRow => DataRowExt.GetValue<bool>(dataRow, "selection").Value);
                if (selectedCount > 0)
                {
                    result.vehicleChanged = true;
                    result.vehicleID = DataRowExt.GetValue<int>(newRow, "vehicle_id_new").Value;
                    result.deviceStatus = DataRowExt.GetValue<int>(newRow, "device_status").Value;
                }
            }

            // Raised even when there is no device row, in which case handlers get the default
            // result.
            if (OnAssignationResult != null)
                OnAssignationResult(this, result);
        }

        private void VehiclesSourceColumnChanged(string columnName, DataRow selectedRow, object newValue)
        {
            if (columnChanging > 0)
                return;

            if (columnName == "selection")
            {
                columnChanging++;

                // Only rows with selection_possible true are cleared, so the ticked row ends up as
                // the sole selected row among selectable ones.
                VehiclesSource.AsEnumerable()
                    .Where(dataRow => (!dataRow.Equals(selectedRow)) && DataRowExt.GetValue<bool>(dataRow, "selection_possible").Value)
                    .ToList()
                    .ForEach(dataRow => dataRow["selection"] = false);

                // Rebuilds the view with the stored filter so the cleared ticks show.
                SearchVehicles(vehicleName, showAssigned);

                if (DeviceSource.Rows.Count > 0)
                {
                    DataRow deviceLine = DeviceSource.Rows[0];

                    // Ticking a real vehicle copies its id and name. Ticking the "No vehicle" row,
                    // or unticking any row, sets id 0 and an empty name.
                    if (Conversion.ToBool(newValue))
                    {
                        if (DataRowExt.GetValue<int>(selectedRow, "vehicle_id") != 0)
                        {
                            deviceLine["vehicle_id_new"] = selectedRow["vehicle_id"];
                            deviceLine["vehicle_name_new"] = selectedRow["vehicle_name"];
                        }
                        else
                        {
                            deviceLine["vehicle_id_new"] = 0;
                            deviceLine["vehicle_name_new"] = string.Empty;
                        }
                    }
                    else
                    {
                        deviceLine["vehicle_id_new"] = 0;
                        deviceLine["vehicle_name_new"] = string.Empty;
                    }
                }

                columnChanging--;
            }
        }

        private void ParseVehicles()
        {
            foreach (DataRow dataRow in VehiclesSource.Rows)
            {
                // The percent comes from the six raw threshold columns. Sensitivity is computed
                // next from the percent just written, so this must run first.
                dataRow["gforce_threshold_percent"] = CommonGforceThreshold.GetPercent(
                    dataRow["gforce_threshold_min_x"],
                    dataRow["gforce_threshold_max_x"],
                    dataRow["gforce_threshold_min_y"],
                    dataRow["gforce_threshold_max_y"],
                    dataRow["gforce_threshold_x"],
                    dataRow["gforce_threshold_y"]);

                dataRow["gforce_threshold_sensitivity"] = CommonGforceThreshold.GetSensitivity(DataRowExt.GetValue<int>(dataRow, "gforce_threshold_percent").Value);
            }
        }

        /// <summary>
        /// The row sits at index 0 with id 0 and is selectable, so it always shows first and stands
        /// for "no vehicle".
        /// </summary>
        private void AddDefaultLineVehicleList()
        {
            DataRow newRow = VehiclesSource.NewRow();
            newRow["selection"] = false;
            newRow["vehicle_id"] = 0;
            newRow["vehicle_name"] = "No vehicle";
            newRow["selection_possible"] = true;
            VehiclesSource.Rows.InsertAt(newRow, 0);
        }
    }
}
