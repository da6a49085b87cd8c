using System.Data;
using System.Linq;
using quaviVia.Settings;

namespace telbeZo.Models.Gps.Dashboard
{
    /// <summary>
    /// Activity counts for one fleet type over today, three days and a week; all start at zero
    /// until the totals load.
    /// </summary>
    class TotalArgs : System.EventArgs
    {
        public int today { get; set; }
        public int lastThreeDays { get; set; }
        public int lastWeek { get; set; }

        public FleetType fleetType;
        public TotalArgs(FleetType fleetType)
        {
            today = 0;
            lastThreeDays = 0;
            lastWeek = 0;
            this.fleetType = fleetType;
        }
    }

    /// <summary>
    /// A date range named by a preset or set by hand; setting a preset recomputes both dates from
    /// the current clock.
    /// </summary>
    class IntervalParams
    {
        private SearchInterval _searchInterval;
        public SearchInterval searchInterval
        {
            get { return _searchInterval; }
            set { _searchInterval = value; SetDate(value); }
        }

        public System.DateTime startDate { get; private set; }
        public System.DateTime endDate { get; private set; }

        public System.DateTime startDateTime
        {
            get
            {
                return quaviVia.Settings.UtilsDateTime.ToDateMinute(startDate, quaviVia.Settings.UtilsDateTime.DateTimePart.Begin);
            }
        }

        public System.DateTime endDateTime
        {
            get
            {
                return quaviVia.Settings.UtilsDateTime.ToDateMinute(endDate, quaviVia.Settings.UtilsDateTime.DateTimePart.End);
            }
        }

        public IntervalParams(SearchInterval searchInterval)
        {
            this.searchInterval = searchInterval;
        }

        /// <summary>
        /// Sets the backing field directly so the Custom value does not trigger SetDate and
        /// overwrite the given dates.
        /// </summary>
        public void SetInterval(System.DateTime startDate, System.DateTime endDate)
        {
            _searchInterval = SearchInterval.Custom;
            this.startDate = startDate;
            this.endDate = endDate;
        }

        /// <summary>
        /// Custom and any other value leave the dates untouched.
        /// </summary>
        private void SetDate(SearchInterval searchInterval)
        {
            if (searchInterval == SearchInterval.Today)
            {
                startDate = System.DateTime.Now;
                endDate = System.DateTime.Now;
            }
            else if (searchInterval == SearchInterval.LastTheeDays)
            {
                endDate = System.DateTime.Now;
                // Three days counting today: from Now minus 2 days to Now, e.g. the 10th gives the
                // 8th to the 10th.
                startDate = endDate.AddDays(-2);
            }
            else if (searchInterval == SearchInterval.LastWeek)
            {
                endDate = System.DateTime.Now;
                // Seven days counting today, e.g. the 10th gives the 4th to the 10th.
                startDate = endDate.AddDays(-(7 - 1));
            }
        }
    }

    class DashboardLoadParams
    {
        public IntervalParams intervalParams { get; private set; }

        public FleetType selectedFleet { get; set; }
        public TotalArgs totalVehicles { get; private set; }
        public TotalArgs totalDrivers { get; private set; }

        /// <summary>
        /// Any fleet type other than Vehicles falls back to the driver totals.
        /// </summary>
        public TotalArgs totalSelected
        {
            get
            {
                switch (selectedFleet)
                {
                    case FleetType.Vehicles: return totalVehicles;
                    case FleetType.Drivers: return totalDrivers;
                    default: return totalDrivers;
                }
            }
        }

        public DashboardLoadParams()
        {
            selectedFleet = FleetType.Vehicles;
            // The dashboard opens on vehicles over the last three days.
            intervalParams = new IntervalParams(SearchInterval.LastTheeDays);
            totalVehicles = new TotalArgs(FleetType.Vehicles);
            totalDrivers = new TotalArgs(FleetType.Drivers);
        }

    }

    public class GpsDashboardModel : BaseModel
    { 
        internal event System.EventHandler<TotalArgs> OnGetTotals;

        internal DashboardLoadParams loadParams { get; private set; }

        internal FleetType selectedFleet
        {
            set
            {
                // Raises the event only on a real change, so the view refreshes its totals once
                // per switch.
                if (loadParams.selectedFleet != value)
                {
                    loadParams.selectedFleet = value;

                    if (OnGetTotals != null)
                        OnGetTotals(this, loadParams.totalSelected);
                }
            }
        }

        private System.Data.DataTable VehiclesDatabaseSource
        {
            get { return DataSource.Tables["VehiclesDatabase"]; }
        }

        private System.Data.DataTable VehiclesSource
        {
            get { return DataSource.Tables["VehiclesDashboard"]; }
        }


