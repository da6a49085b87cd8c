/*
 * Carries an optional vehicle ID and name that only a constructor can set; the parameterless
 * constructor gives a null ID and an empty name.
 */
namespace telbeZo.Models.Fleet.Vehicles.Edit {
    class LoadParams {
        public int? vehicleID {
            get;
            private set;
        }

        public string vehicleName {
            get;
            private set;
        }

        public LoadParams() {
            vehicleID = null;
            vehicleName = string.Empty;
        }

        public LoadParams(int vehicleID, string vehicleName) {
            this.vehicleID = vehicleID;
            this.vehicleName = vehicleName;
        }
    }
}
