using System;
using System.Data;
using System.Linq;
using System.Threading;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Events.Reviews;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Overview;
using telbeZo.Modules.Reports.Base;
using Xunit;
using Xunit.Abstractions;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (location 1 "Main Depot", event types of db_populate.sql).
    // Each test makes its own vehicle, with events of two days ago, and runs the report of that vehicle as the
    // reports screen does: XRReport laid out over the ReportModel, then the model's load. The Coach and Entities
    // tests read db_populate.sql's events of John Driver and Mary Driver (Dec 1-4, 2026).
    public class ReportsScreenTests
    {
        readonly ITestOutputHelper output;
        readonly System.Collections.Generic.List<object> launchedSources = new System.Collections.Generic.List<object>();
        public ReportsScreenTests(ITestOutputHelper output) { this.output = output; }

        private static object Scalar(string sql)
        {
            var builder = new MySqlConnectionStringBuilder { Server = "127.0.0.1", Database = GlobalSettings.C_SQL_DB_NAME,
                UserID = GlobalSettings.C_DEFAULT_MYSQL_USER, Password = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD };
            using (var connection = new MySqlConnection(builder.ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>A vehicle of its own, with events (type, score, status) two days ago; returns its id.</summary>
        private static int CreateVehicle(string name, params (int type, int score, int status)[] events)
        {
            int vehicleId = Convert.ToInt32(Scalar("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('" + name + "', 1); SELECT LAST_INSERT_ID()"));
            int n = 0;
            foreach (var e in events)
            {
                Scalar("INSERT INTO events_x1 (file_name, vehicle_id, record_date, record_date_local, event_type, event_score, event_status, event_uid) VALUES " +
                       "('" + name + "_" + (n++) + ".evt', " + vehicleId + ", NOW() - INTERVAL 2 DAY, NOW() - INTERVAL 2 DAY, " + e.type + ", " + e.score + ", " + e.status + ", NULL)");
            }
            return vehicleId;
        }

        private static void DeleteVehicle(int vehicleId)
        {
            Scalar("DELETE FROM events_x1 WHERE vehicle_id = " + vehicleId);
            Scalar("DELETE FROM gps_tracker_days WHERE vehicle_id = " + vehicleId);
            Scalar("DELETE FROM vehicles WHERE vehicle_id = " + vehicleId);
        }

        private string RunReport(ReportType reportType, int vehicleId, string vehicleName, object extraData = null)
        {
            return RunReport(reportType, new LoadParams(vehicleId, vehicleName, FleetType.Vehicles), DateTime.Today, extraData);
        }

        private string RunReport(ReportType reportType, LoadParams loadParams, DateTime selectedDate, object extraData, LoadDataType loadDataType = LoadDataType.Local,
                                 bool showOnlyReviewedEvents = false)
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            var model = new ReportModel();
            model.loadParams = loadParams;
            var loader = new ReportLoader { reportType = reportType, loadDataType = loadDataType, selectedDate = selectedDate,
                                            reportStartDate = selectedDate.AddDays(-6), reportEndDate = selectedDate, months = 1, extraData = extraData,
                                            showOnlyReviewedEventsInEventsReport = showOnlyReviewedEvents };
            var report = new XRReport();
            report.Model = model;
            report.LoadReport(loader);
            model.OnLaunchReport += (s, e) => launchedSources.AddRange(e.ReportSourceList);

            var done = new ManualResetEventSlim();
            string error = null;
            model.OnErrorReport += (s, e) => error = e.error;
            model.OnAfterPrint += (s, e) => done.Set();
            model.OnErrorReport += (s, e) => done.Set();
            // The model tells the message of an error to a Brivedor user only.
            var accountType = MainSettings.UserAccountType;
            MainSettings.UserAccountType = UserAccountType.BrivedorUser;
            try
            {
                model.LoadReport(loader);
                Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
            }
            finally { MainSettings.UserAccountType = accountType; }
            Assert.True(error == null, error);

            report.CreateDocument();
            string text = string.Join("\n", report.Pages.Select(p => p.GetText()));
            output.WriteLine(text);
            return text;
        }

        [Fact]
        public void OverviewCountsTheVehiclesEventsByScoreAndByTheTemplatesTypes()
        {
            int vehicleId = CreateVehicle("Overview Truck", (2, 4, 1), (2, 4, 1), (8, 3, 1));
            try
            {
                var data = new ReportOverviewData { paperKind = ReportOverviewData.PaperKind.A4 };
                data.eventTypes.Add(2);
                data.eventTypes.Add(8);
                string text = RunReport(ReportType.Overview, vehicleId, "Overview Truck", data);
                // Scores 4, 3, 2, 1, then the template's types in its order: Shock, Panic.
                Assert.Contains("Shock\nPanic\nOverview Truck\n2\n1\n0\n0\n2\n1\n", text);
            }
            finally { DeleteVehicle(vehicleId); }
        }

        [Fact]
        public void EventsReportCountsTheVehiclesEventsByType()
        {
            int vehicleId = CreateVehicle("Event Types Truck", (2, 4, 1), (2, 3, 1), (8, 3, 1));
            try
            {
                string text = RunReport(ReportType.Reviews, vehicleId, "Event Types Truck");
                // Each type's events of the last week and its share of them.
                Assert.Contains("Shock\n2\n66.67%", text);
                Assert.Contains("Panic\n1\n33.33%", text);
            }
            finally { DeleteVehicle(vehicleId); }
        }

        [Fact]
        public void EventsReportOfReviewedEventsCountsAnEventWithTwoReviewsOnce()
        {
            int vehicleId = CreateVehicle("Reviewed Truck", (2, 4, 4), (8, 3, 4));
            // The Shock reviewed as Speeding and as Harsh braking, the Panic as Speeding.
            Scalar("INSERT INTO events_reviews (event_id, review_id, user_id, review_date) " +
                   "SELECT event_id, 1, 1, record_date FROM events_x1 WHERE vehicle_id = " + vehicleId);
            Scalar("INSERT INTO events_reviews (event_id, review_id, user_id, review_date) " +
                   "SELECT event_id, 2, 1, record_date FROM events_x1 WHERE vehicle_id = " + vehicleId + " AND event_type = 2");
            try
            {
                string text = RunReport(ReportType.Reviews, new LoadParams(vehicleId, "Reviewed Truck", FleetType.Vehicles), DateTime.Today, null,
                                        showOnlyReviewedEvents: true);
                Assert.Contains("Shock\n1\n50.00%", text);
                Assert.Contains("Panic\n1\n50.00%", text);
            }
            finally
            {
                Scalar("DELETE FROM events_reviews WHERE event_id IN (SELECT event_id FROM events_x1 WHERE vehicle_id = " + vehicleId + ")");
                DeleteVehicle(vehicleId);
            }
        }

        [Fact]
        public void ScoresReportCountsTheVehiclesEventsByScore()
        {
            int vehicleId = CreateVehicle("Scores Truck", (2, 4, 1), (2, 3, 1), (8, 3, 1), (1, 1, 1));
            try
            {
                string text = RunReport(ReportType.Scores, vehicleId, "Scores Truck");
                // The shares of scores 4 to 1 last week (each beside the week before's), and the vehicle's counts.
                Assert.Contains("25.00%\n0.00%\n50.00%\n0.00%\n0.00%\n0.00%\n25.00%\n0.00%", text);
                Assert.Contains("Scores Truck\n1\n2\n0\n1\n", text);
            }
            finally { DeleteVehicle(vehicleId); }
        }

        [Fact]
        public void GpsReportGivesTheVehiclesDistanceAndTimes()
        {
            int vehicleId = CreateVehicle("Gps Day Truck");
            Scalar("INSERT INTO gps_tracker_days (vehicle_id, driver_id, gps_date, max_speed, distance, journey_time, idle_time, journey_time_higher_speed, journey_time_lower_speed, stops) VALUES " +
                   "(" + vehicleId + ", NULL, CURDATE() - INTERVAL 1 DAY, 61.5, 37.25, 3600, 600, 900, 2700, 4)");
            try
            {
                bool milesPerHour = MainSettings.UseMilesPerHour;
                MainSettings.UseMilesPerHour = false;
                string text;
                try { text = RunReport(ReportType.Gps_Idle_Time, vehicleId, "Gps Day Truck"); }
                finally { MainSettings.UseMilesPerHour = milesPerHour; }
                // 37.25 miles in km, journey and idle times, idle share 600 of 4200; the day's line with 61.5 mph in km/h.
                Assert.Contains("Gps Day Truck\n59.95\n01:00:00\n00:10:00\n14.29%", text);
                Assert.Contains("98.97\n59.95\n01:00:00\n00:10:00\n4", text);
                // The pie's "> 80" slice is the time above the high speed, 900 of 4200 seconds.
                DataTable times = launchedSources.OfType<DataTable>().Single(t => t.TableName == "ReportEntitiesGpsTimes");
                Assert.Contains(times.Rows.Cast<DataRow>(), r => r.GetText("time_name").EndsWith("> 80 KM/H)") &&
                    Math.Abs(r.GetValue<float>("time_percent").Value - 900f / 4200 * 100) < 0.01);
            }
            finally { DeleteVehicle(vehicleId); }
        }

        [Fact]
        public void CoachReportGivesTheSeededDriversExamplesOfEventsAndIncidents()
        {
            // The week of db_populate.sql's events: John Driver's score 4 Shock of Dec 1 and score 3 Shock incident of Dec 2.
            string text = RunReport(ReportType.Coach, new LoadParams(FleetType.Drivers, LoadParams.InputType.Regular_Report), new DateTime(2026, 12, 4), null);
            Assert.Contains("1. John Driver", text);
            Assert.Contains("Shock (Incident)", text);
        }

        [Fact]
        public void EntitiesReportListsEverySeededDriverWithTheirEvents()
        {
            // The stand-alone report over all drivers, in the week of db_populate.sql's events.
            string text = RunReport(ReportType.Entities, new LoadParams(FleetType.Drivers, LoadParams.InputType.Regular_Report), new DateTime(2026, 12, 4), null);
            // Each driver's page, with the truck of their example events.
            Assert.Contains("John Driver", text);
            Assert.Contains("Mary Driver", text);
            Assert.Contains("Truck 01", text);
            Assert.Contains("Truck 02", text);
        }

        [Fact]
        public async System.Threading.Tasks.Task ReviewsCommentReachesTheEntitiesReportAndTheReviewsNotes()
        {
            int vehicleId = CreateVehicle("Comment Van", (2, 2, 2));
            int eventId = Convert.ToInt32(Scalar("SELECT event_id FROM events_x1 WHERE vehicle_id = " + vehicleId));
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                var review = new ReviewsEventModel { Parameter = new ReviewsParams(eventId, 2, null) };
                Assert.True(await review.LoadDataAsync(false));
                review.EventLine["comments"] = "Late braking noted";
                Assert.True(review.SaveReviews(string.Empty, out telbeZo.UpdateStatus status));

                Assert.Contains("Late braking noted", RunReport(ReportType.Entities, vehicleId, "Comment Van"));
                review = new ReviewsEventModel { Parameter = new ReviewsParams(eventId, 2, null) };
                Assert.True(await review.LoadDataAsync(false));
                Assert.Contains("Comments: Late braking noted", review.ReviewsComentsPrintable);

                // The comment cleared: the report has none, the notes keep the earlier one.
                review.EventLine["comments"] = string.Empty;
                Assert.True(review.SaveReviews(string.Empty, out status));
                Assert.DoesNotContain("Late braking noted", RunReport(ReportType.Entities, vehicleId, "Comment Van"));
                review = new ReviewsEventModel { Parameter = new ReviewsParams(eventId, 2, null) };
                Assert.True(await review.LoadDataAsync(false));
                Assert.Contains("Comments: Late braking noted", review.ReviewsComentsPrintable);
            }
            finally
            {
                Scalar("DELETE FROM events_comments WHERE event_id = " + eventId);
                DeleteVehicle(vehicleId);
            }
        }

        [Fact]
        public void RandomEntitiesReportBuildsOnAFreshModel()
        {
            // Random data goes into source tables no real-data report has loaded yet.
            string text = RunReport(ReportType.Entities, new LoadParams(FleetType.Vehicles, LoadParams.InputType.Regular_Report), DateTime.Today, null, LoadDataType.Random);
            Assert.Contains("Truck 01", text);
        }

        [Fact]
        public void OverviewTemplateKeepsItsPageAndEventTypesInOrder()
        {
            Database.SetConnString();
            Assert.True(DbReportOverviewData.SaveConfig(new System.Collections.Generic.List<object> { "Overview template", true, 3, "8,2" }));
            try
            {
                var reports = new telbeZo.DataSets.Reports();
                Assert.True(DbReportOverviewData.LoadTemplates(reports.Tables["OverviewTemplates"]));
                object id = reports.Tables["OverviewTemplates"].Select("template_name = 'Overview template'")[0]["template_id"];
                var tables = new System.Collections.Generic.List<System.Data.DataTable> { reports.Tables["OverviewTemplate"], reports.Tables["OverviewEventTypes"] };
                Assert.True(DbReportOverviewData.LoadConfig(tables, new System.Collections.Generic.List<object> { id }));
                Assert.Equal(3, Convert.ToInt32(tables[0].Rows[0]["paper_kind"]));
                var selected = tables[1].Rows.Cast<DataRow>().Where(r => Convert.ToBoolean(r["selected"])).Select(r => Convert.ToInt32(r["event_type_id"])).ToList();
                Assert.Equal(new[] { 8, 2 }, selected);
            }
            finally { Scalar("DELETE t, e FROM report_overview_templates t LEFT JOIN report_overview_template_events e ON e.template_id = t.template_id WHERE t.template_name = 'Overview template'"); }
        }
    }
}
