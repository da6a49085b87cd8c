/*
 * Builds two report tables of GPS figures per entity and hands them to the base report for
 * rendering. The constructor narrows the driver or vehicle GPS rows to the listed entities and to
 * the primary date range, storing them in GpsSource, which every later aggregate query reads.
 * LoadData then writes rows for each entity into the two tables: one row of totals per secondary
 * interval into ReportGpsSource, and into ReportGpsSourceTimes four percentage rows for the
 * secondary span plus four for the span of primary intervals that match no secondary one.
 * Distances and speeds are divided by 0.621371192 when miles per hour are off. Empty or failing
 * aggregates count as zero.
 */
using DevExpress.XtraReports.UI;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace telbeZo.Models.Reports.Entities.Gps {

    class ReportEntitiesGps : ReportOutput {

        /// <summary>
        /// GPS rows already narrowed to the report's entities and to the primary interval, with the
        /// entity ID copied into "entity_id". The list is built once in the constructor and scanned
        /// by every aggregate.
        /// </summary>
        List<DataRow> GpsSource;
        /// <summary>
        /// Both tables are taken from the passed DataSet, so rows added here land in the caller's
        /// DataSet. The first table gets one row per entity and secondary interval; the second gets
        /// four percentage rows per entity and span.
        /// </summary>
        DataTable ReportGpsSource, ReportGpsSourceTimes;

        /// <summary>
        /// Constructors
        /// </summary>
        public ReportEntitiesGps(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, LanguageDictionary languageDictionary, List<EntitySource> EntitiesSource) : base(ReportEntityInfo, ReportIntervals, languageDictionary) {
            // This must be set before BuildGpsSource runs, because its join reads EntitiesSource.
            this.EntitiesSource = EntitiesSource;

            GpsSource = BuildGpsSource(DataSource);
            ReportGpsSource = DataSource.Tables["ReportEntitiesGps"];
            ReportGpsSourceTimes = DataSource.Tables["ReportEntitiesGpsTimes"];

            // One progress step per entity, matching the increment in LoadData's loop.
            TotalProgress = EntitiesSource.Count;
        }

        #region Override methods

        /// <summary>
        /// Both report tables are cleared first, so a repeated call rebuilds them rather than
        /// adding rows on top of earlier ones.
        /// </summary>
        public override void LoadData() {
            // Clear report tables
            ReportGpsSource.Clear();
            ReportGpsSourceTimes.Clear();

            // Set time intervals
            List<ReportDateInterval> PrimaryIntervalList = PrimaryInterval.IntervalList;
            // Sorting by end date, latest first, makes BuildReportGps write each entity's interval
            // rows newest first.
            List<ReportDateInterval> SecondaryIntervalList = SecondaryInterval.IntervalList.OrderByDescending(item => item.EndDate).ToList();
            List<ReportDateInterval> TempIntervalList = new List<ReportDateInterval>();

            foreach (ReportDateInterval item in PrimaryIntervalList) {
                // Keeps the primary intervals that have no secondary interval with the same start
                // and end date. For example, primary weeks A, B, C, D with secondary weeks C, D
                // leave A and B, which form the second span.
                if (SecondaryIntervalList.Where(detailItem => detailItem.StartDate == item.StartDate && detailItem.EndDate == item.EndDate).Count() == 0) TempIntervalList.Add(item);
            }

            // When there are no secondary intervals, or every primary interval is matched, nothing
            // is filled and LoadData returns without adding sources or launching the report.
            if (SecondaryIntervalList.Count == 0 || TempIntervalList.Count == 0) return;

            DateTime secondaryP1 = SecondaryIntervalList.Min(item => item.StartDateTime);
            // The current span ends at the latest end among the primary intervals, not among the
            // secondary ones. In the A–D example it runs from C's start to D's end.
            DateTime secondaryP2 = PrimaryIntervalList.Max(item => item.EndDateTime);
            // The other span runs from the earliest start to the latest end of the unmatched
            // intervals, here from A's start to B's end, and covers any dates between them.
            DateTime tempP1 = TempIntervalList.Min(item => item.StartDateTime);
            DateTime tempP2 = TempIntervalList.Max(item => item.EndDateTime);

            // Fill report tables
            ReportGpsSource.BeginLoadData();
            // BeginLoadData suspends notifications, index upkeep and constraint checks until
            // EndLoadData, which applies them once for the whole batch.
            ReportGpsSourceTimes.BeginLoadData();
            foreach (EntitySource entity in EntitiesSource) {
                CurrentProgress++;
                BuildReportGps(entity.EntityID, SecondaryIntervalList);
                // true marks the rows for the secondary span and false marks those for the
                // unmatched span; the flag is written to "current_week".
                BuildReportGpsTime(entity.EntityID, true, secondaryP1, secondaryP2);
                BuildReportGpsTime(entity.EntityID, false, tempP1, tempP2);
            }
            ReportGpsSource.EndLoadData();
            ReportGpsSourceTimes.EndLoadData();

            // Report data sources
            this.reportArgs.AddSource(ReportGpsSource);
            this.reportArgs.AddSource(ReportGpsSourceTimes);

            // Launch report
            LaunchReport();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Picks the drivers or vehicles table by fleet type and inner-joins its rows with
        /// EntitiesSource on the entity field, so rows of unlisted entities drop out. It keeps
        /// dates inside the primary interval, inclusive at both ends, and copies ten columns into
        /// rows of a new table. An EntityID listed twice in EntitiesSource yields each matching row
        /// twice, and those rows then count twice in every sum.
        /// </summary>
        private List<DataRow> BuildGpsSource(DataSet DataSource) {
            // Create GpsSource collection
            DataTable GpsSourceRaw;
            if (ReportEntityInfo.FleetType == FleetType.Drivers)
                GpsSourceRaw = DataSource.Tables["GpsDriversSource"];
            else
                GpsSourceRaw = DataSource.Tables["GpsVehiclesSource"];
            // Template table that gives LoadDataRow its column layout. Values are passed in this
            // column order, so the entity field lands in "entity_id".
            DataTable GpsSource = new DataTable();
            GpsSource.Columns.Add(new DataColumn("entity_id", typeof(int)));
            GpsSource.Columns.Add(new DataColumn("gps_id", typeof(int)));
            GpsSource.Columns.Add(new DataColumn("gps_date", typeof(DateTime)));
            GpsSource.Columns.Add(new DataColumn("max_speed", typeof(decimal)));
            GpsSource.Columns.Add(new DataColumn("distance", typeof(decimal)));
            GpsSource.Columns.Add(new DataColumn("journey_time", typeof(int)));
            GpsSource.Columns.Add(new DataColumn("idle_time", typeof(int)));
            GpsSource.Columns.Add(new DataColumn("journey_time_higher_speed", typeof(int)));
            GpsSource.Columns.Add(new DataColumn("journey_time_lower_speed", typeof(int)));
            GpsSource.Columns.Add(new DataColumn("stops", typeof(int)));

            // Sort and filter GPS data
            return GpsSourceRaw.AsEnumerable()
                .Join(EntitiesSource, Gps => Gps.GetValue<int>(ReportEntityInfo.EntityFieldID).Value, Entities => Entities.EntityID,
                (Gps, Entities) => new { Gps, Entities })
                .Where(c => c.Gps.GetValue<DateTime>("gps_date").Value.CompareTo(PrimaryInterval.StartDateTime) >= 0 && c.Gps.GetValue<DateTime>("gps_date").Value.CompareTo(PrimaryInterval.EndDateTime) <= 0)
                .Select(c => LoadDataRow(GpsSource,
                    c.Gps[ReportEntityInfo.EntityFieldID],
                    c.Gps["gps_id"],
                    c.Gps["gps_date"],
                    c.Gps["max_speed"],
                    c.Gps["distance"],
                    c.Gps["journey_time"],
                    c.Gps["idle_time"],
                    c.Gps["journey_time_higher_speed"],
                    c.Gps["journey_time_lower_speed"],
                    c.Gps["stops"]))
                .ToList();
        }

        /// <summary>
        /// Writes one row per interval for the entity. When every total is zero, the row holds only
        /// the entity and the interval's start date, and the figure columns stay unset. Otherwise
        /// the row stores the totals together with percentages in which the speed shares are taken
        /// of journey time.
        /// </summary>
        private void BuildReportGps(int entityID, List<ReportDateInterval> IntervalList) {
            foreach(ReportDateInterval item in IntervalList) {
                // Calculate report values
                decimal distance = GetTotalDistance(GpsSource, entityID, item.StartDateTime, item.EndDateTime);
                decimal maxSpeed = GetMaxSpeed(GpsSource, entityID, item.StartDateTime, item.EndDateTime);

                int journeyTime = GetTotalItemSource(GpsSource, entityID, "journey_time", item.StartDateTime, item.EndDateTime);
                int idleTime = GetTotalItemSource(GpsSource, entityID, "idle_time", item.StartDateTime, item.EndDateTime);
                int journeyTimeHigherSpeed = GetTotalItemSource(GpsSource, entityID, "journey_time_higher_speed", item.StartDateTime, item.EndDateTime);
                int journeyTimeLowerSpeed = GetTotalItemSource(GpsSource, entityID, "journey_time_lower_speed", item.StartDateTime, item.EndDateTime);
                int stops = GetTotalItemSource(GpsSource, entityID, "stops", item.StartDateTime, item.EndDateTime);

                // Draw report table
                if (distance == 0 && maxSpeed == 0 && journeyTime == 0 && idleTime == 0 && journeyTimeHigherSpeed == 0 && journeyTimeLowerSpeed == 0 && stops == 0) {
                    DataRow dataRow = ReportGpsSource.NewRow();
                    dataRow["entity_id"] = entityID;
                    dataRow["gps_date"] = item.StartDate;
                    ReportGpsSource.Rows.Add(dataRow);
                } else {
                    float journeyTimePercent, idleTimePercent, journeyTimeHigherSpeedPercent, journeyTimeLowerSpeedPercent;

                    // With false, the higher- and lower-speed times are divided by journey time,
                    // and the journey percent is 100 minus the idle percent.
                    GetTimePercentage(false, journeyTime, idleTime, journeyTimeHigherSpeed, journeyTimeLowerSpeed,
                        out journeyTimePercent, out idleTimePercent, out journeyTimeHigherSpeedPercent, out journeyTimeLowerSpeedPercent);

                    DataRow dataRow = ReportGpsSource.NewRow();
                    dataRow["entity_id"] = entityID;
                    dataRow["gps_date"] = item.StartDate;
                    dataRow["max_speed"] = maxSpeed;
                    dataRow["distance"] = distance;
                    dataRow["journey_time"] = journeyTime;
                    dataRow["idle_time"] = idleTime;
                    dataRow["journey_time_higher_speed"] = journeyTimeHigherSpeed;
                    dataRow["journey_time_lower_speed"] = journeyTimeLowerSpeed;
                    dataRow["journey_time_percent"] = journeyTimePercent;
                    dataRow["idle_time_percent"] = idleTimePercent;
                    dataRow["journey_time_higher_speed_percent"] = journeyTimeHigherSpeedPercent;
                    dataRow["journey_time_lower_speed_percent"] = journeyTimeLowerSpeedPercent;
                    dataRow["stops"] = stops;
                    ReportGpsSource.Rows.Add(dataRow);
                }
            }
        }

        /// <summary>
        /// Aggregates a whole span rather than one interval and writes four rows. Here the speed
        /// shares are taken of journey plus idle time, so the four values add up to 100 unless the
        /// clamp in GetTimePercentage applies or the total time is zero.
        /// </summary>
        private void BuildReportGpsTime(int entityID, bool isCurrentWeek, DateTime startDate, DateTime endDate) {
            int journeyTime = GetTotalItemSource(GpsSource, entityID, "journey_time", startDate, endDate);
            int idleTime = GetTotalItemSource(GpsSource, entityID, "idle_time", startDate, endDate);
            int journeyTimeHigherSpeed = GetTotalItemSource(GpsSource, entityID, "journey_time_higher_speed", startDate, endDate);
            int journeyTimeLowerSpeed = GetTotalItemSource(GpsSource, entityID, "journey_time_lower_speed", startDate, endDate);

            float journeyTimePercent, idleTimePercent, journeyTimeHigherSpeedPercent, journeyTimeLowerSpeedPercent;

            GetTimePercentage(true, journeyTime, idleTime, journeyTimeHigherSpeed, journeyTimeLowerSpeed,
                out journeyTimePercent, out idleTimePercent, out journeyTimeHigherSpeedPercent, out journeyTimeLowerSpeedPercent);

            // The order of these four rows (idle, optimal, fast, slow) sets the order of the time
            // rows for each entity and week group.
            string timeName = languageDictionary.GetTranslation("Percentage_Of_Idle_Time", "% of Idle Time");
            BuildReportGpsTime(entityID, isCurrentWeek, timeName, idleTimePercent);

            timeName = languageDictionary.GetTranslation("Percentage_Of_Journey_Time", "% of Journey Time") +
                " (" + languageDictionary.GetTranslation("Optimal_Speed", "Optimal Speed", false) + ")";
            BuildReportGpsTime(entityID, isCurrentWeek, timeName, journeyTimePercent);

            // GetJourneyTimeSpeed appends the speed threshold, in the current unit, to the label.
            timeName = languageDictionary.GetTranslation("Percentage_Of_Journey_Time", "% of Journey Time") + " " + GetJourneyTimeSpeed(this.languageDictionary, true);
            BuildReportGpsTime(entityID, isCurrentWeek, timeName, journeyTimeHigherSpeedPercent);

            timeName = languageDictionary.GetTranslation("Percentage_Of_Journey_Time", "% of Journey Time") + " " + GetJourneyTimeSpeed(this.languageDictionary, false);
            BuildReportGpsTime(entityID, isCurrentWeek, timeName, journeyTimeLowerSpeedPercent);
        }

        /// <summary>
        /// Adds one percentage row; the order of the caller's calls sets the row order in the
        /// table.
        /// </summary>
        private void BuildReportGpsTime(int entityID, bool isCurrentWeek, string timeName, float timePercent) {
            DataRow dataRow = ReportGpsSourceTimes.NewRow();
            dataRow["entity_id"] = entityID;
            dataRow["current_week"] = isCurrentWeek;
            dataRow["time_name"] = timeName;
            dataRow["time_percent"] = timePercent;
            ReportGpsSourceTimes.Rows.Add(dataRow);
        }

        /// <summary>
        /// Sums "distance" over the entity's rows dated from startDate to endDate inclusive. When
        /// miles per hour are off, the sum is divided by 0.621371192, the number of miles in a
        /// kilometre, so 62.1371192 becomes 100. Any exception during the query gives 0.
        /// </summary>
        private static decimal GetTotalDistance(List<DataRow> GpsSource, int entityID, DateTime startDate, DateTime endDate) {
            try {
                decimal totalDistance = GpsSource.
                    Where(Line =>
                        Line.GetValue<int>("entity_id").Value == entityID
                        && Line.GetValue<DateTime>("gps_date").Value.CompareTo(startDate) >= 0 && Line.GetValue<DateTime>("gps_date").Value.CompareTo(endDate) <= 0)
                    .Sum(Line => Line.GetValue<decimal>("distance").Value);

                return MainSettings.UseMilesPerHour ? totalDistance : totalDistance / 0.621371192m;
            } catch {
                return 0;
            };
        }

        /// <summary>
        /// Takes the highest "max_speed" over the entity's rows in the range and applies the same
        /// unit conversion. Max over no rows throws, and the catch turns that into 0, so an
        /// interval without data reads as a speed of 0.
        /// </summary>
        private static decimal GetMaxSpeed(List<DataRow> GpsSource, int entityID, DateTime startDate, DateTime endDate) {
            try {
                decimal maxSpeed = GpsSource.
                    Where(Line =>
                        Line.GetValue<int>("entity_id").Value == entityID
                        && Line.GetValue<DateTime>("gps_date").Value.CompareTo(startDate) >= 0 && Line.GetValue<DateTime>("gps_date").Value.CompareTo(endDate) <= 0)
                    .Max(Line => Line.GetValue<decimal>("max_speed").Value);

                return MainSettings.UseMilesPerHour ? maxSpeed : maxSpeed / 0.621371192m;
            } catch {
                return 0;
            };
        }

        /// <summary>
        /// Sums an integer column over the entity's rows in the range. An empty range sums to 0,
        /// and an overflow in the checked int Sum, or any other exception, also returns 0.
        /// </summary>
        private static int GetTotalItemSource(List<DataRow> GpsSource, int entityID, string itemSourceName, DateTime startDate, DateTime endDate) {
            try {
                return GpsSource.
                    Where(Line =>
                        Line.GetValue<int>("entity_id").Value == entityID
                        && Line.GetValue<DateTime>("gps_date").Value.CompareTo(startDate) >= 0 && Line.GetValue<DateTime>("gps_date").Value.CompareTo(endDate) <= 0).
                    Sum(Line => Line.GetValue<int>(itemSourceName).Value);
            } catch {
                return 0;
            };
        }

        /// <summary>
        /// Expresses each time as a percentage of journey plus idle time. Example: journey 80, idle
        /// 20, higher 30, lower 10 gives idle 20 percent. With includeSpeedTimeInTotal, higher is
        /// 30, lower is 10 and optimal is the rest, 40. Without it, journey is 80, higher is 30/80
        /// = 37.5 and lower is 12.5.
        /// </summary>
        private static void GetTimePercentage(bool includeSpeedTimeInTotal, int journeyTime, int idleTime, int journeyTimeHigherSpeed, int journeyTimeLowerSpeed,
            out float pJourneyTime, out float pIdleTime, out float pJourneyTimeHigherSpeed, out float pJourneyTimeLowerSpeed) {

            pJourneyTime = 0;
            pIdleTime = 0;
            pJourneyTimeHigherSpeed = 0;
            pJourneyTimeLowerSpeed = 0;

            int TotalTime = journeyTime + idleTime;

            // A total time of zero leaves all four outputs at 0 instead of dividing by zero.
            if (TotalTime == 0) return;

            pIdleTime = ((float)idleTime / (float)TotalTime) * 100;

            if (includeSpeedTimeInTotal) {
                pJourneyTimeHigherSpeed = ((float)journeyTimeHigherSpeed / (float)TotalTime) * 100;
                pJourneyTimeLowerSpeed = ((float)journeyTimeLowerSpeed / (float)TotalTime) * 100;

                // Clamped at 0 for when the higher and lower speed times together exceed the
                // journey time.
                pJourneyTime = Math.Max(100 - pIdleTime - pJourneyTimeHigherSpeed - pJourneyTimeLowerSpeed, 0);
            } else {
                pJourneyTime = 100 - pIdleTime;

                // Guards the division when only idle time was logged; the speed shares then stay
                // at 0.
                if (journeyTime != 0) {
                    pJourneyTimeHigherSpeed = (float)journeyTimeHigherSpeed / (float)journeyTime * 100;
                    pJourneyTimeLowerSpeed = (float)journeyTimeLowerSpeed / (float)journeyTime * 100;
                }
            }
        }

        /// <summary>
        /// Builds the bracketed threshold label: above 50 or below 12 when miles per hour are on,
        /// and above 80 or below 20 otherwise. The speed suffix from CommonStrings follows the
        /// number.
        /// </summary>
        private static string GetJourneyTimeSpeed(LanguageDictionary languageDictionary, bool highSpeed) {
            int speed;
            string symbol;

            if (highSpeed) {
                speed = MainSettings.UseMilesPerHour ? 50 : 80;
                symbol = ">";
            } else {
                speed = MainSettings.UseMilesPerHour ? 12 : 20;
                symbol = "<";
            }

            return "(" + languageDictionary.GetTranslation("Speed", "Speed", false) + " " + symbol + " " + speed.ToString() + " " + CommonStrings.GetSpeedSufix() + ")";
        }

        #endregion

    }

}
