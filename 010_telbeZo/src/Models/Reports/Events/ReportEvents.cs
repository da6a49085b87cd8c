using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;

namespace telbeZo.Models.Reports.Events
{
    class ReportEvents : ReportOutput
    {
        #region Attributes

        // This list will store the first filter (entity source). It's being used here because this report does not
        // need to go to database for information, it uses only the source already provided. (entity source + raw events source).
        // In this case it will get events for an specific intervals of time
        private List<DataRow> EventsSource;
        private DataTable ReportEventsSource;
        private List<string> DistinctEventTypeList;
        private bool showOnlyReviewed;

        #endregion

        #region Properties

        public bool ShowOnlyReviewed { get { return this.showOnlyReviewed; } }

        #endregion

        // Constructor
        public ReportEvents(DataSet DataSource, ReportEntityInfo ReportEntityInfo,
            ReportIntervals ReportIntervals, LanguageDictionary languageDictionary,
            bool showOnlyReviewed)
            : base(ReportEntityInfo, ReportIntervals, languageDictionary)
        {
            // EntitiesSource must be set before BuildEventsSource runs, because both of its
            // queries join events on it.
            this.EntitiesSource = ReportEntityInfo.GetSource();
            // DistinctEventTypeList and every count in LoadData read EventsSource, so it has to be
            // built before them.
            EventsSource = this.BuildEventsSource(DataSource, showOnlyReviewed);
            ReportEventsSource = DataSource.Tables["ReportEvents"];

            // Total Events quantity
            DistinctEventTypeList = GetDistinctEventTypeList();
            // LoadData adds one to CurrentProgress per distinct type, so this is the number of
            // steps the progress runs to.
            TotalProgress = DistinctEventTypeList.Count;

            // Saving Info
            this.showOnlyReviewed = showOnlyReviewed;
        }

        //This method load the report and send it to the reportOutput class
        public override void LoadData()
        {
            // Clearing first keeps a repeated LoadData from stacking rows onto an earlier run, and
            // it leaves the table empty when the early return below is taken.
            ReportEventsSource.Clear();

            //Logic to get the start and end date for both intervals
            List<ReportDateInterval> PrimaryIntervals = this.PrimaryInterval.IntervalList;
            List<ReportDateInterval> SecondaryIntervals = this.SecondaryInterval.IntervalList;
            List<ReportDateInterval> OnlySecondaryIntervals = new List<ReportDateInterval>();

            foreach (ReportDateInterval interval in PrimaryIntervals)
            {
                // A primary interval goes into OnlySecondaryIntervals only if no secondary
                // interval has the same start and end date. These intervals make up the previous
                // period.
                if (SecondaryIntervals.Count(item => item.StartDate == interval.StartDate && item.EndDate == interval.EndDate) == 0)
                {
                    OnlySecondaryIntervals.Add(interval);
                }
            }

            // With no secondary intervals or no unmatched primary intervals, Min and Max below
            // would throw on an empty list. Returning here also skips LaunchReport.
            if (SecondaryIntervals.Count == 0 || OnlySecondaryIntervals.Count == 0) { return; }

            // Logic to get the min and max values from interval.
            DateTime startDateCurrentWeek = SecondaryIntervals.Min(item => item.StartDateTime);
            DateTime endDateCurrentWeek = PrimaryIntervals.Max(item => item.EndDateTime);
            DateTime startDatePrevWeek = OnlySecondaryIntervals.Min(item => item.StartDateTime);
            DateTime endDatePrevWeek = OnlySecondaryIntervals.Max(item => item.EndDateTime);

            // One Value for calculate all Percents: simply count all events itens recieved in the raw DataSource.
            int totalEvents = EventsSource.Count;
            int totalEventsCurentWeek = GetTotalEvents(startDateCurrentWeek, endDateCurrentWeek);
            // This is derived, not counted. For example, with 120 filtered events and 45 of them
            // in the current period, the previous period gets 75.
            int totalEventsPrevWeek = totalEvents - totalEventsCurentWeek;

            // BeginLoadData suspends notifications, index upkeep and constraints while rows are
            // added; EndLoadData restores them.
            ReportEventsSource.BeginLoadData();
            foreach (string eventType in DistinctEventTypeList)
            {
                CurrentProgress += 1;
                BuildReportEvents(eventType, totalEventsCurentWeek, totalEventsPrevWeek, startDateCurrentWeek, endDateCurrentWeek, startDatePrevWeek, endDatePrevWeek);
            }
            ReportEventsSource.EndLoadData();

            // Sorting the final DataTable
            ReportEventsSource.DefaultView.Sort = "percent_events_last_week DESC, percent_events_last_two_weeks DESC";

            // Sending the Data Source
            reportArgs.AddSource(ReportEventsSource.DefaultView);

            // This runs only after the view has been added as the report source.
            LaunchReport();
        }

        #region Auxiliar

