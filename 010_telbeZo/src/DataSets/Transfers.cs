namespace telbeZo.DataSets {
    /// <summary>
    /// The transfer screens' tables; the columns come from the procedures' results when the
    /// tables are filled, and the transfers in progress hold the columns their model writes.
    /// </summary>
    public class Transfers : global::System.Data.DataSet {
        public Transfers() {
            this.DataSetName = "Transfers";
            this.Tables.Add("Entities");
            this.Tables.Add("Devices");
            this.Tables.Add("TransferLogs");
            // the Wi-Fi service's transfers in progress, one line per device, written by the model
            TableColumns.Add(this.Tables.Add("TransferActivities"), "transfer_state:int", "connections:int", "device_id:int", "vehicle_id:int",
                "vehicle_name:string", "serial_number:string", "start_date:DateTime", "end_date:DateTime", "device_type:string", "firmware:decimal",
                "kernel:decimal", "ip_address:string", "files:string", "current_process:int", "all_processes:int", "current_size:decimal",
                "total_size:decimal", "downloaded_files:int", "rate:decimal", "max_rate:decimal", "min_rate:decimal", "avg_rate:decimal",
                "router_name:string", "transfer_log:string");
            this.Tables.Add("RouterReport");
            this.Tables.Add("InternalLogs");
        }
    }
}
