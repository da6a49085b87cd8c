namespace telbeZo.DataSets {
    /// <summary>
    /// The GPS dashboard's vehicles and drivers. The columns come from the
    /// procedures' results when the tables are filled.
    /// </summary>
    public class GpsDashboard : global::System.Data.DataSet {
        public GpsDashboard() {
            this.DataSetName = "GpsDashboard";
            this.Tables.Add("VehiclesDashboard");
            this.Tables.Add("VehiclesDatabase");
            this.Tables.Add("DriversDashboard");
            this.Tables.Add("DriversDatabase");
        }
    }
}