        // this method filter the raw dataSource and return only the intervals chosen
        private List<DataRow> BuildEventsSource(DataSet DataSource, bool onlyReviewed)
        {
            IEnumerable<DataRow> result;
            // LoadDataRow adds each projected row to this local table, which has only a name
            // column and a date column.
            DataTable EventsTable = new DataTable();

            EventsTable.Columns.Add("event_type_report", typeof(string));
            EventsTable.Columns.Add(new DataColumn("event_date", typeof(DateTime)));

            if (onlyReviewed)
            {
                // The LINQ join yields one row per matching review; Distinct keeps an event with
                // several reviews once.
                result =
                    (from Events in DataSource.Tables["EventsSource"].AsEnumerable()
                        join Entities in this.EntitiesSource
                            on Events.GetValue<int>(this.ReportEntityInfo.EntityFieldID).Value equals Entities.EntityID
                        join EventsReviews in DataSource.Tables["EventsReviewsSource"].AsEnumerable()
                            on Events.GetValue<int>("event_id").Value equals EventsReviews.GetValue<int>("event_id").Value
                        join Reviews in DataSource.Tables["ReviewsSource"].AsEnumerable()
                            on EventsReviews.GetValue<int>("review_id") equals Reviews.GetValue<int>("review_id").Value
                        where Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.StartDateTime) >= 0 &&
                            Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.EndDateTime) <= 0
                        select Events).Distinct().Select(Events => LoadDataRow(EventsTable, new object[] 
                    { 
                        CommonStrings.GetEventName(Events.GetValue<int>("event_type_id").Value, Events.GetText("event_type_custom_name")),
                        Events["event_date"]
                    }));
            }
            else
            {
                result =
                    from Events in DataSource.Tables["EventsSource"].AsEnumerable()
                        join Entities in this.EntitiesSource
                            on Events.GetValue<int>(this.ReportEntityInfo.EntityFieldID).Value equals Entities.EntityID
                        where Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.StartDateTime) >= 0 &&
                            Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.EndDateTime) <= 0
                        select LoadDataRow(EventsTable, new object[] 
                    { 
                        CommonStrings.GetEventName(Events.GetValue<int>("event_type_id").Value, Events.GetText("event_type_custom_name")),
                        Events["event_date"]
                    });
            }

            // The query is deferred, so ToList is what actually runs LoadDataRow. Events whose
            // name comes back empty are dropped here and never form a type.
            return result.Where(item => !String.IsNullOrEmpty(item.GetText("event_type_report"))).ToList();
        }

        // this method gets all events details, count and group them for the table ReportEvents
        private void BuildReportEvents(string eventType, 
            int totalEventsCurentWeek, int totalEventsPrevWeek, 
            DateTime startDateCurrentWeek, DateTime endDateCurrentWeek,
            DateTime startDatePrevWeek, DateTime endDatePrevWeek)
        {

            // When both period totals are zero, no type can produce a row.
            if (totalEventsCurentWeek == 0 && totalEventsPrevWeek == 0) { return; }

            int eventsCountCurrentWeek = EventsSource.Count(Line => Line.GetText("event_type_report").Equals(eventType) &&
                Line.GetValue<DateTime>("event_date").Value.CompareTo(startDateCurrentWeek) >= 0 &&
                Line.GetValue<DateTime>("event_date").Value.CompareTo(endDateCurrentWeek) <= 0);

            int eventsCountPrevWeek = EventsSource.Count(Line => Line.GetText("event_type_report").Equals(eventType) &&
                Line.GetValue<DateTime>("event_date").Value.CompareTo(startDatePrevWeek) >= 0 &&
                Line.GetValue<DateTime>("event_date").Value.CompareTo(endDatePrevWeek) <= 0);

            // A type gets a row only if it has at least one event in either period.
            if (eventsCountCurrentWeek == 0 && eventsCountPrevWeek == 0) { return; }

            float percentEventsWeek = 0;
            float percentEventsTW = 0;

            if (totalEventsCurentWeek != 0)
            {
                // This is the share of the period total, from 0 to 100. For example, 9 of 45
                // events gives 20. A zero total leaves the share at 0 instead of dividing by zero.
                percentEventsWeek = (float)eventsCountCurrentWeek / (float)totalEventsCurentWeek * 100;
            }

            if (totalEventsPrevWeek != 0)
            {
                percentEventsTW = (float)eventsCountPrevWeek / (float)totalEventsPrevWeek * 100;
            }

            DataRow newRow = ReportEventsSource.NewRow();
            newRow["event_type_report"] = eventType;
            newRow["total_events_last_week"] = eventsCountCurrentWeek;
            newRow["percent_events_last_week"] = percentEventsWeek;
            newRow["total_events_last_two_weeks"] = eventsCountPrevWeek;
            newRow["percent_events_last_two_weeks"] = percentEventsTW;

            ReportEventsSource.Rows.Add(newRow);
        }

        // This method gets only the distinct event report types from the events source
        private List<string> GetDistinctEventTypeList()
        {
            List<string> result = new List<string>();
            string eventName;

            foreach (DataRow Event in EventsSource)
            {
                eventName = Event.GetText("event_type_report");
                // Contains keeps each name once, in the order it was first seen.
                if (!result.Contains(eventName)) { result.Add(eventName); }
            }

            return result;
        }

        // this method filter and return how many events happened in the given period
        private int GetTotalEvents(DateTime startDate, DateTime endDate)
        {
            // Both bounds are inclusive, matching the per-type counts in BuildReportEvents.
            return this.EventsSource.Count(Line => Line.GetValue<DateTime>("event_date").Value.CompareTo(startDate) >= 0 &&
                Line.GetValue<DateTime>("event_date").Value.CompareTo(endDate) <= 0);
        }

        #endregion
    }
}
