using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Reports.Base;
using telbeZo.Modules.Reports.Base;
using telbeZo.Modules.Reports.Incidents;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (vehicles "Truck 01" and "Truck 02" of db_populate.sql).
    public class ReportsTests
    {
        private static void Execute(string sql)
        {
            var builder = new MySqlConnectionStringBuilder { Server = "127.0.0.1", Database = GlobalSettings.C_SQL_DB_NAME,
                UserID = GlobalSettings.C_DEFAULT_MYSQL_USER, Password = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD };
            using (var connection = new MySqlConnection(builder.ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void IncidentsReportPrintsEachVehicleWithIncidentsOfTheLastWeek()
        {
            // One incident (status 5) yesterday for each of two vehicles.
            Execute("INSERT INTO events_x1 (file_name, vehicle_id, record_date, record_date_local, event_status, event_uid) VALUES " +
                    "('incidents_a.evt', 1, NOW() - INTERVAL 1 DAY, NOW() - INTERVAL 1 DAY, 5, 'INCD-A'), " +
                    "('incidents_b.evt', 2, NOW() - INTERVAL 1 DAY, NOW() - INTERVAL 1 DAY, 5, 'INCD-B')");
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                var model = new ReportModel();
                model.fleetType = FleetType.Vehicles;
                var report = new XRSubreportIncidents();
                report.Model = model;
                report.SetWidth = 800;

                var done = new ManualResetEventSlim();
                string error = null;
                model.OnErrorReport += (s, e) => error = e.error;
                model.OnAfterPrint += (s, e) => done.Set();
                model.LoadReport(new ReportLoader { reportType = ReportType.Incidents, loadDataType = LoadDataType.Local,
                                                    selectedDate = DateTime.Today, months = 1 });
                Assert.True(done.Wait(TimeSpan.FromSeconds(30)));

                report.CreateDocument();
                string text = string.Join("\n", report.Pages.Select(p => p.GetText()));
                Assert.True(text.Contains("Truck 01"), error ?? text);
                Assert.Contains("Truck 02", text);
                Assert.Contains("INCD-A", text);
                Assert.Contains("INCD-B", text);
            }
            finally
            {
                Execute("DELETE FROM events_x1 WHERE file_name LIKE 'incidents\\_%'");
            }
        }

        [Fact]
        public void FailedLoadEndsTheWaitOfAnAdminWithAnErrorInsteadOfTheReport()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            var model = new ReportModel();
            model.fleetType = FleetType.Vehicles;
            // A section that fails while it takes its data.
            model.OnLaunchReport += (s, e) => throw new InvalidOperationException("section failed");

            var done = new ManualResetEventSlim();
            string error = null;
            bool printed = false;
            model.OnErrorReport += (s, e) => { error = e.error; done.Set(); };
            model.OnAfterPrint += (s, e) => { printed = true; done.Set(); };
            var accountType = MainSettings.UserAccountType;
            MainSettings.UserAccountType = UserAccountType.AdminUser;
            try
            {
                model.LoadReport(new ReportLoader { reportType = ReportType.Incidents, loadDataType = LoadDataType.Local,
                                                    selectedDate = DateTime.Today, months = 1 });
                Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            }
            finally { MainSettings.UserAccountType = accountType; }
            // The screen is told that the report failed, without the exception's message, and shows no half-filled report.
            Assert.False(printed);
            Assert.Equal(string.Empty, error);
        }

        // Bars of a printed chart: runs of pixel columns holding the bars' green.
        private static int Bars(Bitmap chart)
        {
            int bars = 0;
            bool inBar = false;
            for (int x = 0; x < chart.Width; x++)
            {
                bool green = Enumerable.Range(0, chart.Height).Any(y => chart.GetPixel(x, y).ToArgb() == Color.Green.ToArgb());
                if (green && !inBar) bars++;
                inBar = green;
            }
            return bars;
        }

        [Fact]
        public void CoachChartsShowOnlyTheirDriversAndReviewsDays()
        {
            // A severity 3 incident reviewed as Speeding for John Driver (2) yesterday and for Mary Driver (3) three days ago.
            Execute("INSERT INTO events_x1 (file_name, vehicle_id, driver_id, record_date, record_date_local, event_status, event_score, event_uid) VALUES " +
                    "('coachcharts_a.evt', 1, 2, NOW() - INTERVAL 1 DAY, NOW() - INTERVAL 1 DAY, 5, 3, 'COACHCHARTS-A'), " +
                    "('coachcharts_b.evt', 2, 3, NOW() - INTERVAL 3 DAY, NOW() - INTERVAL 3 DAY, 5, 3, 'COACHCHARTS-B')");
            Execute("INSERT INTO events_reviews (event_id, review_id, user_id, review_date) " +
                    "SELECT event_id, 1, 1, record_date FROM events_x1 WHERE file_name LIKE 'coachcharts\\_%'");
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                var model = new ReportModel();
                model.fleetType = FleetType.Drivers;
                var loader = new ReportLoader { reportType = ReportType.Coach, loadDataType = LoadDataType.Local, selectedDate = DateTime.Today, months = 1 };
                var report = new XRReport();
                report.Model = model;
                report.LoadReport(loader);

                var done = new ManualResetEventSlim();
                model.OnAfterPrint += (s, e) => done.Set();
                model.LoadReport(loader);
                Assert.True(done.Wait(TimeSpan.FromSeconds(30)));

                report.CreateDocument();
                // The charts: John's incidents (with his seeded one), John's Speeding, Mary's incidents, Mary's Speeding.
                int[] bars = report.Pages.SelectMany(p => p.Items).Select(i => i.Image as Bitmap).Where(b => b != null).Select(Bars).Where(n => n > 0).ToArray();
                Assert.Equal(new[] { 1, 1, 1 }, bars.Skip(1));
            }
            finally
            {
                Execute("DELETE FROM events_reviews WHERE event_id IN (SELECT event_id FROM events_x1 WHERE file_name LIKE 'coachcharts\\_%')");
                Execute("DELETE FROM events_x1 WHERE file_name LIKE 'coachcharts\\_%'");
            }
        }
    }
}
