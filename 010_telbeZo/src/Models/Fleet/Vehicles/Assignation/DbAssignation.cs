/*
 * Loads the assignation tables by passing the caller's tables and parameter values to BaseDb.Load
 * with a fixed view name.
 */
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Fleet.Vehicles.Assignation {
	class DbAssignation {
		public static void LoadAssignedDevices(List<DataTable> TableList, List<object> DbList) {
			BaseDb.Load("CC_Vehicle_Assignation_Devices_View", TableList, DbList, true);
		}
	}
}
