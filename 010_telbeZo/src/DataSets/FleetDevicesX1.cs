namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the FleetDevicesX1 screens by name; their columns come from the procedures that fill them.
    /// </summary>
    public class FleetDevicesX1 : global::System.Data.DataSet {
        public FleetDevicesX1() {
            this.DataSetName = "FleetDevicesX1";
            this.Tables.Add("Devices");
            this.Tables.Add("Device_Info");
            this.Tables.Add("Device_Info_Events_Settings");
            this.Tables.Add("Device_Edit");
        }
    }
}
