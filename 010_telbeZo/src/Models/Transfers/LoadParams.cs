using System;

namespace telbeZo.Models.Transfers
{
    /// <summary>
    /// Used for parameters loading.
    /// </summary>
    internal class LoadParams
    {
        public FleetType fleetType { get; private set; }
        public Nullable<int> fleetID { get; private set; }
        public string fleetName { get; private set; }
        public TotalArgs totals { get; private set; }
        public IntervalParams intervalParams { get; private set; }
        public bool showAllLogs { get; set; }

        /// <summary>
        /// Parameter used to get the connection's table.
        /// </summary>
        /// <param name="fleetType">Fleet Type.</param>
        public LoadParams(FleetType fleetType)
        {
            // The fleet is left unset as null so the routers report passes DBNull for it.
            fleetID = null;
            fleetName = string.Empty;
            this.fleetType = fleetType;
            totals = new TotalArgs();
            // Every new parameter set starts on the last-three-days interval; callers change it
            // afterwards.
            intervalParams = new IntervalParams(SearchInterval.LastTheeDays);
            this.showAllLogs = false;
        }

        /// <summary>
        /// Parameter used to get the connection's grid.
        /// </summary>
        /// <param name="fleetType">Fleet Type</param>
        /// <param name="fleetID">Fleet ID</param>
        /// <param name="fleetName">Fleet Name</param>
        public LoadParams(FleetType fleetType, int fleetID, string fleetName)
        {
            // Same defaults as the other constructor, but with a given fleet.
            this.fleetID = fleetID;
            this.fleetType = fleetType;
            this.fleetName = fleetName;
            totals = new TotalArgs();
            intervalParams = new IntervalParams(SearchInterval.LastTheeDays);
            this.showAllLogs = false;
        }
    }
}
