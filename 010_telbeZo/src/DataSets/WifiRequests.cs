namespace telbeZo.DataSets {
    /// <summary>
    /// The Wi-Fi video requests, the one being added and its events. The columns come from the
    /// procedures' results when the tables are filled.
    /// </summary>
    public class WifiRequests : global::System.Data.DataSet {
        public WifiRequests() {
            this.DataSetName = "WifiRequests";
            this.Tables.Add("WifiRequests");
            this.Tables.Add("WifiRequestAdd");
            this.Tables.Add("SelectedEvent");
            this.Tables.Add("AdditionalEvents");
            this.Tables.Add("AssignDevicesVehicles");
        }
    }
}
