/*
 * Models the assignment of one X1 device and one D4 device to a vehicle, using a dataset with a
 * Vehicle table and two device tables. LoadingData fills all three tables in one query, adds a "No
 * device" row to each device list and raises the refresh events with filtered views. Checking a
 * device row fires a ColumnChanged handler that unchecks the other selectable rows, re-runs the
 * last search and copies the chosen device into the vehicle row's new-id columns. The
 * ValidateDeviceStatus methods and GetResult then read the vehicle row and the checked rows to
 * report the change.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;

namespace telbeZo.Models.Fleet.Vehicles.Assignation {
	public class AssignationModel : BaseModel {
		/// <summary>
		/// Write-only, and only vehicleID is kept; set it before loading so the query receives it.
		/// </summary>
		internal LoadParams loadParams { set { vehicleID = value.vehicleID; } }

		/// <summary>
		/// Null is sent to the query as DBNull.Value.
		/// </summary>
		private int? vehicleID = null;
		/// <summary>
		/// The last search text for each list, kept so the ColumnChanged handlers can refresh with
		/// the same filter.
		/// </summary>
		private string serialNumberX1 = string.Empty;
		private string serialNumberD4 = string.Empty;

		#region Public events
		internal event EventHandler<DeviceView> OnRefreshListX1;
		internal event EventHandler<DeviceView> OnRefreshListD4;
		internal event EventHandler<VehicleAssignationResult> OnAssignationResult;

		#endregion Public events

		#region Table selectors
		internal DataTable VehicleSource { get { return DataSource.Tables["Vehicle"]; } }
		private DataTable X1Source { get { return DataSource.Tables["Devices_X1"]; } }
		private DataTable D4Source { get { return DataSource.Tables["Devices_D4"]; } }

		#endregion Table selectors

		public AssignationModel() {
			DataSource = new FleetVehiclesAssignation();

			// The handlers see every column change on the device rows, including the ones this
			// class makes itself.
			X1Source.ColumnChanged += (object sender, DataColumnChangeEventArgs e) => {
				X1SourceColumnChanged(e.Column.ColumnName, e.Row, e.ProposedValue);
			};
			D4Source.ColumnChanged += (object sender, DataColumnChangeEventArgs e) => {
				D4SourceColumnChanged(e.Column.ColumnName, e.Row, e.ProposedValue);
			};
		}

		/// <summary>
		/// Parameters go to the query in this order: user id, then the vehicle id or DBNull.
		/// </summary>
		protected override bool LoadingData(object param = null) {
			List<DataTable> tableList = new List<DataTable>();
			tableList.Add(VehicleSource);
			tableList.Add(X1Source);
			tableList.Add(D4Source);

			List<object> dbList = new List<object>();
			dbList.Add(MainSettings.UserID);
			if (vehicleID != null) {
				dbList.Add(vehicleID);
			} else {
				dbList.Add(DBNull.Value);
			}

			DbAssignation.LoadAssignedDevices(tableList, dbList);

			// ParseX1 runs before the default lines are inserted, so the "No device" rows, which
			// have no device_type, are never formatted.
			ParseX1();
			AddDefaultLineX1();
			AddDefaultLineD4();

			SearchDevicesX1(string.Empty, false);
			SearchDevicesD4(string.Empty, false);

			return true;
		}

		internal void SearchDevicesX1(string serialNumber, bool showAssigned) {
			// A device_id of 0 marks the "No device" row, which the X1 list always shows. Other
			// rows pass when assigned rows are requested or selection_possible is true, and then
			// only if the serial starts with the search text, ignoring case; "ab" keeps "AB123"
			// but not "XAB1".
			DataView view = X1Source.AsEnumerable().Where(dataRow => {
				int? deviceID = dataRow.GetValue<int>("device_id");
				if (deviceID != 0) {
					int? assignedID = dataRow.GetValue<int>("device_id");
					if (assignedID != 0) {
						if (showAssigned || (!showAssigned && dataRow.GetValue<bool>("selection_possible").Value)) {
							return (serialNumber == string.Empty) || (serialNumber != string.Empty && dataRow.GetText("serial_number").StartsWith(serialNumber, true, System.Globalization.CultureInfo.CurrentCulture));
						}
					}
					return false;
				}
				return true;
			}).AsDataView();

			serialNumberX1 = serialNumber;
			showAssignedX1 = showAssigned;
			OnRefreshListX1?.Invoke(this, new DeviceView(view));
		}

		internal void SearchDevicesD4(string serialNumber, bool showAssigned) {
			// The "No device" row has no exemption here: "no" keeps it, but "AB" hides it.
			DataView view = D4Source.AsEnumerable().Where(dataRow => {
				return (showAssigned || (!showAssigned && dataRow.GetValue<bool>("selection_possible").Value)) && (serialNumber == string.Empty || (serialNumber != string.Empty && dataRow.GetText("serial_number").StartsWith(serialNumber, true, System.Globalization.CultureInfo.CurrentCulture)));
			}).AsDataView();

			serialNumberD4 = serialNumber;
			showAssignedD4 = showAssigned;
			OnRefreshListD4?.Invoke(this, new DeviceView(view));
		}

		/// <summary>
		/// Returns false only when the vehicle has a current X1 device, an X1 row is checked and
		/// x1_current_status is 0. With no vehicle row, no current device or no checked row it
		/// returns true. The D4 check below applies the same rule.
		/// </summary>
		internal bool ValidateDeviceStatusX1() {
			if (VehicleSource.Rows.Count == 0) {
				return true;
			}
			DataRow vehicleRow = VehicleSource.Rows[0];

			int? currentID = vehicleRow.GetValue<int>("x1_current_id", 0);
			if (currentID == 0) {
				return true;
			}
			if (X1Source.AsEnumerable().Count(dataRow => dataRow.GetValue<bool>("selection").Value) == 0) {
				return true;
			}
			int? currentStatus = vehicleRow.GetValue<int>("x1_current_status", 0);
			return currentStatus != 0;
		}

		internal bool ValidateDeviceStatusD4() {
			if (VehicleSource.Rows.Count == 0) {
				return true;
			}
			DataRow vehicleRow = VehicleSource.Rows[0];

			int? currentID = vehicleRow.GetValue<int>("d4_current_id", 0);
			if (currentID == 0) {
				return true;
			}
			if (D4Source.AsEnumerable().Count(dataRow => dataRow.GetValue<bool>("selection").Value) == 0) {
				return true;
			}
			int? currentStatus = vehicleRow.GetValue<int>("d4_current_status", 0);
			return currentStatus != 0;
		}

		/// <summary>
		/// Any checked row counts as a change, including "No device", which leaves the new id at 0.
		/// With no vehicle row, the result keeps its defaults.
		/// </summary>
		internal void GetResult() {
			VehicleAssignationResult result = new VehicleAssignationResult();

			if (VehicleSource.Rows.Count > 0) {
				DataRow vehicleRow = VehicleSource.Rows[0];

				if (X1Source.AsEnumerable().Count(dataRow => dataRow.GetValue<bool>("selection").Value) != 0) {
					result.X1_Changed = true;
					result.X1_ID = vehicleRow.GetValue<int>("x1_new_id", 0).Value;
					result.X1_Type = vehicleRow.GetValue<int>("x1_new_type", 0).Value;

					result.X1_ID_Previous = vehicleRow.GetValue<int>("x1_current_id", 0).Value;
					result.X1_Previous_Status = vehicleRow.GetValue<int>("x1_current_status", 0).Value;
				}

				if (D4Source.AsEnumerable().Count(dataRow => dataRow.GetValue<bool>("selection").Value) != 0) {
					result.D4_Changed = true;
					result.D4_ID = vehicleRow.GetValue<int>("d4_new_id", 0).Value;

					result.D4_ID_Previous = vehicleRow.GetValue<int>("d4_current_id", 0).Value;
					result.D4_Previous_Status = vehicleRow.GetValue<int>("d4_current_status", 0).Value;
				}
			}
			OnAssignationResult?.Invoke(this, result);
		}

		#region Private methods
		private bool showAssignedX1 = false;
		private bool showAssignedD4 = false;

		/// <summary>
		/// This counter is shared by both handlers. Unchecking the other rows raises ColumnChanged
		/// again, and a count above zero makes those nested calls return at once.
		/// </summary>
		private int columnChanging = 0;

		private void X1SourceColumnChanged(string columnName, DataRow selectedRow, object newValue) {
			if (columnChanging > 0) {
				return;
			}

			if (columnName == "selection") {
				columnChanging++;

				// Unchecks every other selectable row, so at most one selectable row stays
				// checked.
				X1Source.AsEnumerable().Where(dataRow => (!dataRow.Equals(selectedRow) && dataRow.GetValue<bool>("selection_possible").Value)).ToList().ForEach(dataRow => dataRow["selection"] = false);
				SearchDevicesX1(serialNumberX1, showAssignedX1);

				if (VehicleSource.Rows.Count > 0) {
					DataRow vehicleRow = VehicleSource.Rows[0];
					// Checking a real device copies its id, serial and type into the vehicle row.
					// Unchecking, or checking "No device", resets them to 0 and empty.
					if (Conversion.ToBool(newValue)) {
						int? deviceID = selectedRow.GetValue<int>("device_id");
						if (deviceID != 0) {
							vehicleRow["x1_new_id"] = selectedRow["device_id"];
							vehicleRow["x1_new_serial"] = selectedRow["serial_number"];
							vehicleRow["x1_new_type"] = selectedRow["device_type"];
						} else {
							vehicleRow["x1_new_id"] = 0;
							vehicleRow["x1_new_serial"] = string.Empty;
							vehicleRow["x1_new_type"] = 0;
						}
					} else {
						vehicleRow["x1_new_id"] = 0;
						vehicleRow["x1_new_serial"] = string.Empty;
						vehicleRow["x1_new_type"] = 0;
					}
				}
				columnChanging--;
			}
		}

		private void D4SourceColumnChanged(string columnName, DataRow selectedRow, object newValue) {
			if (columnChanging > 0) {
				return;
			}

			if (columnName == "selection") {
				columnChanging++;

				D4Source.AsEnumerable().Where(dataRow => (!dataRow.Equals(selectedRow) && dataRow.GetValue<bool>("selection_possible").Value)).ToList().ForEach(dataRow => dataRow["selection"] = false);
				SearchDevicesD4(serialNumberD4, showAssignedD4);

				if (VehicleSource.Rows.Count > 0) {
					DataRow vehicleRow = VehicleSource.Rows[0];
					// This copies from the edited row's device_id alone; "No device" resets
					// d4_new_* to 0 and empty.
					int? deviceID = selectedRow.GetValue<int>("device_id");
					if (deviceID != 0) {
						vehicleRow["d4_new_id"] = selectedRow["device_id"];
						vehicleRow["d4_new_serial"] = selectedRow["serial_number"];
					} else {
						vehicleRow["d4_new_id"] = 0;
						vehicleRow["d4_new_serial"] = string.Empty;
					}
				}
				columnChanging--;
			}
		}

		/// <summary>
		/// For types that IsX1Device accepts, the GSM label is "N/A"; other types read "Enabled" or
		/// "Disabled" from gsm_enabled.
		/// </summary>
		private void ParseX1() {
			foreach (DataRow dataRow in X1Source.Rows) {
				dataRow["device_type_str"] = CommonStrings.GetX1DeviceTypeName(dataRow["device_type"]);
				if (CommonStrings.IsX1Device(dataRow["device_type"])) {
					dataRow["gsm_enabled_str"] = "N/A";
				} else {
					dataRow["gsm_enabled_str"] = (dataRow.GetValue<bool>("gsm_enabled").Value ? "Enabled" : "Disabled");
				}
			}
		}

		/// <summary>
		/// Inserted at index 0, so the device_id 0 row lists first.
		/// </summary>
		private void AddDefaultLineX1() {
			DataRow dataRow = X1Source.NewRow();
			dataRow["selection"] = false;
			dataRow["device_id"] = 0;
			dataRow["serial_number"] = "No device";
			dataRow["selection_possible"] = true;
			X1Source.Rows.InsertAt(dataRow, 0);
		}

		private void AddDefaultLineD4() {
			DataRow dataRow = D4Source.NewRow();
			dataRow["selection"] = false;
			dataRow["device_id"] = 0;
			dataRow["serial_number"] = "No device";
			dataRow["selection_possible"] = true;
			D4Source.Rows.InsertAt(dataRow, 0);
		}

		#endregion Private methods
	}
}
