/*
 * Holds the dashboard's load options: zeroed vehicle totals and a search type that starts at All.
 */
namespace telbeZo.Models.Fleet.Vehicles.Dashboard {
	class LoadParams {
		public TotalArgs totalVehicles { get; private set; }
		public SearchType searchType { get; set; }

		public LoadParams() {
			totalVehicles = new TotalArgs();
			searchType = SearchType.All;
		}
	}
}