        private System.Data.DataTable DriversDatabaseSource
        {
            get { return DataSource.Tables["DriversDatabase"]; }
        }

        private System.Data.DataTable DriversSource
        {
            get { return DataSource.Tables["DriversDashboard"]; }
        }

        internal System.Data.DataView VehiclesView { get; private set; }
        internal System.Data.DataView DriversView { get; private set; }

        internal bool foundLocations
        {
            get
            {
                // Both flags look at the table of the fleet type shown now, so they change when
                // the selection changes.
                System.Data.DataTable Source = loadParams.selectedFleet == FleetType.Vehicles ? VehiclesSource : DriversSource;

                return Source.AsEnumerable().Count(Line => !Line.IsNullOrDbNull("location_id")) != 0;
            }
        }

        internal bool foundDepartments
        {
            get
            {
                System.Data.DataTable Source = loadParams.selectedFleet == FleetType.Vehicles ? VehiclesSource : DriversSource;

                return Source.AsEnumerable().Count(Line => !Line.IsNullOrDbNull("department_id")) != 0;
            }
        }

        public GpsDashboardModel()
        {
            DataSource = new DataSets.GpsDashboard();

            loadParams = new DashboardLoadParams();

            // The views wrap the dashboard tables, which CreateFleetSource clears and refills in
            // place, so bindings stay valid across reloads.
            VehiclesView = VehiclesSource.DefaultView;
            DriversView = DriversSource.DefaultView;
        }

        protected override async System.Threading.Tasks.Task<bool> LoadingDataAsync(object param = null)
        {

            var result = false;

            // All eight queries start before any is awaited, so they run at the same time.
            var t1 = LoadFleet(FleetType.Vehicles);
            var t2 = LoadFleet(FleetType.Drivers);

            // Each totals query builds its own preset range from the clock, apart from the range
            // used for the detail load.
            var totalVehicles_today = LoadTotals(FleetType.Vehicles, SearchInterval.Today);
            var totalVehicles_lastThreeDays = LoadTotals(FleetType.Vehicles, SearchInterval.LastTheeDays);
            var totalVehicles_lastWeek = LoadTotals(FleetType.Vehicles, SearchInterval.LastWeek);

            var totalDrivers_today = LoadTotals(FleetType.Drivers, SearchInterval.Today);
            var totalDrivers_lastThreeDays = LoadTotals(FleetType.Drivers, SearchInterval.LastTheeDays);
            var totalDrivers_lastWeek = LoadTotals(FleetType.Drivers, SearchInterval.LastWeek);



            var blV = await t1;
            var blD = await t2;

            // A null or unconvertible scalar counts as zero.
            loadParams.totalVehicles.today = quaviVia.Settings.Conversion.ToInteger(await totalVehicles_today, 0);
            loadParams.totalVehicles.lastThreeDays = quaviVia.Settings.Conversion.ToInteger(await totalVehicles_lastThreeDays, 0);
            loadParams.totalVehicles.lastWeek = quaviVia.Settings.Conversion.ToInteger(await totalVehicles_lastWeek, 0);

            loadParams.totalDrivers.today = quaviVia.Settings.Conversion.ToInteger(await totalDrivers_today, 0);
            loadParams.totalDrivers.lastThreeDays = quaviVia.Settings.Conversion.ToInteger(await totalDrivers_lastThreeDays, 0);
            loadParams.totalDrivers.lastWeek = quaviVia.Settings.Conversion.ToInteger(await totalDrivers_lastWeek, 0);

            // Raised after all six totals are stored so the listener sees complete figures for the
            // selected fleet.
            if (OnGetTotals != null)
                OnGetTotals(this, loadParams.totalSelected);

            // The result reflects only the two detail loads; totals that fail to load just show as
            // zero.
            result = blV && blD;

            return result;

        }

        internal void LaunchTracker(System.Data.DataRow FleetLine)
        {

            string columnID;
           
            columnID = loadParams.selectedFleet == FleetType.Vehicles ? "vehicle_id" : "driver_id";
            string columnName = loadParams.selectedFleet == FleetType.Vehicles ? "vehicle_name" : "driver_name";

            // The row must have a non-null id and location_id, since .Value is read without a
            // check.
            int fleetID = FleetLine.GetValue<int>(columnID).Value;
            string fleetName = FleetLine.GetText(columnName);
          
            UserPermisionType userPermission = MainSettings.GetUserPermission(SoftwareModules.GpsTracker, FleetLine.GetValue<int>("location_id").Value);
         
            // The tracker opens on the same date range the dashboard loaded.
            Tracker.TrackerLoadParams trackerLoadParams = new Tracker.TrackerLoadParams(fleetID, loadParams.selectedFleet, fleetName, loadParams.intervalParams.startDate, loadParams.intervalParams.endDate, userPermission);

            OpenSubModule(MainModule.GpsTracker, trackerLoadParams);
            
        }

