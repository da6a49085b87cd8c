/*
 * Loads the vehicles dashboard table asynchronously from a fixed view and returns the
 * BaseDb.LoadAsync task.
 */
using System.Data;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace telbeZo.Models.Fleet.Vehicles.Dashboard {
	class DbVehiclesDashboard {
		public static Task<bool> LoadVehicles(DataTable Table, List<object> DbList) {
			return BaseDb.LoadAsync("CC_Vehicles_Dashboard_View", Table, DbList, true);
		}
	}
}
