/*
 * Builds a per-entity general-info report that sets event counts, reviewed events, incidents, top
 * speeds and distance side by side for two date ranges. The constructor filters the event, review
 * and GPS rows of the given DataSet down to the listed entities. Events and GPS rows are also
 * limited to the primary interval. LoadData works out the two ranges from the primary and
 * secondary interval lists and calls BuildReport once per range for each entity. Each result
 * becomes a key/value row, flagged by last_week, in the dataset's "ReportEntitiesGeneralInfo"
 * table, which is handed to the report arguments before LaunchReport. Every aggregate helper
 * except GetTotalWireEvents swallows exceptions and yields 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;

namespace telbeZo.Models.Reports.Entities.GeneralInfo
{
    class ReportEntitiesGeneralInfo : ReportOutput
    {
        #region Reports Source: EventsSource, EventsReviewedSource, GpsSource
        /// <summary>
        /// Event rows joined to the listed entities and limited to the primary interval, with
        /// entity_id taken from the entity list.
        /// </summary>
        private List<DataRow> EventsSource;
        /// <summary>
        /// One row per distinct (entity_id, event_id) pair that has at least one review; unlike
        /// EventsSource it is not date-filtered when built.
        /// </summary>
        private List<DataRow> EventsReviewedSource;
        /// <summary>
        /// GPS rows from the drivers or vehicles table, joined to the listed entities and limited
        /// to the primary interval.
        /// </summary>
        private List<DataRow> GpsSource;
        #endregion

        #region Report Source: ReportGeneralInfoSource
        /// <summary>
        /// Output table with entity_id, last_week, info_key and info_value columns; LoadData clears
        /// and refills it.
        /// </summary>
        private DataTable ReportGeneralInfoSource;
        #endregion

        public ReportEntitiesGeneralInfo(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, LanguageDictionary languageDictionary, List<EntitySource> EntitiesSource)
            : base(ReportEntityInfo, ReportIntervals, languageDictionary)
        {
            // Must be assigned before the Build*Source calls below, since each of them joins on
            // EntitiesSource.
            this.EntitiesSource = EntitiesSource;

            EventsSource = BuildEventsSource(DataSource);
            EventsReviewedSource = BuildEventsReviewedSource(DataSource);
            GpsSource = BuildGpsSource(DataSource);

            // Taken by reference from the DataSet, so rows added later land in the caller's
            // DataSet as well.
            ReportGeneralInfoSource = DataSource.Tables["ReportEntitiesGeneralInfo"];

            // Progress is counted per entity; LoadData adds one per entity processed.
            TotalProgress = EntitiesSource.Count;
        }

        #region LoadData()
        public override void LoadData()
        {
            // Clearing first keeps rows from an earlier LoadData call from piling up in the shared
            // table.
            ReportGeneralInfoSource.Clear();

            List<ReportDateInterval> LastWeekIntervals = PrimaryInterval.IntervalList;
            List<ReportDateInterval> CurrentWeekIntervals = SecondaryInterval.IntervalList;

            List<ReportDateInterval> AddItemsIntoCurrentWeekIntervals = new List<ReportDateInterval>();

            // Collects primary intervals that have no secondary interval with the same StartDate
            // and EndDate, e.g. primary {A,B,C} against secondary {A,B} leaves {C}.
            foreach (ReportDateInterval item in LastWeekIntervals)
                if (CurrentWeekIntervals.Where(detailItem => detailItem.StartDate == item.StartDate && detailItem.EndDate == item.EndDate).Count() == 0)
                    AddItemsIntoCurrentWeekIntervals.Add(item);

            // With no secondary intervals, or no unmatched primary interval, nothing is built and
            // LaunchReport is never called.
            if (CurrentWeekIntervals.Count == 0 || AddItemsIntoCurrentWeekIntervals.Count == 0)
                return;

            // The last_week range runs from the earliest secondary start to the latest primary
            // end; in the {A,B,C}/{A,B} example that is A's start to C's end, so it overlaps the
            // other range.
            DateTime startLastDate = CurrentWeekIntervals.Min(item => item.StartDateTime);
            DateTime endLastDate = LastWeekIntervals.Max(item => item.EndDateTime);
            // The other range spans only the unmatched primary intervals, from the earliest start
            // to the latest end (C's start to C's end in the example).
            DateTime startCurrentDate = AddItemsIntoCurrentWeekIntervals.Min(item => item.StartDateTime);
            DateTime endCurrentDate = AddItemsIntoCurrentWeekIntervals.Max(item => item.EndDateTime);

            // BeginLoadData suspends notifications and constraint checks while the rows are added;
            // EndLoadData turns them back on.
            ReportGeneralInfoSource.BeginLoadData();
            foreach (EntitySource entitySource in EntitiesSource)
            {
                CurrentProgress++;

                // Each entity gets two sets of rows, flagged last_week true and false, 13 rows per
                // call, so 26 rows per entity.
                BuildReport(entitySource.EntityID, true, startLastDate, endLastDate);
                BuildReport(entitySource.EntityID, false, startCurrentDate, endCurrentDate);
            }
            ReportGeneralInfoSource.EndLoadData();

            // The table is registered as a report source only after every entity has been added.
            reportArgs.AddSource(ReportGeneralInfoSource);
            LaunchReport();
        }
        #endregion

        #region BuildEventsSource(DataSet)
        /// <summary>
        /// Copies matching event rows into a detached table built here, so later filters work on
        /// one fixed column set.
        /// </summary>
        private List<DataRow> BuildEventsSource(DataSet DataSource)
        {
            DataTable EventsTable = new DataTable();

            EventsTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            EventsTable.Columns.Add(new DataColumn("event_id", typeof(int)));
            EventsTable.Columns.Add(new DataColumn("event_type_id", typeof(int)));
            EventsTable.Columns.Add(new DataColumn("event_type_custom_name", typeof(string)));
            EventsTable.Columns.Add(new DataColumn("event_status", typeof(int)));
            EventsTable.Columns.Add(new DataColumn("event_date", typeof(DateTime)));
            EventsTable.Columns.Add(new DataColumn("event_score", typeof(int)));
            EventsTable.Columns.Add(new DataColumn("max_speed", typeof(decimal)));

            // Inner join on the column named by EntityFieldID: events whose entity is not listed
            // are dropped, and an EntityID listed twice yields each event twice. The date test is
            // inclusive at both ends.
            List<DataRow> EventsSource = DataSource.Tables["EventsSource"].AsEnumerable()
                .Join(EntitiesSource,
                      Events => Events.GetValue<int>(ReportEntityInfo.EntityFieldID).Value,
                      Entities => Entities.EntityID,
                      (Events, Entities) => new { Events, Entities })
                .Where(c => c.Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.StartDateTime) >= 0 &&
                            c.Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.EndDateTime) <= 0)
                .Select(c => LoadDataRow(EventsTable,
                                         c.Entities.EntityID,
                                         c.Events["event_id"],
                                         c.Events["event_type_id"],
                                         c.Events["event_type_custom_name"],
                                         c.Events["event_status"],
                                         c.Events["event_date"],
                                         c.Events["event_score"],
                                         c.Events["max_speed"]))
                .ToList();

            return EventsSource;
        }
        #endregion

        #region BuildEventsReviewedSource(DataSet)
        /// <summary>
        /// Produces one row per reviewed event, keeping only the entity, event and event date.
        /// </summary>
        private List<DataRow> BuildEventsReviewedSource(DataSet DataSource)
        {
            DataTable EventsReviewsTable = new DataTable();

            EventsReviewsTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            EventsReviewsTable.Columns.Add(new DataColumn("event_id", typeof(int)));
            EventsReviewsTable.Columns.Add(new DataColumn("event_date", typeof(DateTime)));

            List<DataRow> EventsReviewedSource = new List<DataRow>();

            // A review matches an event by event_id after the event has been matched to a listed
            // entity, so an event with several reviews first gives several rows.
            DataSource.Tables["EventsSource"].AsEnumerable()
                .Join(EntitiesSource,
                      Events => Events.GetValue<int>(ReportEntityInfo.EntityFieldID).Value,
                      Entities => Entities.EntityID,
                      (Events, Entities) => new { Events, Entities })
                .Join(DataSource.Tables["EventsReviewsSource"].AsEnumerable(),
                      c => c.Events.GetValue<int>("event_id").Value,
                      EventsReviews => EventsReviews.GetValue<int>("event_id").Value,
                      (c, EventsReviews) => LoadDataRow(EventsReviewsTable,
                                                        c.Entities.EntityID,
                                                        c.Events["event_id"],
                                                        c.Events["event_date"]))
                .ToList()
                .ForEach(delegate(DataRow Line)
                {
                    int entityID = Line.GetValue<int>("entity_id").Value;
                    int eventID = Line.GetValue<int>("event_id").Value;

                    // Drops those repeats: a row is kept only if no row with the same entity_id
                    // and event_id is already in the list, so the first match wins.
                    if (EventsReviewedSource.Count(Item => Item.GetValue<int>("entity_id").Value == entityID &&
                                                           Item.GetValue<int>("event_id").Value == eventID) == 0)
                    {
                        EventsReviewedSource.Add(Line);
                    }
                });

            return EventsReviewedSource;
        }
        #endregion

        #region BuildGpsSource(DataSet)
        /// <summary>
        /// Picks the drivers or vehicles GPS table from the fleet type and copies the matching rows
        /// into a detached table.
        /// </summary>
        private List<DataRow> BuildGpsSource(DataSet DataSource)
        {
            DataTable GpsRoutesTable;

            if (ReportEntityInfo.FleetType == FleetType.Drivers)
                GpsRoutesTable = DataSource.Tables["GpsDriversSource"];
            else
                GpsRoutesTable = DataSource.Tables["GpsVehiclesSource"];

            DataTable GpsTable = new DataTable();

            GpsTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            GpsTable.Columns.Add(new DataColumn("gps_id", typeof(int)));
            GpsTable.Columns.Add(new DataColumn("gps_date", typeof(DateTime)));
            GpsTable.Columns.Add(new DataColumn("max_speed", typeof(decimal)));
            GpsTable.Columns.Add(new DataColumn("distance", typeof(decimal)));

            // Same inclusive join-and-filter as the events source, on gps_date; entity_id is
            // copied from the GPS row's own entity column, which equals the join key.
            List<DataRow> GpsSource = GpsRoutesTable.AsEnumerable()
                .Join(EntitiesSource,
                      Gps => Gps.GetValue<int>(ReportEntityInfo.EntityFieldID).Value,
                      Entities => Entities.EntityID,
                      (Gps, Entities) => new { Gps, Entities })
                .Where(c => c.Gps.GetValue<DateTime>("gps_date").Value.CompareTo(PrimaryInterval.StartDateTime) >= 0 &&
                            c.Gps.GetValue<DateTime>("gps_date").Value.CompareTo(PrimaryInterval.EndDateTime) <= 0)
                .Select(c => LoadDataRow(GpsTable,
                                         c.Gps[ReportEntityInfo.EntityFieldID],
                                         c.Gps["gps_id"],
                                         c.Gps["gps_date"],
                                         c.Gps["max_speed"],
                                         c.Gps["distance"]))
                .ToList();

            return GpsSource;
        }
        #endregion

        #region BuildReport(int, DateTime, DateTime)
        /// <summary>
        /// The event pass must run first because its top event speed is passed on and shown in the
        /// GPS rows.
        /// </summary>
        private void BuildReport(int entityID, bool isLastWeek, DateTime startDate, DateTime endDate)
        {
            decimal maxSpeedEvents = 0;

            BuildReportEvents(entityID, isLastWeek, startDate, endDate, out maxSpeedEvents);
            BuildReportGps(entityID, isLastWeek, startDate, endDate, maxSpeedEvents);
        }
        #endregion

        #region BuildReportEvents(int, DateTime, DateTime)
        /// <summary>
        /// Adds ten count rows for one entity and range, and returns the top event speed through
        /// maxSpeedEvents.
        /// </summary>
        private void BuildReportEvents(int entityID, bool isLastWeek, DateTime startDate, DateTime endDate, out decimal maxSpeedEvents)
        {
            // Both lists are limited to this entity and to the range, inclusive at both ends; the
            // reviewed list is narrowed by date only here.
            List<DataRow> QueriedEvents = EventsSource.Where(Line => Line.GetValue<int>("entity_id").Value == entityID &&
                                                                     Line.GetValue<DateTime>("event_date").Value.CompareTo(startDate) >= 0 &&
                                                                     Line.GetValue<DateTime>("event_date").Value.CompareTo(endDate) <= 0).ToList();

            List<DataRow> QueriedEventsReviewed = EventsReviewedSource.Where(Line => Line.GetValue<int>("entity_id").Value == entityID &&
                                                                                     Line.GetValue<DateTime>("event_date").Value.CompareTo(startDate) >= 0 &&
                                                                                     Line.GetValue<DateTime>("event_date").Value.CompareTo(endDate) <= 0).ToList();

            int totalHighAcc = GetTotalEvents(QueriedEvents, (int)EventTypeID.HighAcceleration);   // 2
            int totalCustomInput1 = GetTotalEvents(QueriedEvents, (int)EventTypeID.Input1);         // 131
            int totalCustomInput2 = GetTotalEvents(QueriedEvents, (int)EventTypeID.Input2);         // 132
            int totalOverspeed = GetTotalEvents(QueriedEvents, (int)EventTypeID.Overspeed);         // 130
            int totalParkingUp = GetTotalEvents(QueriedEvents, (int)EventTypeID.ParkingStopped);    // 100
            int totalParkingDown = GetTotalEvents(QueriedEvents, (int)EventTypeID.ParkingStarted);  // 103

            // For the wire events the label comes from the events' own custom name, or stays empty
            // when none carries one.
            string userEvent1 = string.Empty;
            int totalUserEvent1 = GetTotalWireEvents(QueriedEvents, (int)EventTypeID.UserEvent1, out userEvent1);   //  1
            
            string userEvent2 = string.Empty;
            int totalUserEvent2 = GetTotalWireEvents(QueriedEvents, (int)EventTypeID.UserEvent2, out userEvent2);   // 32
            
            string userEvent8 = string.Empty;
            int totalUserEvent8 = GetTotalWireEvents(QueriedEvents, (int)EventTypeID.UserEvent8, out userEvent8);   //  8

            // Counts reviewed events whose date falls in the range, one per distinct event.
            int totalEventsReviewed = QueriedEventsReviewed.Count();
            int totalIncidents = GetTotalIncidents(QueriedEvents);

            maxSpeedEvents = GetMaxSpeed(QueriedEvents);

            // Inserting lines into table
            AddReportItem(entityID, isLastWeek, CommonStrings.GetEventName((int)EventTypeID.HighAcceleration) + " Events", totalHighAcc.ToString());
            AddReportItem(entityID, isLastWeek, CommonStrings.GetEventName((int)EventTypeID.UserEvent1, userEvent1) + " Events", totalUserEvent1.ToString());
            AddReportItem(entityID, isLastWeek, CommonStrings.GetEventName((int)EventTypeID.UserEvent8, userEvent8) + " Events", totalUserEvent8.ToString());
            AddReportItem(entityID, isLastWeek, CommonStrings.GetEventName((int)EventTypeID.UserEvent2, userEvent2) + " Events", totalUserEvent2.ToString());
            // Input1 and Input2 are reported as one row, under the Input1 name, holding their sum.
            AddReportItem(entityID, isLastWeek, CommonStrings.GetEventName((int)EventTypeID.Input1) + " Events", (totalCustomInput1 + totalCustomInput2).ToString());
            AddReportItem(entityID, isLastWeek, CommonStrings.GetEventName((int)EventTypeID.Overspeed) + " Events", totalOverspeed.ToString());
            AddReportItem(entityID, isLastWeek, CommonStrings.GetEventName((int)EventTypeID.ParkingStopped) + " Events", totalParkingUp.ToString());
            AddReportItem(entityID, isLastWeek, CommonStrings.GetEventName((int)EventTypeID.ParkingStarted) + " Events", totalParkingDown.ToString());
            AddReportItem(entityID, isLastWeek, "Reviewed Events", totalEventsReviewed.ToString());
            AddReportItem(entityID, isLastWeek, "Incidents", totalIncidents.ToString());
        }
        #endregion

        #region BuildReportGps(int, DateTime, DateTime, decimal)
        /// <summary>
        /// Adds three rows: top event speed, top GPS speed and total distance for the entity and
        /// range.
        /// </summary>
        private void BuildReportGps(int entityID, bool isLastWeek, DateTime startDate, DateTime endDate, decimal maxSpeedEvents)
        {
            List<DataRow> QueriedGpsRoutes = GpsSource.Where(Line => Line.GetValue<int>("entity_id").Value == entityID &&
                                                                     Line.GetValue<DateTime>("gps_date").Value.CompareTo(startDate) >= 0 &&
                                                                     Line.GetValue<DateTime>("gps_date").Value.CompareTo(endDate) <= 0).ToList();

            decimal distance = GetTotalDistance(QueriedGpsRoutes);
            decimal maxSpeedGps = GetMaxSpeed(QueriedGpsRoutes);

            // A zero value is shown as an empty string instead of "0.00"; otherwise N2 in the
            // current culture gives, say, 1234.5 as "1,234.50" in en-US, followed by the unit
            // suffix.
            string strMaxSpeedEvents = maxSpeedEvents != 0 ? maxSpeedEvents.ToString("N2") + " " + CommonStrings.GetSpeedSufix() : String.Empty;
            string strMaxSpeedGps = maxSpeedGps != 0 ? maxSpeedGps.ToString("N2") + " " + CommonStrings.GetSpeedSufix() : String.Empty;
            string strDistance = distance != 0 ? distance.ToString("N2") + " " + CommonStrings.GetDistanceSufix() : String.Empty;

            // Inserting lines into table
            AddReportItem(entityID, isLastWeek, "Max Speed (Events)", strMaxSpeedEvents);
            AddReportItem(entityID, isLastWeek, "Max Speed (Gps)", strMaxSpeedGps);
            AddReportItem(entityID, isLastWeek, "Distance", strDistance);
        }
        #endregion

        #region AddReportItem(int, string, string)
        /// <summary>
        /// Appends one key/value row; the order of calls fixes the order of rows for each entity
        /// and range.
        /// </summary>
        private void AddReportItem(int entityID, bool isLastWeek, string key, string value)
        {
            DataRow row = ReportGeneralInfoSource.NewRow();

            row["entity_id"] = entityID;
            row["last_week"] = isLastWeek;
            row["info_key"] = key;
            row["info_value"] = value;

            ReportGeneralInfoSource.Rows.Add(row);
        }
        #endregion

        #region GetTotalEvents(DataTable, EventTypeID)
        /// <summary>
        /// Counts rows of one event type; any exception while reading a row makes the whole result
        /// 0 instead of failing the report.
        /// </summary>
        private static int GetTotalEvents(List<DataRow> EventsSource, int eventType)
        {
            int totalItems = 0;

            try
            {
                totalItems = EventsSource.Count(Line => Line.GetValue<int>("event_type_id").Value == eventType);
            }
            catch { }

            return totalItems;
        }
        #endregion

        #region GetTotalWireEvents(DataTable, int)
        /// <summary>
        /// Returns the number of rows of the given type and passes back, through eventCustomName, a
        /// name for labelling them.
        /// </summary>
        private static int GetTotalWireEvents(List<DataRow> EventsSource, int eventWireType, out string eventCustomName)
        {
            eventCustomName = String.Empty;

            List<DataRow> QueriedEventsTypes = EventsSource.Where(Line => Line.GetValue<int>("event_type_id").Value == eventWireType)
                .ToList();

            // Only rows that carry a custom name can supply the label; rows without one are still
            // counted.
            List<DataRow> QueriedEventsNames = QueriedEventsTypes
                .Where(Line => !Line.IsNullOrDbNull("event_type_custom_name"))
                .ToList();

            // The first named row in list order gives the label; other rows' names are ignored,
            // and with none the label stays empty.
            if (QueriedEventsNames.Count > 0)
                eventCustomName = QueriedEventsNames[0].GetText("event_type_custom_name");

            // No try/catch here, unlike the other helpers, so a read error in this method reaches
            // the caller.
            return QueriedEventsTypes.Count;
        }
        #endregion

        #region GetTotalIncidents(DataTable)
        private static int GetTotalIncidents(List<DataRow> EventsSource)
        {
            int totalItems = 0;

            try
            {
                // Events are counted as incidents when event_status equals EventStatus.Incident. A
                // row without a status makes the whole count 0 through the catch.
                totalItems = EventsSource.Count(Line => Line.GetValue<int>("event_status").Value == (int)EventStatus.Incident);
            }
            catch { }

            return totalItems;
        }
        #endregion

        #region GetTotalDistance(DataTable)
        /// <summary>
        /// Sums distance over the rows; an empty list sums to 0, and any read error yields 0 for
        /// the whole total.
        /// </summary>
        private static decimal GetTotalDistance(List<DataRow> GpsSource)
        {
            decimal distance = 0;

            try
            {
                distance = GpsSource.Sum(Line => Line.GetValue<decimal>("distance").Value);

                // Scaled only when UseMilesPerHour is false, e.g. a sum of 10 becomes about 16.09
                // after dividing by 0.621371192.
                if (!MainSettings.UseMilesPerHour)
                    distance /= 0.621371192M;
            }
            catch { }

            return distance;
        }
        #endregion

        #region GetMaxSpeed(DataTable)
        /// <summary>
        /// Serves both event and GPS rows, as both have a max_speed column.
        /// </summary>
        private static decimal GetMaxSpeed(List<DataRow> Source)
        {
            decimal maxSpeed = 0;

            try
            {
                // Max throws on an empty list, so no rows gives 0 through the catch;
                // BuildReportGps then shows an empty string.
                maxSpeed = Source.Max(Line => Line.GetValue<decimal>("max_speed").Value);

                if (!MainSettings.UseMilesPerHour)
                    maxSpeed /= 0.621371192M;
            }
            catch { }

            return maxSpeed;
        }
        #endregion
    }
}