        private System.Threading.Tasks.Task<bool> LoadFleet(FleetType fleetType)
        {
            System.Data.DataTable LoadSource = fleetType == FleetType.Vehicles ? VehiclesDatabaseSource : DriversDatabaseSource;
            System.Data.DataTable DashboardSource = fleetType == FleetType.Vehicles ? VehiclesSource : DriversSource;

            var DbList = CreateDbList(loadParams.intervalParams);

            // The continuation may run off the UI thread; it fills the dashboard table there.
            var r = DbGpsDashboard.LoadGpsDashboard(fleetType, LoadSource, DbList)
                .ContinueWith<bool>(t =>
                {

                    // If the load task faulted, reading Result throws here and the returned task
                    // faults too.
                    bool result = t.Result;
                 
                    if (result)
                    {
                        try
                        {
                            CreateFleetSource(DashboardSource, LoadSource, fleetType);
                        }
                        catch
                        {
                            // Any failure while building the rows turns into false instead of an
                            // exception.
                            result = false;
                        }
                    }

                    return result;

                });

            return r;


        }

        private static void CreateFleetSource(System.Data.DataTable DashboardSource, System.Data.DataTable LoadSource, FleetType fleetType)
        {
            DashboardSource.Clear();

            if (LoadSource.Rows.Count == 0)
                return;

            string fleetSourceID = fleetType == FleetType.Vehicles ? "vehicle_id" : "driver_id";
            string fleetSourceName = fleetType == FleetType.Vehicles ? "vehicle_name" : "driver_name";

            // Distinct on the anonymous type compares all six fields, so a fleet member with two
            // locations or departments gives two rows.
            var fleetRet = LoadSource.AsEnumerable()
                .Select(Line => new
                {
                    fleetID = Line.GetValue<int>(fleetSourceID).Value,
                    fleetName = Line.GetText(fleetSourceName),
                    locationID = Line["location_id"],
                    locationName = Line["location_name"],                   
                    departmentID = Line["department_id"],
                    departmentName = Line["department_name"]

                }).Distinct();

            foreach (var flt in fleetRet)
			{

                // The sums below cover every loaded row with this id, whatever its location or
                // department, so rows that share an id show the same totals.
                decimal totalDistance = GetTotalDistance(LoadSource, flt.fleetID, fleetSourceID);
                decimal maxSpeed = GetMaxSpeed(LoadSource, flt.fleetID, fleetSourceID);
                int journeyTime = GetTotalItemSource(LoadSource, flt.fleetID, fleetSourceID, "journey_time");
                int idleTime = GetTotalItemSource(LoadSource, flt.fleetID, fleetSourceID, "idle_time");
                int journeyTimeHigherSpeed = GetTotalItemSource(LoadSource, flt.fleetID, fleetSourceID, "journey_time_higher_speed");
                int journeyTimeLowerSpeed = GetTotalItemSource(LoadSource, flt.fleetID, fleetSourceID, "journey_time_lower_speed");
                int stops = GetTotalItemSource(LoadSource, flt.fleetID, fleetSourceID, "stops");


                System.Data.DataRow dashBoardRow = DashboardSource.NewRow();

                dashBoardRow[fleetSourceID] = flt.fleetID;
                dashBoardRow[fleetSourceName] = flt.fleetName;
                dashBoardRow["location_id"] = flt.locationID;
                dashBoardRow["location_name"] = flt.locationName;
                dashBoardRow["department_id"] = flt.departmentID;
                dashBoardRow["department_name"] = flt.departmentName;

                float pJourneyTime, pIdleTime,
                        pJourneyTimeHigherSpeed, pJourneyTimeLowerSpeed;

                // Passing false makes the speed shares percentages of journey time, not of journey
                // plus idle time.
                GetTimePercentage(
                    false, 
                    journeyTime, 
                    idleTime, 
                    journeyTimeHigherSpeed, 
                    journeyTimeLowerSpeed, 
                    out pJourneyTime, out pIdleTime,
                     out pJourneyTimeHigherSpeed, out pJourneyTimeLowerSpeed);

                dashBoardRow["max_speed"] = maxSpeed;
                dashBoardRow["distance"] = totalDistance;
                dashBoardRow["journey_time"] = journeyTime;
                dashBoardRow["idle_time"] = idleTime;
                dashBoardRow["journey_time_higher_speed"] = journeyTimeHigherSpeed;
                dashBoardRow["journey_time_lower_speed"] = journeyTimeLowerSpeed;
                dashBoardRow["journey_time_percent"] = pJourneyTime;
                dashBoardRow["idle_time_percent"] = pIdleTime;
                dashBoardRow["journey_time_higher_speed_percent"] = pJourneyTimeHigherSpeed;
                dashBoardRow["journey_time_lower_speed_percent"] = pJourneyTimeLowerSpeed;
                dashBoardRow["stops"] = stops;

                DashboardSource.Rows.Add(dashBoardRow);

			}

        }

