namespace telbeZo.Models.Gps.Dashboard
{
    /// <summary>
    /// Single classe that interfaces with Database
    /// </summary>
    class DbGpsDashboard
    {
        /// <summary>
        /// Picks the view for the fleet type; any other type leaves the name empty before it is
        /// handed to the loader.
        /// </summary>
        public static System.Threading.Tasks.Task<bool> LoadGpsDashboard(FleetType fleetType, System.Data.DataTable Table, System.Collections.Generic.List<object> DbList)
        {
            string Sql = string.Empty;
            switch (fleetType)
            {
                case FleetType.Vehicles:
                    Sql = "CC_GpsDashboard_Vehicles_View";
                    break;
                case FleetType.Drivers:
                    Sql = "CC_GpsDashboard_Drivers_View";
                    break;
                default:
                    break;
            }

            return BaseDb.LoadAsync(Sql, Table, DbList, true);
        }

        /// <summary>
        /// Returns a single scalar count per fleet type, read with the same user and date-range
        /// parameters as the detail load.
        /// </summary>
        public static System.Threading.Tasks.Task<object> LoadGpsDashboardTotals(FleetType fleetType, System.Collections.Generic.List<object> DbList)
        {
            string Sql = string.Empty;
            switch (fleetType)
            {
                case FleetType.Vehicles:
                    Sql = "CC_GpsDashboard_Vehicles_View_Totals";
                    break;
                case FleetType.Drivers:
                    Sql = "CC_GpsDashboard_Drivers_View_Totals";
                    break;
                default:
                    break;
            }
            return BaseDb.ExecuteScalarAsync(Sql, DbList);
        }
    }
}
