/*
 * Builds a per-entity score table that compares a current period with a previous period. For each
 * entity it writes event totals, counts for scores 1 to 4, and each score's percentage of that
 * total, with interval_1 columns for the current period and interval_2 columns for the previous
 * one. The constructor filters events to listed entities, the primary interval and non-null
 * scores. LoadData derives both periods the same way ReportScores does and builds one row per
 * entity that has events in either period. It then sorts the view and launches the report. While
 * building rows it also keeps the largest per-entity totals, which are exposed as properties.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;
using quaviVia.Settings;

namespace telbeZo.Models.Reports.ScoresEnitities
{
    class ReportScoresEntities : ReportOutput
    {
        #region variaveis

        /// <summary>
        /// Running maxima of one entity's event count in each period; they are only ever raised in
        /// BuildReportScores and are not reset by LoadData, so they hold the largest value seen
        /// across calls.
        /// </summary>
        private int maxEventsCurrentInterval;
        private int maxEventsPrevInterval;
        private List<DataRow> ScoresSource;
        private DataTable ReportScoresSource;

        #endregion

        #region propriedades

        public int MaxEventsCurrentInterval { get { return maxEventsCurrentInterval; } }
        public int MaxEventsPrevInterval { get { return maxEventsPrevInterval; } }

        #endregion

        #region construtores

        /// <summary>
        /// EntitiesSource must be set before BuildScoresSource, which joins against it.
        /// TotalProgress equals the entity count, because LoadData advances progress once per
        /// entity.
        /// </summary>
        public ReportScoresEntities(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, LanguageDictionary languageDictionary)
            : base(ReportEntityInfo, ReportIntervals, languageDictionary)
        {
            EntitiesSource  = ReportEntityInfo.GetSource();
            ScoresSource    = this.BuildScoresSource(DataSource);

            ReportScoresSource = DataSource.Tables["ReportScoresEntities"];

            TotalProgress   = EntitiesSource.Count;
        }

        #endregion

        #region public methods

        public override void LoadData()
        {
            ReportScoresSource.Clear();

            var ListPrimaryIntervals   = this.PrimaryInterval.IntervalList;
            var ListSecondaryIntervals = this.SecondaryInterval.IntervalList;
            var ListPrevIntervals      = new List<ReportDateInterval>();

            // For weekly reports, the previous period is every primary interval that has no
            // secondary interval with identical start and end dates. Otherwise, it is all primary
            // intervals but the last. For example, with primary intervals A, B, C, the previous
            // period is A and B.
            if (this.PrimaryInterval.IntervalType == IntervalType.Week)
            {
                foreach (var item in ListPrimaryIntervals)
                {
                    if (ListSecondaryIntervals.Count(detailItem => detailItem.StartDate == item.StartDate && detailItem.EndDate == item.EndDate) == 0)
                    {
                        ListPrevIntervals.Add(item);
                    }
                }
            }
            else
            {
                for (int i = 0; i < ListPrimaryIntervals.Count - 1; i++)
                {
                    ListPrevIntervals.Add(ListPrimaryIntervals[i]);
                }
            }

            // If either period is empty, no rows are added; the sort is still set and the empty
            // view is still passed on.
            if (ListSecondaryIntervals.Count != 0 && ListPrevIntervals.Count != 0)
            { 
                // Each range runs from the first interval's start to the last interval's end, so
                // the lists are expected to be in date order.
                var StartDateCurrent    = ListSecondaryIntervals[0].StartDateTime;
                var EndDateCurrent      = ListSecondaryIntervals[ListSecondaryIntervals.Count - 1].EndDateTime;
                var StartDatePrev       = ListPrevIntervals[0].StartDateTime;
                var EndDatePrev         = ListPrevIntervals[ListPrevIntervals.Count - 1].EndDateTime;

                ReportScoresSource.BeginLoadData();

                // Progress advances for every entity, including those that BuildReportScores skips
                // for having no events.
                foreach (var entitySource in EntitiesSource)
                {
                    CurrentProgress += 1;
                    BuildReportScores(entitySource, StartDateCurrent, EndDateCurrent, StartDatePrev, EndDatePrev);
                }

                ReportScoresSource.EndLoadData();
            }

            // The rows are ranked by current-period total, and ties are broken by the
            // current-period counts for score 4, then 3, 2 and 1, all descending.
            ReportScoresSource.DefaultView.Sort = "score_total_interval_1 DESC, score_4_interval_1 DESC, score_3_interval_1 DESC, score_2_interval_1 DESC, score_1_interval_1 DESC";

            reportArgs.AddSource(ReportScoresSource.DefaultView);

            this.LaunchReport();
        }

        #endregion

        #region private methods

        /// <summary>
        /// It keeps events whose entity id, read from the column named by EntityFieldID, matches a
        /// listed entity, whose score is not null, and whose date lies inclusively within the
        /// primary interval. Each match is copied into a new table with entity_id, event_id,
        /// event_date and event_score.
        /// </summary>
        private List<DataRow> BuildScoresSource(DataSet DataSource)
        {
            var ScoresTable = new DataTable();
            ScoresTable.Columns.Add(new DataColumn("entity_id", typeof(Int32)));
            ScoresTable.Columns.Add(new DataColumn("event_id", typeof(Int32)));
            ScoresTable.Columns.Add(new DataColumn("event_date", typeof(DateTime)));
            ScoresTable.Columns.Add(new DataColumn("event_score", typeof(int)));

            return DataSource.Tables["EventsSource"].AsEnumerable()
                   .Join(EntitiesSource, Events => Events.GetValue<int>(ReportEntityInfo.EntityFieldID).Value, Entities => Entities.EntityID, (Events, Entities) => new { Events, Entities })
                   .Where(c => !c.Events.IsNullOrDbNull("event_score") && c.Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.StartDateTime) >= 0 &&
                               c.Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.EndDateTime) <= 0)
                   .Select(c => LoadDataRow(ScoresTable, new object[]{
                       c.Events[ReportEntityInfo.EntityFieldID],
                       c.Events["event_id"],
                       c.Events["event_date"],
                       c.Events["event_score"],
                   })).ToList();
        }
        /// <summary>
        /// A null score passed to GetTotalEvents counts events of every score. An entity with zero
        /// events in both periods gets no row. Otherwise, the totals update the running maxima and
        /// the two helper calls fill the interval_1 and interval_2 columns on the same row before
        /// it is added.
        /// </summary>
        private void BuildReportScores(EntitySource entitySource, DateTime startDateCurrent, DateTime endDateCurrent, DateTime startDatePrev, DateTime endDatePrev)
        {
            var totalEventsCurrentInterval  = this.GetTotalEvents(entitySource.EntityID, startDateCurrent, endDateCurrent, null);
            var totalEventsPrevInterval     = this.GetTotalEvents(entitySource.EntityID, startDatePrev, endDatePrev, null);

            if (totalEventsCurrentInterval == 0 && totalEventsPrevInterval == 0)
            { 
                return;
            }

            maxEventsCurrentInterval = Math.Max(maxEventsCurrentInterval, totalEventsCurrentInterval);
            maxEventsPrevInterval    = Math.Max(maxEventsPrevInterval, totalEventsPrevInterval);

            var reportLine = ReportScoresSource.NewRow();

            reportLine["entity_id"]                         = entitySource.EntityID;
            reportLine["entity_name"]                       = entitySource.EntityName;
            reportLine["score_total_interval_1"]            = totalEventsCurrentInterval;
            reportLine["score_total_interval_2"]            = totalEventsPrevInterval;

            this.BuildReportScores(entitySource.EntityID, totalEventsCurrentInterval, startDateCurrent, endDateCurrent, true, reportLine);
            this.BuildReportScores(entitySource.EntityID, totalEventsPrevInterval, startDatePrev, endDatePrev, false, reportLine);

            ReportScoresSource.Rows.Add(reportLine);
        }
        /// <summary>
        /// The isCurrentWeek flag selects the interval_1 columns when true and the interval_2
        /// columns otherwise. When totalEvents is 0, every count and percentage written is 0.
        /// </summary>
        private void BuildReportScores(int entityID, int totalEvents, DateTime startDate, DateTime endDate, bool isCurrentWeek, DataRow ReportLine)
        {
            var eventsScore1 = 0;
            var eventsScore2 = 0;
            var eventsScore3 = 0;
            var eventsScore4 = 0;
            var score1 = 0f;
            var score2 = 0f;
            var score3 = 0f;
            var score4 = 0f;

            if (totalEvents != 0)
            {
                eventsScore4 = this.GetTotalEvents(entityID, startDate, endDate, 4);
                eventsScore3 = this.GetTotalEvents(entityID, startDate, endDate, 3);
                eventsScore2 = this.GetTotalEvents(entityID, startDate, endDate, 2);
                // The score 1 count is the remainder, not a direct count, so any event scored
                // other than 2, 3 or 4 lands here. For example, a total of 10 with 3, 2 and 1
                // events at scores 4, 3 and 2 gives a score 1 count of 4, which is 40 percent.
                eventsScore1 = totalEvents - (eventsScore4 + eventsScore3 + eventsScore2);

                score4 = ((float)eventsScore4 / (float)totalEvents) * 100;
                score3 = ((float)eventsScore3 / (float)totalEvents) * 100;
                score2 = ((float)eventsScore2 / (float)totalEvents) * 100;
                score1 = ((float)eventsScore1 / (float)totalEvents) * 100;
            }

            if (isCurrentWeek)
            {
                ReportLine["score_1_interval_1"]                    = eventsScore1;
                ReportLine["score_2_interval_1"]                    = eventsScore2;
                ReportLine["score_3_interval_1"]                    = eventsScore3;
                ReportLine["score_4_interval_1"]                    = eventsScore4;

                ReportLine["score_1_percentage_interval_1"]         = score1;
                ReportLine["score_2_percentage_interval_1"]         = score2;
                ReportLine["score_3_percentage_interval_1"]         = score3;
                ReportLine["score_4_percentage_interval_1"]         = score4;
            }
            else
            {
                ReportLine["score_1_interval_2"]                    = eventsScore1;
                ReportLine["score_2_interval_2"]                    = eventsScore2;
                ReportLine["score_3_interval_2"]                    = eventsScore3;
                ReportLine["score_4_interval_2"]                    = eventsScore4;

                ReportLine["score_1_percentage_interval_2"]         = score1;
                ReportLine["score_2_percentage_interval_2"]         = score2;
                ReportLine["score_3_percentage_interval_2"]         = score3;
                ReportLine["score_4_percentage_interval_2"]         = score4;
            }
        }
        /// <summary>
        /// Counts ScoresSource rows for one entity whose dates lie inclusively between startDate
        /// and endDate, limited to one score when scoreValue is given. If the count throws, ret
        /// keeps its 0, because it is assigned only after Count finishes.
        /// </summary>
        private int GetTotalEvents(int entityID, DateTime startDate, DateTime endDate, int? scoreValue)
        {
            var ret = 0;

            try
            {
                if (scoreValue.HasValue)
                {
                    ret = ScoresSource.Count(Line => 
                        Line.GetValue<int>("entity_id").Value == entityID 
                        && Line.GetValue<DateTime>("event_date").Value.CompareTo(startDate) >= 0 
                        && Line.GetValue<DateTime>("event_date").Value.CompareTo(endDate) <= 0 
                        && Line.GetValue<int>("event_score").Value == scoreValue.Value
                        );
                }
                else
                {
                    ret = ScoresSource.Count(Line => 
                        Line.GetValue<int>("entity_id").Value == entityID 
                        && Line.GetValue<DateTime>("event_date").Value.CompareTo(startDate) >= 0 
                        && Line.GetValue<DateTime>("event_date").Value.CompareTo(endDate) <= 0
                        );
                }
            }
            catch
            { }

            return ret;
        }

        #endregion
    }
}
