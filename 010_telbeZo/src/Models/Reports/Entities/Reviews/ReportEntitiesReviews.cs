/*
 * Builds the per-entity review section of an entities report. The constructor joins events,
 * entities, event-review links and reviews into one in-memory row list. That list is filtered to
 * the primary interval and, optionally, to high scores, then sorted by review score. LoadData
 * clears the DataSet's two review tables and, for every entity, writes one summary row per review
 * the entity has plus one count row per primary sub-interval. It then adds both tables as sources
 * and launches the report. Progress advances by one per entity, matching TotalProgress.
 */
using telbeZo.Models.Reports.Base;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using telbeZo.Common.Language;

namespace telbeZo.Models.Reports.Entities.Reviews
{
    internal class ReportEntitiesReviews : ReportOutput
    {

        public bool CheckOnlyHighScores
        {
            get { return checkOnlyHighScores; }
        }
        /// <summary>
        /// Defaults to true, but the constructor always overwrites it with its argument; when true,
        /// BuildEventsReviewsSource keeps only high-scoring rows.
        /// </summary>
        private bool checkOnlyHighScores = true;

        /// <summary>
        /// Built once in the constructor; LoadData only reads this list and never rebuilds it.
        /// </summary>
        private List<DataRow> EventsReviewsSource;
        /// <summary>
        /// These are the DataSet's own tables, not clones, so the Clear calls in LoadData empty
        /// them inside the shared DataSet.
        /// </summary>
        private DataTable ReportReviewsSource;
        private DataTable ReportReviewsInterval;




        public ReportEntitiesReviews(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals,
                                        LanguageDictionary languageDictionary, List<EntitySource> EntitiesSource, bool checkOnlyHighScores) : base(ReportEntityInfo,
                                                                                                          ReportIntervals,
                                                                                                          languageDictionary)
        {
            this.EntitiesSource = EntitiesSource;
            this.checkOnlyHighScores = checkOnlyHighScores;
            // Must follow the EntitiesSource and checkOnlyHighScores assignments, since the join
            // uses the entity list and the filter reads the flag.
            this.EventsReviewsSource = BuildEventsReviewsSource(DataSource);
            this.ReportReviewsSource = DataSource.Tables["ReportEntitiesReviews"];
            this.ReportReviewsInterval = DataSource.Tables["ReportEntitiesReviewsInterval"];
            TotalProgress = EntitiesSource.Count;
        }

        private List<DataRow> BuildEventsReviewsSource(DataSet DataSource)
        {
            //Temporal Datatable
            DataTable ReviewsEventsTable = new DataTable();
            ReviewsEventsTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            ReviewsEventsTable.Columns.Add(new DataColumn("review_id", typeof(int)));
            ReviewsEventsTable.Columns.Add(new DataColumn("event_id", typeof(int)));
            ReviewsEventsTable.Columns.Add(new DataColumn("review_name", typeof(string)));
            ReviewsEventsTable.Columns.Add(new DataColumn("event_date", typeof(DateTime)));
            ReviewsEventsTable.Columns.Add(new DataColumn("review_score", typeof(int)));


            // The inner joins drop events outside EntitiesSource and events with no linked review,
            // and both interval bounds are inclusive. With the flag set, a row passes if either
            // the review's score_value or the event's event_score is 3 or 4, so an event scored 4
            // keeps a linked review scored 2. Values are given in the temporary table's column
            // order.
            List<DataRow> eventsReviewsList = (from Events in DataSource.Tables["EventsSource"].AsEnumerable()
                                               join Entities in EntitiesSource on Events.GetValue<int>(ReportEntityInfo.EntityFieldID).Value equals Entities.EntityID
                                               join EventsReviews in DataSource.Tables["EventsReviewsSource"].AsEnumerable() on Events.GetValue<int>("event_id").Value equals EventsReviews.GetValue<int>("event_id").Value
                                               join Reviews in DataSource.Tables["ReviewsSource"].AsEnumerable() on EventsReviews.GetValue<int>("review_id") equals (int?)Reviews.GetValue<int>("review_id").Value
                                               where ((Events.GetValue<DateTime>("event_date").Value >= PrimaryInterval.StartDateTime) && (Events.GetValue<DateTime>("event_date").Value <= PrimaryInterval.EndDateTime) && ((!checkOnlyHighScores) || (checkOnlyHighScores && (Reviews.GetValue<int>("score_value").Value == 3 || Reviews.GetValue<int>("score_value").Value == 4 || Events.GetValue<int>("event_score").Value == 3 || Events.GetValue<int>("event_score").Value == 4))))
                                               select LoadDataRow(ReviewsEventsTable, new object[] { Events[ReportEntityInfo.EntityFieldID], Reviews["review_id"], Events["event_id"], Reviews["review_name"], Events["event_date"], Reviews["score_value"] })).OrderByDescending(Line => Line.GetValue<int>("review_score").Value).ToList();

            // The list is sorted by descending review score; OrderByDescending is stable, so rows
            // with equal scores keep their join order.
            return eventsReviewsList;
        }

