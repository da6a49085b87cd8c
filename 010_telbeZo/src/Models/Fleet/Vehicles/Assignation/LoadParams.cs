/*
 * Holds a vehicle id and a default device selection; the assignation model reads only the id.
 */
namespace telbeZo.Models.Fleet.Vehicles.Assignation {
	class LoadParams {
		public int? vehicleID { get; private set; }
		public DeviceType defaultSelection { get; private set; }

		public LoadParams(int? vehicleID, DeviceType defaultSelection) {
			this.vehicleID = vehicleID;
			this.defaultSelection = defaultSelection;
		}
	}
}
