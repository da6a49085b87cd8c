/*
 * Builds a per-entity summary table from a data set of events, event reviews and GPS readings. The
 * constructor filters each source to the report's entities and primary date interval, copying the
 * needed columns into small row lists. LoadData then rebuilds the review columns of the output
 * table and writes one row per entity with event counts, score and incident counts, one count per
 * review kind, total distance and top speed. Every per-entity figure is a linear scan over the
 * prefiltered lists, and the finished table is handed to reportArgs before LaunchReport is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;

using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;
using quaviVia.Settings;

namespace telbeZo.Models.Reports.RawData {
    class ReportRawData : ReportOutput {
        #region Private Variables
        /// <summary>
        /// Output table taken from the data set; its fixed columns are kept across calls to
        /// LoadData while the "R" review columns are dropped and rebuilt each time.
        /// </summary>
        private DataTable ReportSource;

        /// <summary>
        /// Event rows whose entity is in EntitiesSource and whose event_date lies in
        /// PrimaryInterval, reduced to entity, id, score and status.
        /// </summary>
        private List<DataRow> EventsSource;
        /// <summary>
        /// One row per event and review pair, so an event with two reviews appears twice; only
        /// pairs in the interval and for listed entities are kept.
        /// </summary>
        private List<DataRow> ReviewsSource;
        private List<DataRow> GpsSource;

        /// <summary>
        /// Review ids in the order they first appear in ReviewsSource, each at most once; it fixes
        /// the order of the "R" columns.
        /// </summary>
        private List<int> DistinctReviewsList;
        #endregion

        #region Constructors
        public ReportRawData(DataSet DataSource, ReportEntityInfo ReportEntityInfo,
            ReportIntervals ReportIntervals, LanguageDictionary languageDictionary) :
            base(ReportEntityInfo, ReportIntervals, languageDictionary) {
            // The steps depend on each other: EntitiesSource must be set before the three Build
            // calls because their joins read it, and ReviewsSource must exist before the distinct
            // id list is taken from it.
            ReportSource = DataSource.Tables["ReportRawData"];
            EntitiesSource = ReportEntityInfo.GetSource();
            EventsSource = BuildEventsSource(DataSource);
            ReviewsSource = BuildReviewsSource(DataSource);
            GpsSource = BuildGpsSource(DataSource);
            DistinctReviewsList = GetDistinctReviewsList();
            // Progress goes up by one per entity in LoadData, so the total is the entity count.
            this.TotalProgress = EntitiesSource.Count;
        }
        #endregion

        #region Public Methods
        public override void LoadData() {
            // Clearing removes earlier rows only; the columns are handled just below.
            ReportSource.Clear();
            DataColumn column;

            // GetReviewsColumns returns a separate list, so columns can be removed from the table
            // while that list is looped over.
            List<DataColumn> ReviewsColumns = GetReviewsColumns();
            foreach (DataColumn item in ReviewsColumns) {
                ReportSource.Columns.Remove(item);
            }

            string reviewName;
            foreach (int reviewID in DistinctReviewsList) {
                reviewName = GetReviewName(reviewID);
                // A review whose name is empty gets no column; the Contains check in the row loop
                // then skips its count.
                if (reviewName != string.Empty) {
                    // Column names are "R" plus the id, e.g. review 7 becomes "R7", and the review
                    // name is the caption.
                    column = new DataColumn("R" + reviewID, typeof(int));
                    column.Caption = reviewName;
                    ReportSource.Columns.Add(column);
                }
            }

            // BeginLoadData suspends notifications, index upkeep and constraint checks until
            // EndLoadData, which applies them once after all rows are in.
            ReportSource.BeginLoadData();
            DataRow report;

            foreach (EntitySource item in EntitiesSource) {
                this.CurrentProgress += 1;
                report = ReportSource.NewRow();
                report["entity_id"] = item.EntityID;
                report["entity_name"] = item.EntityName;
                report["total_events"] = GetTotalEvents(item.EntityID);
                report["total_events_score_4"] = GetTotalScoredEvents(item.EntityID, 4);
                report["total_events_score_3"] = GetTotalScoredEvents(item.EntityID, 3);
                report["total_events_score_2"] = GetTotalScoredEvents(item.EntityID, 2);
                report["total_events_score_1"] = GetTotalScoredEvents(item.EntityID, 1);
                report["total_incidents"] = GetTotalIncidents(item.EntityID);
                report["distance"] = GetTotalDistance(item.EntityID);
                report["max_speed"] = GetMaxSpeed(item.EntityID);

                // Every ID in DistinctReviewsList that has an R column is written to it, one count
                // per review kind.
                foreach (int reviewID in DistinctReviewsList) {
                    if (ReportSource.Columns.Contains("R" + reviewID)) {
                        report["R" + reviewID] = GetTotalReviews(item.EntityID, reviewID);
                    }
                }
                ReportSource.Rows.Add(report);
            }

            ReportSource.EndLoadData();
            reportArgs.AddSource(ReportSource);
            LaunchReport();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Inner join of events to entities on the column named by EntityFieldID, so events for
        /// entities outside EntitiesSource are dropped; the date test keeps both interval ends.
        /// </summary>
        private List<DataRow> BuildEventsSource(DataSet DataSource) {
            DataTable EventsTable = new DataTable();
            EventsTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            EventsTable.Columns.Add(new DataColumn("event_id", typeof(int)));
            EventsTable.Columns.Add(new DataColumn("event_score", typeof(int)));
            EventsTable.Columns.Add(new DataColumn("event_status", typeof(int)));

            return (from Events in DataSource.Tables["EventsSource"].AsEnumerable()
                    join Entities in this.EntitiesSource
                      on Events.GetValue<int>(this.ReportEntityInfo.EntityFieldID).Value equals Entities.EntityID
                    select new { Events, Entities })
                   .Where(c => c.Events.GetValue<DateTime>("event_date").Value.CompareTo(this.PrimaryInterval.StartDateTime) >= 0 &&
                               c.Events.GetValue<DateTime>("event_date").Value.CompareTo(this.PrimaryInterval.EndDateTime) <= 0)
                   .Select(c => this.LoadDataRow(EventsTable,
                       new object[] { c.Entities.EntityID, c.Events["event_id"], c.Events["event_score"], c.Events["event_status"] }))
                   .ToList();
        }

        /// <summary>
        /// Joins event to entity, then to EventsReviewsSource by event_id, then to ReviewsSource by
        /// review_id; the date filter runs only after all three joins.
        /// </summary>
        private List<DataRow> BuildReviewsSource(DataSet DataSource) {
            DataTable ReviewsEventsTable = new DataTable();
            ReviewsEventsTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            ReviewsEventsTable.Columns.Add(new DataColumn("review_id", typeof(int)));
            ReviewsEventsTable.Columns.Add(new DataColumn("review_name", typeof(string)));
            ReviewsEventsTable.Columns.Add(new DataColumn("event_id", typeof(int)));

            return (from Events in DataSource.Tables["EventsSource"].AsEnumerable()
                    join Entities in this.EntitiesSource
                      on Events.GetValue<int>(this.ReportEntityInfo.EntityFieldID).Value equals Entities.EntityID
                    select new { Events, Entities })
                   .Join(DataSource.Tables["EventsReviewsSource"].AsEnumerable(), c => c.Events.GetValue<int>("event_id").Value,
                         EventsReviews => EventsReviews.GetValue<int>("event_id").Value,
                        (c, EventsReviews) => new { EventEntity = c, EventsReviews })
                   .Join(DataSource.Tables["ReviewsSource"].AsEnumerable(), c => c.EventsReviews.GetValue<int>("review_id"),
                         Reviews => (int?)Reviews.GetValue<int>("review_id").Value, (c, Reviews) => new { EventReview = c, Reviews })
                   .Where(c => c.EventReview.EventEntity.Events.GetValue<DateTime>("event_date").Value.CompareTo(this.PrimaryInterval.StartDateTime) >= 0 &&
                               c.EventReview.EventEntity.Events.GetValue<DateTime>("event_date").Value.CompareTo(this.PrimaryInterval.EndDateTime) <= 0)
                   .Select(c => this.LoadDataRow(ReviewsEventsTable,
                       new object[] { c.EventReview.EventEntity.Entities.EntityID, c.Reviews["review_id"], c.Reviews["review_name"], c.EventReview.EventEntity.Events["event_id"] }))
                   .ToList();
        }

        private List<DataRow> BuildGpsSource(DataSet DataSource) {
            DataTable GpsTable = new DataTable();

            DataTable SourceTable;
            // Drivers read the driver GPS table; every other fleet type reads the vehicle table.
            if (this.ReportEntityInfo.FleetType == FleetType.Drivers) {
                SourceTable = DataSource.Tables["GpsDriversSource"];
            } else {
                SourceTable = DataSource.Tables["GpsVehiclesSource"];
            }

            GpsTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            GpsTable.Columns.Add(new DataColumn("distance", typeof(decimal)));
            GpsTable.Columns.Add(new DataColumn("max_speed", typeof(decimal)));

            return (from Gps in SourceTable.AsEnumerable()
                    join Entities in this.EntitiesSource
                      on Gps.GetValue<int>(this.ReportEntityInfo.EntityFieldID).Value equals Entities.EntityID
                    select new { Gps, Entities })
                   .Where(c => c.Gps.GetValue<DateTime>("gps_date").Value.CompareTo(this.PrimaryInterval.StartDateTime) >= 0 &&
                               c.Gps.GetValue<DateTime>("gps_date").Value.CompareTo(this.PrimaryInterval.EndDateTime) <= 0)
                   .Select(c => this.LoadDataRow(GpsTable, new object[] { c.Entities.EntityID,
                       c.Gps["distance"], c.Gps["max_speed"] }))
                   .ToList();
        }
        #endregion

        #region Helper Functions
        /// <summary>
        /// Keeps the first appearance of each id, e.g. ids 5, 2, 5, 9 give 5, 2, 9.
        /// </summary>
        private List<int> GetDistinctReviewsList() {
            List<int> DistinctsDataList = new List<int>();
            int id;

            foreach (DataRow Line in this.ReviewsSource) {
                id = Line.GetValue<int>("review_id").Value;
                if (!DistinctsDataList.Contains(id)) {
                    DistinctsDataList.Add(id);
                }
            }

            return DistinctsDataList;
        }

        /// <summary>
        /// Everything except the ten fixed summary columns counts as a review column, so any extra
        /// column in the table is removed too.
        /// </summary>
        private List<DataColumn> GetReviewsColumns() {
            return ReportSource.Columns.OfType<DataColumn>().Where(column => column.ColumnName != "entity_id" &&
                                                                              column.ColumnName != "entity_name" &&
                                                                              column.ColumnName != "total_events" &&
                                                                              column.ColumnName != "total_incidents" &&
                                                                              column.ColumnName != "total_events_score_4" &&
                                                                              column.ColumnName != "total_events_score_3" &&
                                                                              column.ColumnName != "total_events_score_2" &&
                                                                              column.ColumnName != "total_events_score_1" &&
                                                                              column.ColumnName != "distance" && column.ColumnName != "max_speed").ToList();
        }

        /// <summary>
        /// Takes the name from the first row with that id; returns an empty string when no row has
        /// it.
        /// </summary>
        private string GetReviewName(int reviewID) {
            List<DataRow> Lines = this.ReviewsSource.Where(Line => Line.GetValue<int>("review_id").Value == reviewID).ToList();

            if (Lines.Count != 0) {
                return Lines[0].GetText("review_name");
            }

            return string.Empty;
        }

        /// <summary>
        /// Any exception in the scan, such as a null entity_id making .Value throw, is turned into
        /// a count of 0.
        /// </summary>
        private int GetTotalEvents(int entityID) {
            try {
                return this.EventsSource.Count(Line => Line.GetValue<int>("entity_id").Value == entityID);
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// Scores are matched exactly; LoadData asks for 4, 3, 2 and 1, so events with other scores
        /// appear only in total_events.
        /// </summary>
        private int GetTotalScoredEvents(int entityID, int score) {
            try {
                return this.EventsSource.Count(Line => Line.GetValue<int>("entity_id").Value == entityID &&
                                                         Line.GetValue<int>("event_score").Value == score);
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// An event counts as an incident when its event_status equals the Incident value of
        /// EventStatus.
        /// </summary>
        private int GetTotalIncidents(int entityID) {
            try {
                return this.EventsSource.Count(Line => Line.GetValue<int>("entity_id").Value == entityID &&
                                                         Line.GetValue<int>("event_status").Value == (int)EventStatus.Incident);
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// Counts event-review pairs, so it counts reviews given rather than distinct events.
        /// </summary>
        private int GetTotalReviews(int entityID, int reviewID) {
            try {
                return this.ReviewsSource.Count(Line => Line.GetValue<int>("entity_id").Value == entityID &&
                                                        Line.GetValue<int>("review_id").Value == reviewID);
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// Sum over decimal? skips nulls and gives 0 for an entity with no GPS rows.
        /// </summary>
        private int GetTotalDistance(int entityID) {
            try {
                decimal? distance = this.GpsSource
                                .Where(Line => Line.GetValue<int>("entity_id").Value == entityID)
                                .Sum(Line => Line.GetValue<decimal>("distance"));

                // With miles the sum is used as is; otherwise it is divided by 0.621371192, the
                // miles per kilometre factor, e.g. 62.1371192 becomes 100.
                if (MainSettings.UseMilesPerHour) {
                    return Conversion.ToInteger(distance, 0);
                } else {
                    return Conversion.ToInteger(distance / 0.621371192m, 0);
                }
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// Max over decimal? returns null when the entity has no GPS rows, and that null is passed
        /// on to Conversion.ToInteger along with 0.
        /// </summary>
        private int GetMaxSpeed(int entityID) {
            try {
                decimal? maxSpeed = this.GpsSource
                                .Where(Line => Line.GetValue<int>("entity_id").Value == entityID)
                                .Max(Line => Line.GetValue<decimal>("max_speed"));

                // Same unit choice as the distance: unchanged with miles, divided by 0.621371192
                // otherwise.
                if (MainSettings.UseMilesPerHour) {
                    return Conversion.ToInteger(maxSpeed, 0);
                } else {
                    return Conversion.ToInteger(maxSpeed / 0.621371192m, 0);
                }
            } catch {
                return 0;
            }
        }

        #endregion
    }
}
