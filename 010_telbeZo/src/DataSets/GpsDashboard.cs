namespace telbeZo.DataSets {
    /// <summary>
    /// The GPS dashboard's vehicles and drivers. The *Database tables take their columns from the
    /// procedures' results when filled; the *Dashboard tables hold one line per vehicle (driver) that
    /// the model sums from them.
    /// </summary>
    public class GpsDashboard : global::System.Data.DataSet {
        public GpsDashboard() {
            this.DataSetName = "GpsDashboard";
            AddDashboard("VehiclesDashboard", "vehicle_id:int", "vehicle_name:string");
            this.Tables.Add("VehiclesDatabase");
            AddDashboard("DriversDashboard", "driver_id:int", "driver_name:string");
            this.Tables.Add("DriversDatabase");
        }

        void AddDashboard(string tableName, string fleetID, string fleetName) {
            TableColumns.Add(this.Tables.Add(tableName), fleetID, fleetName, "location_id", "location_name", "department_id", "department_name",
                "max_speed:decimal", "distance:decimal", "journey_time:int", "idle_time:int", "journey_time_higher_speed:int", "journey_time_lower_speed:int",
                "journey_time_percent:float", "idle_time_percent:float", "journey_time_higher_speed_percent:float", "journey_time_lower_speed_percent:float",
                "stops:int");
        }
    }
}
