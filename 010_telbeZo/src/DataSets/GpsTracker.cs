namespace telbeZo.DataSets {
    /// <summary>
    /// A fleet's GPS tracks and the driver input. The columns come from the
    /// procedures' results when the tables are filled.
    /// </summary>
    public class GpsTracker : global::System.Data.DataSet {
        public GpsTracker() {
            this.DataSetName = "GpsTracker";
            this.Tables.Add("Tracker");
            this.Tables.Add("DriverInput");
        }
    }
}
