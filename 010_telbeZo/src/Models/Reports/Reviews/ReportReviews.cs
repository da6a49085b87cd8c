/*
 * Builds a review-frequency report: it joins events, entities and reviews into one flat row list,
 * then compares each review's share of events in a current window against an earlier window. The
 * constructor does the join, picks the two output tables out of the DataSet and lists the review
 * IDs, which also sets the progress total. LoadData then derives both windows from the primary and
 * secondary interval lists and fills a summary row for each review. It adds per-entity rows only
 * when the report type is All, then hands the table and a sorted view of the details to the
 * report.
 */
using DevExpress.XtraReports.UI;
using quaviVia.Settings;
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace telbeZo.Models.Reports.Reviews {
    class ReportReviews : ReportOutput {
        private ReportTypeReviews reportType;
        /// <summary>
        /// One row per event-review pair whose event falls in the primary interval, sorted by
        /// review score with the highest first; an event with two reviews appears twice.
        /// </summary>
        List<DataRow> ReviewsSource;
        DataTable ReportReviewsSource, ReportReviewsDetailSource;
        /// <summary>
        /// Review IDs in first-appearance order, so reviews are processed from the highest score
        /// down.
        /// </summary>
        List<int> DistinctReviewsList;
        /// <summary>
        /// True when any detail row is non-compliant; the detail table is only filled by LoadData
        /// for the All report type, so for other types this reflects whatever the table already
        /// holds.
        /// </summary>
        public bool FoundReviewsDetailedData {
            get {
                return ReportReviewsDetailSource.AsEnumerable().Where(Line => {
                    return !Line.GetValue<bool>("compliant_behavior").Value;
                }).Count() > 0;
            }
        }

        public ReportReviews(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, LanguageDictionary languageDictionary, ReportTypeReviews reportType) : base(ReportEntityInfo, ReportIntervals, languageDictionary) {
            this.reportType = reportType;
            // Must be assigned before BuildReviewsSource, whose join reads EntitiesSource.
            EntitiesSource = ReportEntityInfo.GetSource();
            ReviewsSource = BuildReviewsSource(DataSource);
            ReportReviewsSource = DataSource.Tables["ReportReviews"];
            ReportReviewsDetailSource = DataSource.Tables["ReportReviewsDetailed"];
            DistinctReviewsList = GetDistinctReviewsList();
            // Progress counts one step per distinct review, matching the increments in LoadData's
            // loop.
            this.TotalProgress = DistinctReviewsList.Count;
        }

        public override void LoadData() {
            // Clearing first keeps repeated LoadData calls from stacking rows; on the early return
            // below both tables stay empty and no report is launched.
            ReportReviewsSource.Clear();
            ReportReviewsDetailSource.Clear();
            List<ReportDateInterval> PrimaryIntervalCollection = PrimaryInterval.IntervalList;
            List<ReportDateInterval> SecondaryIntervalCollection = SecondaryInterval.IntervalList;
            List<ReportDateInterval> IntervalList = new List<ReportDateInterval>();
            // Keeps primary intervals with no secondary interval of the same start and end; these
            // form the earlier window. Example: primary [1–7, 8–14] and secondary [8–14] leave
            // [1–7].
            foreach(ReportDateInterval item in PrimaryIntervalCollection) {
                if(SecondaryIntervalCollection.Where(detailItem => detailItem.StartDate == item.StartDate && detailItem.EndDate == item.EndDate).Count() == 0) {
                    IntervalList.Add(item);
                }
            }
            // Without secondary intervals there is no current window, and without leftovers there
            // is no earlier one, so nothing can be compared.
            if(SecondaryIntervalCollection.Count == 0 || IntervalList.Count == 0) {
                return;
            }
            // The current window runs from the earliest secondary start to the latest primary end,
            // 8 to 14 in the example above.
            DateTime StartDateCurrentPeriod = SecondaryIntervalCollection.Min(item => item.StartDateTime);
            DateTime EndDateCurrentPeriod = PrimaryIntervalCollection.Max(item => item.EndDateTime);
            
            DateTime StartDatePreviousPeriod = IntervalList.Min(item => item.StartDateTime);
            DateTime EndDatePreviousPeriod = IntervalList.Max(item => item.EndDateTime);
            int TotalEventsCurrentPeriod = ReviewsSource.Count;
            // Despite its name this counts rows inside the current window, and it is passed on as
            // the current-week total.
            int TotalEventsPreviousPeriod = GetTotalEvents(StartDateCurrentPeriod, EndDateCurrentPeriod);
            // The remainder: rows in the primary interval but outside the current window. Example:
            // 10 rows with 6 in 8–14 give 6 and 4.
            int TotalEventsLastPeriod = TotalEventsCurrentPeriod - TotalEventsPreviousPeriod;
            // BeginLoadData suspends notifications, index upkeep and constraint checks while many
            // rows are added; EndLoadData restores them.
            ReportReviewsSource.BeginLoadData();
            ReportReviewsDetailSource.BeginLoadData();
            foreach(int reviewID in DistinctReviewsList) {
                CurrentProgress += 1;
                BuildReportReviews(reviewID, TotalEventsPreviousPeriod, TotalEventsLastPeriod, StartDateCurrentPeriod, EndDateCurrentPeriod, StartDatePreviousPeriod, EndDatePreviousPeriod);
            }
            ReportReviewsSource.EndLoadData();
            ReportReviewsDetailSource.EndLoadData();
            // Sorting the view rather than the table puts the detail rows with the highest share
            // first without reordering the stored rows.
            ReportReviewsDetailSource.DefaultView.Sort = "percent_events_last_week DESC, percent_events_last_two_weeks DESC";
            reportArgs.AddSource(ReportReviewsSource);
            reportArgs.AddSource(ReportReviewsDetailSource.DefaultView);
            LaunchReport();
        }

        /// <summary>
        /// Flattens the three source tables through inner joins, so events without a matching
        /// entity, event-review link or review are dropped.
        /// </summary>
        private List<DataRow> BuildReviewsSource(DataSet DataSource) {
            // The scratch table only supplies the schema for the rows LoadDataRow produces; source
            // columns score_value and deleted are renamed to review_score and event_deleted.
            DataTable ReviewsEventsTable = new DataTable();
            ReviewsEventsTable.Columns.Add(new DataColumn("review_id", typeof(int)));
            ReviewsEventsTable.Columns.Add(new DataColumn("review_name", typeof(string)));
            ReviewsEventsTable.Columns.Add(new DataColumn("review_score", typeof(int)));
            ReviewsEventsTable.Columns.Add(new DataColumn("review_compliant_behavior", typeof(bool)));
            ReviewsEventsTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            ReviewsEventsTable.Columns.Add(new DataColumn("entity_name", typeof(string)));
            ReviewsEventsTable.Columns.Add(new DataColumn("event_id", typeof(int)));
            ReviewsEventsTable.Columns.Add(new DataColumn("event_date", typeof(DateTime)));
            ReviewsEventsTable.Columns.Add(new DataColumn("brivedor_id", typeof(string)));
            ReviewsEventsTable.Columns.Add(new DataColumn("event_deleted", typeof(bool)));
            // The entity join key comes from ReportEntityInfo.EntityFieldID, so the event column
            // used to link entities depends on the entity info passed in.
            return (from Events in DataSource.Tables["EventsSource"].AsEnumerable()
                    join Entities in EntitiesSource on Events.GetValue<int>(ReportEntityInfo.EntityFieldID).Value equals Entities.EntityID
                    join EventsReviews in DataSource.Tables["EventsReviewsSource"].AsEnumerable() on Events.GetValue<int>("event_id").Value equals EventsReviews.GetValue<int>("event_id").Value
                    join Reviews in DataSource.Tables["ReviewsSource"].AsEnumerable() on EventsReviews.GetValue<int>("review_id") equals Reviews.GetValue<int>("review_id").Value

                    where Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.StartDateTime) >= 0 && !(Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.EndDateTime) > 0)
                    select LoadDataRow(ReviewsEventsTable, new object[] {
                        Reviews["review_id"],
                        Reviews["review_name"],
                        Reviews["score_value"],
                        Reviews["compliant_behavior"],
                        Entities.EntityID,
                        Entities.EntityName,
                        Events["event_id"],
                        Events["event_date"],
                        Events["brivedor_id"],
                        Events["deleted"]
                    })).OrderByDescending(Line => Line.GetValue<int>("review_score").Value).ToList();
        }

        /// <summary>
        /// Receives the window totals for all reviews as denominators; when both are zero no
        /// percentage could be formed, so the review is skipped entirely.
        /// </summary>
        private void BuildReportReviews(int reviewID, int totalEventsCurentWeek, int totalEventsPrevWeek, DateTime startDateCurrentWeek, DateTime endDateCurrentWeek, DateTime startDatePrevWeek, DateTime endDatePrevWeek) {
            if(totalEventsCurentWeek == 0 && totalEventsPrevWeek == 0) {
                return;
            }
            // The rows keep ReviewsSource order, so the first row of each review is the one the
            // summary and detail steps read the name and compliance flag from.
            List<DataRow> ReviewSelected = ReviewsSource.Where(ell => {
                return ell.GetValue<int>("review_id").Value == reviewID;
            }).ToList();
            BuildReportReviewsCentralized(ReviewSelected, totalEventsCurentWeek, totalEventsPrevWeek, startDateCurrentWeek, endDateCurrentWeek, startDatePrevWeek, endDatePrevWeek);
            if(reportType == ReportTypeReviews.All) {
                BuildReportReviewsDetailed(ReviewSelected, startDateCurrentWeek, endDateCurrentWeek, startDatePrevWeek, endDatePrevWeek);
            }
        }

        /// <summary>
        /// Adds a single summary row per review: its event count in each window and that count as a
        /// percentage of the matching total.
        /// </summary>
        private void BuildReportReviewsCentralized(List<DataRow> ReviewSelected, int totalEventsCurrentWeek, int totalEventsPrevWeek, DateTime startDateCurrentWeek, DateTime endDateCurrentWeek, DateTime startDatePrevWeek, DateTime endDatePrevWeek) {
            if(ReviewSelected.Count == 0) {
                return;
            }
            DataRow NewRow = ReportReviewsSource.NewRow();
            NewRow["review_id"] = ReviewSelected.ElementAt(0).GetValue<int>("review_id").Value;
            NewRow["review_name"] = ReviewSelected.ElementAt(0).GetText("review_name");
            NewRow["compliant_behavior"] = ReviewSelected.ElementAt(0).GetValue<bool>("review_compliant_behavior").Value;
            // Both window filters include events exactly on the start and end bounds.
            List<DataRow> EventsCurrentWeek = ReviewSelected.Where(Line => {
                return Line.GetValue<DateTime>("event_date").Value.CompareTo(startDateCurrentWeek) >= 0 && !(Line.GetValue<DateTime>("event_date").Value.CompareTo(endDateCurrentWeek) > 0);
            }).ToList();

            List<DataRow> EventsPrevWeek = ReviewSelected.Where(Line => {
                return Line.GetValue<DateTime>("event_date").Value.CompareTo(startDatePrevWeek) >= 0 && !(Line.GetValue<DateTime>("event_date").Value.CompareTo(endDatePrevWeek) > 0);
            }).ToList();
            // Percentages default to 0 so a zero total yields 0 instead of a division by zero.
            float? PercentEventsLastWeek = 0f;
            float? PercentEventsLastTwoWeek = 0f;
            int TotalEventsLastWeek = EventsCurrentWeek.Count;
            int TotalEventsLastTwoWeek = EventsPrevWeek.Count;
            if(totalEventsCurrentWeek != 0) {
                // Example: 3 of this review's rows among 6 rows in the current window gives 50.
                PercentEventsLastWeek = (float)TotalEventsLastWeek / (float)totalEventsCurrentWeek * 100;
            }
            if(totalEventsPrevWeek != 0) {
                PercentEventsLastTwoWeek = (float)TotalEventsLastTwoWeek / (float)totalEventsPrevWeek * 100;
            }
            NewRow["total_events_last_week"] = TotalEventsLastWeek;
            NewRow["percent_events_last_week"] = PercentEventsLastWeek;
            NewRow["total_events_last_two_weeks"] = TotalEventsLastTwoWeek;
            NewRow["percent_events_last_two_weeks"] = PercentEventsLastTwoWeek;
            ReportReviewsSource.Rows.Add(NewRow);
        }

        /// <summary>
        /// Splits one review's events by entity, and measures each entity against this review's own
        /// totals rather than the totals for all reviews.
        /// </summary>
        private void BuildReportReviewsDetailed(List<DataRow> ReviewSelected, DateTime startDateCurrentWeek, DateTime endDateCurrentWeek, DateTime startDatePrevWeek, DateTime endDatePrevWeek) {
            if(ReviewSelected.Count == 0) {
                return;
            }
            int ReviewID = ReviewSelected.ElementAt(0).GetValue<int>("review_id").Value;
            string ReviewName = ReviewSelected.ElementAt(0).GetText("review_name");
            bool CompliantBehavior = ReviewSelected.ElementAt(0).GetValue<bool>("review_compliant_behavior").Value;

            List<DataRow> EventsCurrentWeek = ReviewSelected.Where(Line => {
                return Line.GetValue<DateTime>("event_date").Value.CompareTo(startDateCurrentWeek) >= 0 && !(Line.GetValue<DateTime>("event_date").Value.CompareTo(endDateCurrentWeek) > 0);
            }).ToList();
            List<DataRow> EventsPrevWeek = ReviewSelected.Where(Line => {
                return Line.GetValue<DateTime>("event_date").Value.CompareTo(startDatePrevWeek) >= 0 && !(Line.GetValue<DateTime>("event_date").Value.CompareTo(endDatePrevWeek) > 0);
            }).ToList();
            // These per-review counts are the denominators below; entity rows are a subset of
            // them, so a non-zero entity count means the denominator is non-zero too.
            int TotalEventsLastWeek = EventsCurrentWeek.Count;
            int TotalEventsLastTwoWeek = EventsPrevWeek.Count;

            // Entities are visited in EntitiesSource order; an entity with no events of this
            // review in either window gets no row.
            foreach(EntitySource entity in EntitiesSource) {
                List<DataRow> EventsLastWeek = EventsCurrentWeek.Where(Line => {
                    // The lifted comparison never matches a row whose entity_id is null.
                    return Line.GetValue<int>("entity_id") == entity.EntityID;
                }).ToList();
                List<DataRow> EventsLastTwoWeek = EventsPrevWeek.Where(Line => {
                    return Line.GetValue<int>("entity_id") == entity.EntityID;
                }).ToList();
                int TotalEntityEventsLastWeek = EventsLastWeek.Count;
                int TotalEntityEventsLastTwoWeek = EventsLastTwoWeek.Count;
                
                if(TotalEntityEventsLastWeek != 0 || TotalEntityEventsLastTwoWeek != 0) {
                    DataRow NewRow = ReportReviewsDetailSource.NewRow();

                    float? PercentEventsLastWeek = 0f;
                    if(TotalEntityEventsLastWeek != 0) {
                        // Example: an entity with 2 of the review's 8 current-window events gives
                        // 25.
                        PercentEventsLastWeek = (float)TotalEntityEventsLastWeek / (float)TotalEventsLastWeek * 100;
                    }
                    float? PercentEventsLastTwoWeek = 0f;
                    if(TotalEntityEventsLastTwoWeek != 0) {
                        PercentEventsLastTwoWeek = (float)TotalEntityEventsLastTwoWeek / (float)TotalEventsLastTwoWeek * 100;
                    }
                    
                    NewRow["review_id"] = ReviewID;
                    NewRow["review_name"] = ReviewName;
                    NewRow["entity_name"] = entity.EntityName;
                    NewRow["compliant_behavior"] = CompliantBehavior;
                    NewRow["total_events_last_week"] = TotalEntityEventsLastWeek;
                    NewRow["percent_events_last_week"] = PercentEventsLastWeek;

                    // The example identifier prefers a non-deleted event and falls back to a
                    // deleted one, marking which kind was used; with no events in the window both
                    // example columns stay unassigned.
                    List<DataRow> ExampleLastWeek = EventsLastWeek.Where(Line => {
                        return !Line.GetValue<bool>("event_deleted").Value;
                    }).ToList();

                    if(ExampleLastWeek.Count != 0) {
                        NewRow["example_last_week"] = ExampleLastWeek.ElementAt(0).GetText("brivedor_id");
                        NewRow["example_last_week_deleted"] = false;
                    } else {
                        List<DataRow> ExampleLastWeekDeleted = EventsLastWeek.Where(Line => {
                            return Line.GetValue<bool>("event_deleted").Value;
                        }).ToList();
                        if(ExampleLastWeekDeleted.Count != 0) {
                            NewRow["example_last_week"] = ExampleLastWeekDeleted.ElementAt(0).GetText("brivedor_id");
                            NewRow["example_last_week_deleted"] = true;
                        }
                    }
                    NewRow["total_events_last_two_weeks"] = TotalEntityEventsLastTwoWeek;
                    NewRow["percent_events_last_two_weeks"] = PercentEventsLastTwoWeek;
                    // Same preference as the current window, with both candidate lists built
                    // before choosing.
                    List<DataRow> ExampleLastTwoWeek = EventsLastTwoWeek.Where(Line => {
                        return !Line.GetValue<bool>("event_deleted").Value;
                    }).ToList();
                    List<DataRow> ExampleLastTwoWeekDeleted = EventsLastTwoWeek.Where(Line => {
                        return Line.GetValue<bool>("event_deleted").Value;
                    }).ToList();
                    if(ExampleLastTwoWeek.Count != 0) {
                        NewRow["example_last_two_weeks"] = ExampleLastTwoWeek.ElementAt(0).GetText("brivedor_id");
                        NewRow["example_last_two_weeks_deleted"] = false;
                    } else if(ExampleLastTwoWeekDeleted.Count != 0) {
                        NewRow["example_last_two_weeks"] = ExampleLastTwoWeekDeleted.ElementAt(0).GetText("brivedor_id");
                        NewRow["example_last_two_weeks_deleted"] = true;
                    }
                    ReportReviewsDetailSource.Rows.Add(NewRow);
                }
            }
        }

        /// <summary>
        /// List.Contains keeps the first occurrence of each ID, preserving the score order of
        /// ReviewsSource; the lookup is linear, so the cost grows with the square of the row count.
        /// </summary>
        private List<int> GetDistinctReviewsList() {
            List<int> ReviewList = new List<int>();
            foreach(DataRow Line in ReviewsSource) {
                int ReviewID = Line.GetValue<int>("review_id").Value;
                if(!ReviewList.Contains(ReviewID)) {
                    ReviewList.Add(ReviewID);
                }
            }
            return ReviewList;
        }

        /// <summary>
        /// Counts rows of all reviews whose event date lies within the inclusive range; LoadData
        /// calls it for the current window only.
        /// </summary>
        private int GetTotalEvents(DateTime startDate, DateTime endDate) {
            return ReviewsSource.Where(Line => {
                return Line.GetValue<DateTime>("event_date").Value.CompareTo(startDate) >= 0 && !(Line.GetValue<DateTime>("event_date").Value.CompareTo(endDate) > 0);
            }).Count();
        }
    }
}
