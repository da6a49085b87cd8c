/*
 * Ranks entities by how many of their events scored 3 or 4 fall into two sets of report intervals,
 * then hands the ranked table and a row of day headers to the report. The constructor filters the
 * events once into CoachSource, limited to the primary interval's date range. Every later count
 * comes from that list through GetTotalEvents, with both date bounds inclusive. LoadData splits
 * the primary intervals into those shared with the secondary list and those not, counts per entity
 * and per day, sorts, records the entities with secondary events, and launches the report.
 */
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace telbeZo.Models.Reports.Coach
{
    class ReportCoach : ReportOutput
    {
        /// <summary>
        /// Filtered events, one DataRow per matching event with entity_id, event_id and event_date;
        /// built in the constructor and only read afterwards.
        /// </summary>
        List<DataRow> CoachSource;

        DataTable ReportCoachSource;

        DataTable ReportCoachDaysSource;

        /// <summary>
        /// Filled by LoadData with the ids of entities that had at least one event across the
        /// secondary intervals, in sorted report order.
        /// </summary>
        List<int> EntitiesList;

        public List<int> GetEntitiesList => EntitiesList;

        public ReportCoach(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, LanguageDictionary languageDictionary)
                 : base(ReportEntityInfo, ReportIntervals, languageDictionary)
        {
            // Must be set before BuildCoachSource runs, because the join there matches events
            // against EntitiesSource.
            this.EntitiesSource = ReportEntityInfo.GetSource();

            CoachSource = BuildCoachSource(DataSource);

            ReportCoachSource = DataSource.Tables["ReportCoach"];

            ReportCoachDaysSource = DataSource.Tables["ReportCoachDays"];

            EntitiesList = new List<int>();

            // LoadData advances progress by one for each entity it visits, so the total is the
            // entity count.
            TotalProgress = EntitiesSource.Count;
        }

        public override void LoadData()
        {
            //clear existing rows
            ReportCoachSource.Clear();
            ReportCoachDaysSource.Clear();
            //intervals list
            List<ReportDateInterval> IntervalListDetail = PrimaryInterval.IntervalList;
            List<ReportDateInterval> IntervalList = SecondaryInterval.IntervalList;

            List<ReportDateInterval> intervalToRemove = new List<ReportDateInterval>();

            // Keeps the primary intervals that have no secondary interval with the same StartDate
            // and EndDate; for example, primary days 1–14 against secondary days 8–14 leave days
            // 1–7 in intervalToRemove.
            foreach (var item in IntervalListDetail)
            {
                if(IntervalList.Count(
                    detailItem => 
                    detailItem.StartDate == item.StartDate && detailItem.EndDate == item.EndDate) == 0)
                {
                    intervalToRemove.Add(item);
                }
            }

            // The days table receives a single header row built from the secondary intervals.
            ReportCoachDaysSource.BeginLoadData();
            //add columns to daysources
            BuildDaysSource(IntervalList);

            ReportCoachDaysSource.EndLoadData();

            // Period totals over all entities; they are the denominators of the two percentages,
            // and TotalEvents also decides whether any row is written.
            var DetailTotalEvents = GetTotalEvents(intervalToRemove);
            var TotalEvents = GetTotalEvents(IntervalList);

            DataTable ReportCoachSourceToOrder = ReportCoachSource.Clone();
            ReportCoachSourceToOrder.BeginLoadData();
            foreach (EntitySource item in EntitiesSource)
            {
                CurrentProgress++;
                //get the entity events for the two time periods
                int EntityDetailTotalEvents = GetTotalEvents(intervalToRemove, item.EntityID);
                int EntityTotalEvents = GetTotalEvents(IntervalList, item.EntityID);

                // An entity gets a row only if the secondary period has any events at all and the
                // entity has events in at least one of the two periods.
                if (TotalEvents > 0 && (EntityDetailTotalEvents > 0 || EntityTotalEvents > 0))
                {
                    float percent_eventsEntitySecondary = 0;

                    if (TotalEvents > 0)
                    {
                        percent_eventsEntitySecondary = EntityTotalEvents * 100f / TotalEvents;
                    }

                    float percent_eventsEntityPrimary = 0;

                    if (DetailTotalEvents > 0)
                    {
                        // Share of the primary-only total, e.g. 5 of 20 events gives 25; it stays
                        // 0 when that period is empty, which avoids dividing by zero.
                        percent_eventsEntityPrimary = EntityDetailTotalEvents * 100f / DetailTotalEvents;
                    }

                    DataRow row = ReportCoachSourceToOrder.NewRow();
                    row["entity_id"] = item.EntityID;
                    row["entity_name"] = item.EntityName;
                    row["severity_last_week"] = EntityTotalEvents;
                    row["severity_last_two_weeks"] = EntityDetailTotalEvents;
                    row["percent_last_week"] = percent_eventsEntitySecondary;
                    row["percent_last_two_weeks"] = percent_eventsEntityPrimary;

                    //add each interval
                    int countRow = 0;
                    // The check runs before the increment, so at most severity1 through severity8
                    // are written and later intervals are ignored; the numbering matches day1 to
                    // day8 from BuildDaysSource.
                    foreach (ReportDateInterval interval in IntervalList)
                    {
                        if (countRow > 7)
                        {
                            break;
                        }

                        countRow++;

                        int total = GetTotalEvents(interval.StartDateTime, interval.EndDateTime, item.EntityID);

                        row["severity" + countRow.ToString()] = total;
                    }
                    ReportCoachSourceToOrder.Rows.Add(row);
                }
            }
            ReportCoachSourceToOrder.EndLoadData();

            DataView dv = ReportCoachSourceToOrder.DefaultView;
            dv.Sort = "severity_last_week desc, severity_last_two_weeks desc";
            // ToTable creates a new table from the sorted view, so ReportCoachSource now refers to
            // that copy rather than the DataSet table cleared earlier; the copy is what reportArgs
            // receives.
            ReportCoachSource = dv.ToTable();

            // Reads the sorted copy, so EntitiesList keeps the descending order; entities with
            // events only in the primary-only intervals are not added.
            foreach (DataRow row in ReportCoachSource.Rows)
            {
                int severity_last_week = (int)row.GetValue<int>("severity_last_week");
                if (severity_last_week > 0)
                {
                    EntitiesList.Add((int)row.GetValue<int>("entity_id"));
                }
            }

            reportArgs.AddSource(ReportCoachSource);

            reportArgs.AddSource(ReportCoachDaysSource);
            //clear these sources
            ReportCoachSourceToOrder.Clear();
            //launch report
            LaunchReport();
        }
        /// <summary>
        /// Build CoachSource with the data to analyze
        /// one single line for each entity's event
        /// </summary>
        /// <param name="DataSource">source with all data</param>
        /// <returns>List with one single line for each event</returns>
        List<DataRow> BuildCoachSource(DataSet DataSource)
        {
            // Local table that supplies the three typed columns for the rows created through
            // LoadDataRow.
            DataTable CoachTable = new DataTable();
            CoachTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            CoachTable.Columns.Add(new DataColumn("event_id", typeof(int)));
            CoachTable.Columns.Add(new DataColumn("event_date", typeof(DateTime)));

            // The join uses the column named by ReportEntityInfo.EntityFieldID, so events of
            // entities not in EntitiesSource drop out. The null check on event_score comes first
            // so the Value reads never see a missing score, and event_date must lie inside the
            // primary interval with both ends included.
            return (
                  //filter and map
                  from c in //relation data with entities
                     (from Events in DataSource.Tables["EventsSource"].AsEnumerable()
                      join Entities in EntitiesSource on Events.GetValue<int>(ReportEntityInfo.EntityFieldID).Value
                     equals Entities.EntityID
                      select new
                      {
                          Events,
                          Entities
                      })
                      //filter
                  where !c.Events.IsNullOrDbNull("event_score")
                            &&
                          (c.Events.GetValue<int>("event_score").Value == 3
                          ||
                         c.Events.GetValue<int>("event_score").Value == 4)
                         &&
                          (c.Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.StartDateTime) >= 0
                         && c.Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.EndDateTime) <= 0)
                  select LoadDataRow
                  (CoachTable,                //destination table
                  new object[]
                  {
                                     c.Entities.EntityID,
                                     c.Events["event_id"],
                                     c.Events["event_date"]
                  })
                ).ToList();

            }
        /// <summary>
        /// Writes the start date of each of the first eight intervals into day1 to day8 of one new
        /// row; with fewer intervals the remaining day columns stay unset.
        /// </summary>
        void BuildDaysSource(List<ReportDateInterval> IntervalListDetail)
        {
            DataRow row = ReportCoachDaysSource.NewRow();

            //add each interval
            int countRow = 0;
            foreach (ReportDateInterval interval in IntervalListDetail)
            {
                if (countRow > 7)
                {
                    break;
                }
                countRow++;
                row["day" + countRow.ToString()] = interval.StartDate;
            }
            ReportCoachDaysSource.Rows.Add(row);
        }
        /// <summary>
        /// get the total events summing the total for each interval
        /// interval represents a day
        /// </summary>
        /// <param name="IntervalList">list of ReportDateInterval</param>
        /// <param name="entityID">entityID to filter</param>
        /// <returns></returns>
        int GetTotalEvents(List<ReportDateInterval> IntervalList, int? entityID = null)
        {

            // An empty list yields zero, which keeps the matching percentage at zero in LoadData.
            if (IntervalList.Count == 0)
            {
                return 0;
            }

            // Counts over one span from the first interval's start to the last interval's end, so
            // the list is taken to be in date order and anything between its intervals counts too;
            // for intervals on days 1 and 3, events on day 2 are included.
            DateTime startDate = IntervalList[0].StartDateTime;
            DateTime endDate = IntervalList[IntervalList.Count - 1].EndDateTime;

            return GetTotalEvents(startDate, endDate, entityID);
        }

        int GetTotalEvents(DateTime startDate, DateTime endDate, int? entityID = null)
        {
            if (entityID != null)
            {
                // Both bounds are inclusive, and a row matches only when its entity_id equals the
                // given id.
                return CoachSource.Count(Line =>
                Line.GetValue<int>("entity_id") == entityID
                && Line.GetValue<DateTime>("event_date").Value.CompareTo(startDate) >= 0
                && Line.GetValue<DateTime>("event_date").Value.CompareTo(endDate) <= 0);
            }
            else
            {
                // Without an entity id, every filtered event in the span counts, which gives the
                // period totals used as denominators.
                return CoachSource.Count(Line =>
                Line.GetValue<DateTime>("event_date").Value.CompareTo(startDate) >= 0
                && Line.GetValue<DateTime>("event_date").Value.CompareTo(endDate) <= 0);
            }
        }

    }
}