        private void BuildReportReviews(int entityID, List<int> DistinctReviewsList, List<ReportDateInterval> IntervalList)
        {

            // Narrows the shared list to this entity once, so each per-review filter below scans
            // only this entity's rows.
            List<DataRow> eventsReviewsPerEntityList = EventsReviewsSource.Where(Line => Line.GetValue<int>("entity_id").Value == entityID).ToList();

            foreach (int reviewID in DistinctReviewsList)
            {
                List<DataRow> eventsReviewsPerReviewList = eventsReviewsPerEntityList.Where(Line => Line.GetValue<int>("review_id") == reviewID).ToList();

                // DistinctReviewsList spans all entities, so a review this entity never had
                // produces no summary row and no interval rows.
                if (eventsReviewsPerReviewList.Count != 0)
                {
                    DataRow rFields = this.ReportReviewsSource.NewRow();
                    rFields["entity_id"] = entityID;
                    rFields["review_id"] = reviewID;
                    // Name and score are taken from the first matching row.
                    rFields["review_name"] = eventsReviewsPerReviewList[0]["review_name"];
                    rFields["review_score"] = eventsReviewsPerReviewList[0]["review_score"];
                    this.ReportReviewsSource.Rows.Add(rFields);

                    foreach (ReportDateInterval item in IntervalList)
                    {
                        // Counts event-review rows dated inside the sub-interval, bounds
                        // inclusive. Example: rows on days 3, 4 and 12 against sub-intervals of
                        // days 1–7 and 15–21 give 2 and 0, and the 0 is stored as DBNull.
                        int total = eventsReviewsPerReviewList.Where(Line => Line.GetValue<DateTime>("event_date").Value >= item.StartDateTime && Line.GetValue<DateTime>("event_date").Value <= item.EndDateTime).Count();

                        DataRow rHourFields = this.ReportReviewsInterval.NewRow();
                        rHourFields["entity_id"] = entityID;
                        rHourFields["review_id"] = reviewID;
                        // The week column holds the sub-interval's end date.
                        rHourFields["week"] = item.EndDate;

                        if (total != 0)
                        {
                            rHourFields["total_events"] = total;
                        }
                        else
                        {
                            rHourFields["total_events"] = DBNull.Value;
                        }

                        this.ReportReviewsInterval.Rows.Add(rHourFields);
                    }
                }
            }
        }

        private List<int> GetDistinctReviewsList()
        {
            // Keeps first-appearance order, and because the source list is sorted by descending
            // review score, reviews come out highest score first.
            List<int> DistinctReviewsList = new List<int>();

            foreach (DataRow Line in EventsReviewsSource)
            {
                int reviewID = Line.GetValue<int>("review_id").Value;
                if (!DistinctReviewsList.Contains(reviewID))
                {
                    DistinctReviewsList.Add(reviewID);
                }
            }

            return DistinctReviewsList;
        }


        public override void LoadData()
        {
            // Both tables are cleared first so a repeated load does not append to earlier output.
            ReportReviewsSource.Clear();
            ReportReviewsInterval.Clear();

            List<int> DistinctReviewsList = GetDistinctReviewsList();
            List<ReportDateInterval> IntervalList = PrimaryInterval.IntervalList;


            ReportReviewsSource.BeginLoadData();
            ReportReviewsInterval.BeginLoadData();

            foreach (EntitySource item in EntitiesSource)
            {
                // Advances before each entity is built, giving EntitiesSource.Count steps in all
                // to match TotalProgress.
                CurrentProgress += 1;
                BuildReportReviews(item.EntityID, DistinctReviewsList, IntervalList);
            }

            ReportReviewsSource.EndLoadData();

            ReportReviewsInterval.EndLoadData();
            
            // Both tables are added only after every entity is written, and a single launch then
            // covers them.
            this.reportArgs.AddSource(ReportReviewsSource);
            this.reportArgs.AddSource(ReportReviewsInterval);
            this.LaunchReport();
        }
        
    }
}
