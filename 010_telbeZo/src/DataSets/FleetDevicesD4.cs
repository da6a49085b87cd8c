namespace telbeZo.DataSets {
    /// <summary>
    /// Tables of the FleetDevicesD4 screens by name; their columns come from the procedures that fill them,
    /// and the columns the details model writes itself are declared here.
    /// </summary>
    public class FleetDevicesD4 : global::System.Data.DataSet {
        public FleetDevicesD4() {
            this.DataSetName = "FleetDevicesD4";
            this.Tables.Add("Devices");
            this.Tables.Add("Device_Edit");
            // the details screen: the device as shown, copied from CC_Device_D4_View's row, and its vehicle
            TableColumns.Add(this.Tables.Add("Device_Info"), "serial_number", "device_status", "description", "location_id", "location_name",
                "vehicle_name", "last_connection", "total_days", "total_days_str:string", "history_log", "history_date",
                "vehicle_location", "vehicle_department", "vehicle_make", "vehicle_model", "vehicle_type");
        }
    }
}