        private System.Threading.Tasks.Task<object> LoadTotals(FleetType fleetType, SearchInterval searchInterval)
        {
        
            IntervalParams intervalParam = new IntervalParams(searchInterval);

            var DbList = CreateDbList(intervalParam);

            return DbGpsDashboard.LoadGpsDashboardTotals(fleetType, DbList);

        }

        private static System.Collections.Generic.List<object> CreateDbList(IntervalParams intervalParams)
        {
            return new System.Collections.Generic.List<object> {
                    MainSettings.UserID,
                    intervalParams.startDateTime, intervalParams.endDateTime };
        }

        private static decimal GetTotalDistance(System.Data.DataTable Source, int fleetID, string fleetName)
        {
            try
            {
                // Every row needs a non-null id and distance; one null makes the whole sum fall
                // back to 0.
                decimal totalDistance = Source.AsEnumerable()
                    .Where(Line => Line.GetValue<int>(fleetName).Value.Equals(fleetID))
                    .Sum(Line => Line.GetValue<decimal>("distance").Value);
          
                if (MainSettings.UseMilesPerHour)
                    return totalDistance;
                else
                    return totalDistance / 0.621371192M;
            }
            catch
            {
                return 0M;
            }
        }

        private static decimal GetMaxSpeed(System.Data.DataTable Source, int fleetID, string fleetName)
        {
            try
            {

                // Max throws on no matching rows or a null value, and the catch then gives 0.
                decimal maxSpeed = Source.AsEnumerable()
                        .Where(Line => Line.GetValue<int>(fleetName).Value.Equals(fleetID))
                        .Max(Line => Line.GetValue<decimal>("max_speed").Value);

                  
                if (MainSettings.UseMilesPerHour)
                    return maxSpeed;
                else
                    return maxSpeed / 0.621371192M;
            }
            catch
            {
                return 0M;
            }
        }

        /// <summary>
        /// Sums one integer column for a fleet member; a null in any matching row gives 0 for the
        /// whole total.
        /// </summary>
        private static int GetTotalItemSource(System.Data.DataTable Source, int fleetID, string fleetName, string itemSourceName)
        {

            try
            {
                int totalItem = Source.AsEnumerable()
                    .Where(Line => Line.GetValue<int>(fleetName).Value.Equals(fleetID))
                    .Sum(Line => Line.GetValue<int>(itemSourceName).Value);

                return totalItem;
            }
            catch
            {
                return 0;
            }

        }


        /// <summary>
        /// Return percentual time in journey speed
        /// </summary>
        static void GetTimePercentage(
            bool includeSpeedTimeInTotal,
            int journeyTime, int idleTime,
            int journeyTimeHigherSpeed, int journeyTimeLowerSpeed,
            out float pJourneyTime, out float pIdleTime,
            out float pJourneyTimeHigherSpeed, out float pJourneyTimeLowerSpeed)
        {
            // All four outputs stay zero when there is no journey or idle time.
            pJourneyTime = 0;
            pIdleTime = 0;
            pJourneyTimeHigherSpeed = 0;
            pJourneyTimeLowerSpeed = 0;

            //zero for timers, avoid div by zero
            int timerTotal = journeyTime + idleTime;
            if (timerTotal == 0)
            {
                return;
            }

            //Get time on idle percentage
            pIdleTime = ((float)idleTime / (float)timerTotal) * 100;

            if (includeSpeedTimeInTotal)
            {
                pJourneyTimeHigherSpeed = ((float)journeyTimeHigherSpeed / (float)timerTotal) * 100;
                pJourneyTimeLowerSpeed = ((float)journeyTimeLowerSpeed / (float)timerTotal) * 100;

                // Clamped at zero because the speed times can add up to more than journey time.
                pJourneyTime = System.Math.Max(100 - pIdleTime - pJourneyTimeHigherSpeed - pJourneyTimeLowerSpeed, 0);
            }
            else
            {
                pJourneyTime = 100 - pIdleTime;

                //Get journey speeds percentages
                if (journeyTime != 0)
                {
                    // Example: 90 of 300 seconds above speed gives 30, independent of idle time.
                    pJourneyTimeHigherSpeed = ((float)journeyTimeHigherSpeed / (float)journeyTime) * 100;
                    pJourneyTimeLowerSpeed = ((float)journeyTimeLowerSpeed / (float)journeyTime) * 100;
                }
            }

        }


    }
}
