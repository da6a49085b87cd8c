namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the FleetVehiclesAssignation screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class FleetVehiclesAssignation : global::System.Data.DataSet {
        public FleetVehiclesAssignation() {
            this.DataSetName = "FleetVehiclesAssignation";
            this.Tables.Add("Vehicle");
            this.Tables.Add("Devices_X1");
            this.Tables.Add("Devices_D4");
        }
    }
}
