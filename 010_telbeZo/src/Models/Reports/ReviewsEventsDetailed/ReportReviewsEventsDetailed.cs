/*
 * Builds the rows of a detailed report of non-compliant review events and passes them to the
 * report. The constructor resolves the entity source, joins the dataset's events, event-review
 * links and reviews into a list of rows, and takes the dataset table that will hold them. LoadData
 * then copies that list into the table, registers it with the report arguments and launches the
 * report.
 */
using DevExpress.XtraReports.UI;
using quaviVia.Settings;
using telbeZo.Models.Reports.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace telbeZo.Models.Reports.ReviewsEventsDetailed
{
    class ReportReviewsEventsDetailed : ReportOutput
    {
        /// <summary>
        /// Dataset table the report reads, refilled from ReviewsSource on each LoadData.
        /// </summary>
        DataTable ReportReviewsSource;
        List<DataRow> ReviewsSource;

        public ReportReviewsEventsDetailed(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, Common.Language.LanguageDictionary languageDictionary)
            : base(ReportEntityInfo, ReportIntervals, languageDictionary)
        {
            // fonte das entidades de acordo com o tipo de relatorio.
            EntitiesSource = ReportEntityInfo.GetSource();

            // Must come after the EntitiesSource assignment, since the join in BuildReviewsSource
            // reads it.
            ReviewsSource = BuildReviewsSource(DataSource);

            ReportReviewsSource = DataSource.Tables["ReportReviewsEventsDetailed"];
        }

        public override void LoadData()
        {
            // Clearing first keeps repeated calls from appending the same rows twice.
            ReportReviewsSource.Clear();
            // BeginLoadData suspends notifications, index upkeep and constraints until
            // EndLoadData, so the import loop runs as one batch.
            ReportReviewsSource.BeginLoadData();
            foreach (DataRow Title in ReviewsSource)
            {
                ReportReviewsSource.ImportRow(Title);
            }
            ReportReviewsSource.EndLoadData();

            reportArgs.AddSource(ReportReviewsSource);

            LaunchReport();
        }

        List<DataRow> BuildReviewsSource(DataSet DataSource)
        {
            // Scratch table that only gives the produced rows their columns; ImportRow matches
            // columns by name, so these names should agree with the dataset table's.
            DataTable ReviewsEventsTable = new DataTable();
            ReviewsEventsTable.Columns.Add(new DataColumn("review_id", typeof(Int32)));
            ReviewsEventsTable.Columns.Add(new DataColumn("review_name", typeof(String)));
            ReviewsEventsTable.Columns.Add(new DataColumn("review_score", typeof(Int32)));
            ReviewsEventsTable.Columns.Add(new DataColumn("event_date", typeof(DateTime)));
            ReviewsEventsTable.Columns.Add(new DataColumn("event_type", typeof(String)));
            ReviewsEventsTable.Columns.Add(new DataColumn("brivedor_id", typeof(String)));
            ReviewsEventsTable.Columns.Add(new DataColumn("driver_name", typeof(String)));
            ReviewsEventsTable.Columns.Add(new DataColumn("vehicle_name", typeof(String)));
            ReviewsEventsTable.Columns.Add(new DataColumn("event_deleted", typeof(Boolean)));

            // Inner joins drop any event whose entity, link row or review is absent. The date test
            // is inclusive at both ends, so an event stamped exactly at EndDateTime is kept. Only
            // reviews with compliant_behavior false pass. The second OrderByDescending replaces
            // the first as the primary key; because LINQ sorts are stable, rows end newest first,
            // and rows sharing a date stay in descending score order.
            return (from Events in DataSource.Tables["EventsSource"].AsEnumerable()
                    join Entities in EntitiesSource on Events.GetValue<int>(ReportEntityInfo.EntityFieldID).Value
                    equals Entities.EntityID
                    join EventsReviews in DataSource.Tables["EventsReviewsSource"].AsEnumerable() on Events.GetValue<int>("event_id").Value
                    equals EventsReviews.GetValue<int>("event_id").Value
                    join Reviews in DataSource.Tables["ReviewsSource"].AsEnumerable() on EventsReviews.GetValue<int>("review_id")
                    equals Reviews.GetValue<int>("review_id").Value
                    where Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.StartDateTime) >= 0
                    && Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.EndDateTime) <= 0
                    && Reviews.GetValue<bool>("compliant_behavior").Value == false
                    select LoadDataRow(ReviewsEventsTable, new object[] { Reviews["review_id"], Reviews["review_name"], Reviews["score_value"],
                        Events["event_date"], Common.CommonStrings.GetEventName(Events.GetValue<Int32>("event_type_id").Value, Events.GetText("event_type_custom_name")),
                            Events["brivedor_id"], Events["driver_name"], Events["vehicle_name"], Events["deleted"]})
                            ).OrderByDescending(Line => Line.GetValue<int>("review_score").Value).
                            OrderByDescending(Line => Line.GetValue<DateTime>("event_date").Value).ToList();
        }
    }
}
