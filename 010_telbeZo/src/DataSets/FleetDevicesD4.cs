namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the FleetDevicesD4 screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class FleetDevicesD4 : global::System.Data.DataSet {
        public FleetDevicesD4() {
            this.DataSetName = "FleetDevicesD4";
            this.Tables.Add("Devices");
            this.Tables.Add("Device_Edit");
            this.Tables.Add("Device_Info");
        }
    }
}
