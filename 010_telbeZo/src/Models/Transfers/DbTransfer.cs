using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace telbeZo.Models.Transfers
{
    class DbTransfer
    {
        /// <summary>
        /// Fills the fleet (Entities) and its transfer logs, in that order; DbList holds user,
        /// fleet, start, end and the show-all flag.
        /// </summary>
        public static Task<bool> LoadFleet(FleetType fleetType, List<DataTable> Tables, List<object> DbList) { return BaseDb.LoadAsync("CC_Transfer_" + fleetType + "_View", Tables, DbList, true); }

        /// <summary>
        /// The number of transfers of the fleet type in the interval; DbList holds user, start and end.
        /// </summary>
        public static Task<object> LoadTotals(FleetType fleetType, List<object> DbList) { return BaseDb.ExecuteScalarAsync("CC_Transfer_" + fleetType + "_Totals", DbList); }

        /// <summary>
        /// DbList holds user, fleet, fleet kind (1 net, 2 other), start, end and the show-all flag.
        /// </summary>
        public static bool LoadRoutersReport(DataTable Table, List<object> DbList) { return BaseDb.Load("CC_Transfer_Routers_Report", Table, DbList, true); }
    }
}
