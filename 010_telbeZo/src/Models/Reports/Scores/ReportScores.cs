/*
 * Builds two tables for a score report: per-interval counts of events by score, and the share of
 * each score in a current period against a previous period. The constructor keeps only the events
 * that belong to listed entities, fall inside the primary interval and carry a score. It also
 * binds the two output tables from the supplied DataSet. LoadData clears those tables, works out
 * the current and previous date ranges, fills the count rows and then the percentage rows. It then
 * hands both default views to reportArgs and calls LaunchReport. All builders read the same
 * ScoresSource list, so its columns "entity_id", "event_date" and "event_score" are what they
 * depend on.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;
using quaviVia.Settings;

namespace telbeZo.Models.Reports.Scores
{
    class ReportScores : ReportOutput
    {
        #region variaveis

        /// <summary>
        /// Filtered event rows, built once in the constructor and reused by every LoadData call;
        /// each row has entity_id, event_id, event_date and event_score.
        /// </summary>
        private List<DataRow> ScoresSource;
        /// <summary>
        /// Output tables taken from the DataSet by name; they are filled in place and their
        /// DefaultView is what goes to the report.
        /// </summary>
        private DataTable ReportScoresSource;
        private DataTable ReportScorePercentageSource;

        #endregion

        #region construtores

        /// <summary>
        /// EntitiesSource must be assigned before BuildScoresSource runs, because the join there
        /// reads it. TotalProgress is 3 to match the three CurrentProgress steps in LoadData.
        /// </summary>
        public ReportScores(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, LanguageDictionary languageDictionary)
            : base(ReportEntityInfo, ReportIntervals, languageDictionary)
        {
            EntitiesSource              = ReportEntityInfo.GetSource();
            ScoresSource                = this.BuildScoresSource(DataSource);
            ReportScoresSource          = DataSource.Tables["ReportScores"];
            ReportScorePercentageSource = DataSource.Tables["ReportScorePercentage"];

            TotalProgress   = 3;
        }

        #endregion

        #region public methods

        public override void LoadData()
        {
            // Clearing first keeps a second LoadData call from stacking its rows on top of the
            // rows from the earlier call.
            ReportScoresSource.Clear();
            ReportScorePercentageSource.Clear();

            CurrentProgress += 1;

            var ListPrimaryIntervals   = this.PrimaryInterval.IntervalList;
            var ListSecondaryIntervals = this.SecondaryInterval.IntervalList;
            var ListPrevIntervals      = new List<ReportDateInterval>();

            // For weekly reports, the previous period is every primary interval that has no
            // secondary interval with the same start and end dates. For other types, it is every
            // primary interval except the last one, so with intervals A, B, C the previous period
            // is A and B. With an empty list, Count - 1 is -1 and the loop does not run.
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

            // If either period is empty, no rows are built and progress stops at 1 of 3. The empty
            // views are still added and the report is still launched.
            if (ListSecondaryIntervals.Count != 0 && ListPrevIntervals.Count != 0)
            { 
                // Each period spans from the start of its first interval to the end of its last,
                // so the lists must be in date order. Any event between those bounds counts, even
                // if it falls in a gap between intervals.
                var StartDateCurrent    = ListSecondaryIntervals[0].StartDateTime;
                var EndDateCurrent      = ListSecondaryIntervals[ListSecondaryIntervals.Count - 1].EndDateTime;
                var StartDatePrev       = ListPrevIntervals[0].StartDateTime;
                var EndDatePrev         = ListPrevIntervals[ListPrevIntervals.Count - 1].EndDateTime;

                // BeginLoadData suspends notifications, index upkeep and constraint checks while
                // the rows are added; the matching EndLoadData calls below restore them.
                ReportScoresSource.BeginLoadData();
                ReportScorePercentageSource.BeginLoadData();

                // One count row is built for every primary interval, including those in the
                // previous period, not just the secondary ones.
                this.BuildScoresReport(ListPrimaryIntervals);

                CurrentProgress += 1;
                this.BuildScoresReportPercentage(StartDateCurrent, EndDateCurrent, StartDatePrev, EndDatePrev);

                CurrentProgress += 1;    

                ReportScoresSource.EndLoadData();
                ReportScorePercentageSource.EndLoadData();
            }

            reportArgs.AddSource(ReportScoresSource.DefaultView);
            reportArgs.AddSource(ReportScorePercentageSource.DefaultView);

            this.LaunchReport();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Joins each event to EntitiesSource on the entity id column named by
        /// ReportEntityInfo.EntityFieldID, so events for unlisted entities drop out. It keeps rows
        /// with a non-null score whose date lies inclusively within the primary interval. Each kept
        /// row is copied into a fresh four-column table through LoadDataRow.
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
        private void BuildScoresReport(List<ReportDateInterval> IntervalList)
        {
            foreach (var item in IntervalList)
            {
                this.BuildScoresReport(item);
            }
        }
        /// <summary>
        /// Bounds are inclusive at both ends. The "week" column holds the interval's EndDate.
        /// Scores other than 1 to 4 still count in score_total but in no score column. For example,
        /// with 5 events scored 4, 4, 3, 1 and 0, the row gets score_4 2, score_3 1, score_2 0,
        /// score_1 1 and score_total 5.
        /// </summary>
        private void BuildScoresReport(ReportDateInterval item)
        { 
            var ListSource = ScoresSource.Where(Line => Line.GetValue<DateTime>("event_date").Value.CompareTo(item.StartDateTime) >= 0 && Line.GetValue<DateTime>("event_date").Value.CompareTo(item.EndDateTime) <= 0).ToList();

            var totalEvents         = ListSource.Count;
            var eventsScore4        = 0;
            var eventsScore3        = 0;
            var eventsScore2        = 0;
            var eventsScore1        = 0;

            if (totalEvents != 0)
            {
                eventsScore4        = ListSource.Count(Line => Line.GetValue<int>("event_score").Value == 4);
                eventsScore3        = ListSource.Count(Line => Line.GetValue<int>("event_score").Value == 3);
                eventsScore2        = ListSource.Count(Line => Line.GetValue<int>("event_score").Value == 2);
                eventsScore1        = ListSource.Count(Line => Line.GetValue<int>("event_score").Value == 1);
            }

            var reportLine = ReportScoresSource.NewRow();

            reportLine["week"]          = item.EndDate;
            reportLine["score_4"]       = eventsScore4;
            reportLine["score_3"]       = eventsScore3;
            reportLine["score_2"]       = eventsScore2;
            reportLine["score_1"]       = eventsScore1;
            reportLine["score_total"]   = totalEvents;

            ReportScoresSource.Rows.Add(reportLine);
        }
        /// <summary>
        /// Writes four rows, for scores 4, 3, 2 and 1 in that order. Each row holds the current
        /// period's share in percent_last_week and the previous period's share in
        /// percent_last_months.
        /// </summary>
        private void BuildScoresReportPercentage(DateTime startDateCurrent, DateTime endDateCurrent, DateTime startDatePrev, DateTime endDatePrev)
        {
            var CurrentScoreSource  = ScoresSource.Where(Line => Line.GetValue<DateTime>("event_date").Value.CompareTo(startDateCurrent) >= 0 && Line.GetValue<DateTime>("event_date").Value.CompareTo(endDateCurrent) <= 0).ToList();
            var PrevScoreSource     = ScoresSource.Where(Line => Line.GetValue<DateTime>("event_date").Value.CompareTo(startDatePrev) >= 0 && Line.GetValue<DateTime>("event_date").Value.CompareTo(endDatePrev) <= 0).ToList();

            var reportLine                      = ReportScorePercentageSource.NewRow();
            reportLine["percent_last_week"]     = this.GetScorePercentage(4, CurrentScoreSource);
            reportLine["percent_last_months"]   = this.GetScorePercentage(4, PrevScoreSource);
            reportLine["score_value"]           = 4;

            ReportScorePercentageSource.Rows.Add(reportLine);

            reportLine                      = ReportScorePercentageSource.NewRow();
            reportLine["percent_last_week"]     = this.GetScorePercentage(3, CurrentScoreSource);
            reportLine["percent_last_months"]   = this.GetScorePercentage(3, PrevScoreSource);
            reportLine["score_value"]           = 3;

            ReportScorePercentageSource.Rows.Add(reportLine);

            reportLine                      = ReportScorePercentageSource.NewRow();
            reportLine["percent_last_week"]     = this.GetScorePercentage(2, CurrentScoreSource);
            reportLine["percent_last_months"]   = this.GetScorePercentage(2, PrevScoreSource);
            reportLine["score_value"]           = 2;

            ReportScorePercentageSource.Rows.Add(reportLine);

            reportLine                      = ReportScorePercentageSource.NewRow();
            reportLine["percent_last_week"]     = this.GetScorePercentage(1, CurrentScoreSource);
            reportLine["percent_last_months"]   = this.GetScorePercentage(1, PrevScoreSource);
            reportLine["score_value"]           = 1;

            ReportScorePercentageSource.Rows.Add(reportLine);
        }
        /// <summary>
        /// Returns a percentage from 0 to 100, and 0 for an empty list instead of dividing by zero.
        /// For example, 3 matching rows out of 12 give (3 / 12) * 100 = 25.
        /// </summary>
        private float GetScorePercentage(int scoreValue, List<DataRow> ScoresSource)
        {
            var Total = ScoresSource.Count;

            if (Total == 0)
            {
                return 0;
            }

            var Value = ScoresSource.Count(Line => Line.GetValue<int>("event_score").Value == scoreValue);

            return ((float)Value / (float)Total) * 100;
        }

        #endregion
    }
}
