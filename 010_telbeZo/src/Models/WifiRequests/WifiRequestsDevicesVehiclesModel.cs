/*
 * Loads the current user's device and vehicle rows into a dataset table and lets one selection be
 * confirmed. The constructor hooks column changes so that checking "selected" on one row clears it
 * on the other selectable rows. ApplySelection then raises SelectionApplied with the ids of the
 * first selected row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using quaviVia.Settings;

namespace telbeZo.Models.WifiRequests
{
	public class WifiRequestsDevicesVehiclesModel : BaseModel
	{
		#region [ Events ]

		internal event EventHandler<DevicesVehiclesArgs> SelectionApplied;

		#endregion

		#region [ Properties ]

		internal DataTable DevicesVehiclesSource
		{
			get { return DataSource.Tables["AssignDevicesVehicles"]; }
		}

		#endregion

		#region [ Internal Methods ]

		public WifiRequestsDevicesVehiclesModel()
		{
			DataSource = new DataSets.WifiRequests();
			// Every column edit on any row comes through here, including the handler's own writes
			// to other rows.
			DevicesVehiclesSource.ColumnChanged += delegate(object sender, DataColumnChangeEventArgs e)
			                          	{
											DevicesVehiclesSourceColumnChanged(e.Column.ColumnName, e.Row, e.ProposedValue);
			                          	};
		}

		internal void LoadData()
		{
			var parameters = new List<object> {MainSettings.UserID};
			DbWifiRequests.LoadWifiRequestsDevicesVehicles(DevicesVehiclesSource, parameters);
		}

		#endregion

		#region [ Private Methods ]

		/// <summary>
		/// Returns false with a message when no row is selected. Otherwise it raises the event, if
		/// anyone listens, using only the first selected row.
		/// </summary>
		internal bool ApplySelection(out string error)
		{
			error = string.Empty;
			var vehicle = (from Line in DevicesVehiclesSource.AsEnumerable()
			               where Line.GetValue<bool>("selected").Value
			               select Line).ToList();
			if (vehicle.Count == 0)
			{
				error = "Please select a vehicle from the list !";
				return false;
			}
			if (SelectionApplied != null)
				SelectionApplied(this, new DevicesVehiclesArgs(vehicle[0]["vehicle_id"], vehicle[0]["device_id"]));
			return true;
		}
		
		#region [ Events Methods ]

		/// <summary>
		/// This stays above zero while the handler clears other rows, so those writes return early
		/// instead of starting another pass.
		/// </summary>
		private int columnChanging;
		
		private void DevicesVehiclesSourceColumnChanged(string columnName, DataRow selectedRow, object newValue)
		{
			if (columnChanging > 0) return;
			if (columnName == "selected")
			{
				columnChanging++;
				// Rows whose can_select is false keep their value. This runs even when the new
				// value is false.
				DevicesVehiclesSource.AsEnumerable().Where(dataRow => !dataRow.Equals(selectedRow) && dataRow.GetValue<bool>("can_select").Value).ToList().ForEach(dataRow => { dataRow["selected"] = false; });
				columnChanging--;
			}
		}

		#endregion

		#endregion
	}
}
