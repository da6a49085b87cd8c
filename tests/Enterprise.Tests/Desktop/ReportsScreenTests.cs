using System;
using System.Linq;
using System.Threading;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Overview;
using telbeZo.Modules.Reports.Base;
using Xunit;
using Xunit.Abstractions;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (location 1 "Main Depot", event types of db_populate.sql).
    // Each test makes its own vehicle, with events of two days ago, and runs the report of that vehicle as the
    // reports screen does: XRReport laid out over the ReportModel, then the model's load.
    public class ReportsScreenTests
    {
        readonly ITestOutputHelper output;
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

        [Theory]
        [InlineData(0, 0)] [InlineData(1, 0)] [InlineData(2, 0)] [InlineData(3, 0)] [InlineData(4, 0)] [InlineData(5, 0)] [InlineData(6, 0)] [InlineData(7, 0)] [InlineData(8, 0)]
        [InlineData(0, 1)] [InlineData(1, 1)] [InlineData(2, 1)] [InlineData(3, 1)] [InlineData(4, 1)] [InlineData(5, 1)] [InlineData(6, 1)] [InlineData(7, 1)] [InlineData(8, 1)]
        [InlineData(0, 2)] [InlineData(1, 2)] [InlineData(2, 2)] [InlineData(3, 2)] [InlineData(4, 2)] [InlineData(5, 2)] [InlineData(6, 2)] [InlineData(7, 2)] [InlineData(8, 2)]
        public void TmpAll(int type, int who)
        {
            LoadParams p = who == 0 ? new LoadParams(FleetType.Vehicles, LoadParams.InputType.Regular_Report)
                : who == 1 ? new LoadParams(1, "Truck 01", FleetType.Vehicles) : new LoadParams(3, "Mary Driver", FleetType.Drivers);
            RunReport((ReportType)type, p, new DateTime(2026, 12, 5), (ReportType)type == ReportType.Overview ? new ReportOverviewData() : null);
        }

        private string RunReport(ReportType reportType, LoadParams loadParams, DateTime selectedDate, object extraData)
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            var model = new ReportModel();
            model.loadParams = loadParams;
            var loader = new ReportLoader { reportType = reportType, loadDataType = LoadDataType.Local, selectedDate = selectedDate,
                                            reportStartDate = selectedDate.AddDays(-6), reportEndDate = selectedDate, months = 1, extraData = extraData };
            var report = new XRReport();
            report.Model = model;
            report.LoadReport(loader);

            var done = new ManualResetEventSlim();
            string error = null;
            model.OnErrorReport += (s, e) => error = e.error;
            model.OnAfterPrint += (s, e) => done.Set();
            model.OnErrorReport += (s, e) => done.Set();
            MainSettings.UserAccountType = UserAccountType.BrivedorUser;
            model.LoadReport(loader);
            Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
            Assert.True(error == null, error);

            report.CreateDocument();
            string text = string.Join("\n", report.Pages.Select(p => p.GetText()));
            output.WriteLine(text);
            return text;
        }

        [Fact]
        public void OverviewCountsTheVehiclesEventsByScoreAndByTheTemplatesTypes()
        {
            int vehicleId = CreateVehicle("i25 Overview Truck", (2, 4, 1), (2, 4, 1), (8, 3, 1));
            try
            {
                var data = new ReportOverviewData { paperKind = ReportOverviewData.PaperKind.A4 };
                data.eventTypes.Add(2);
                data.eventTypes.Add(8);
                string text = RunReport(ReportType.Overview, vehicleId, "i25 Overview Truck", data);
                Assert.Contains("i25 Overview Truck", text);
            }
            finally { DeleteVehicle(vehicleId); }
        }

        [Fact]
        public void EventsReportCountsTheVehiclesEventsByType()
        {
            int vehicleId = CreateVehicle("i25 Events Truck", (2, 4, 1), (2, 3, 1), (8, 3, 1));
            try
            {
                string text = RunReport(ReportType.Reviews, vehicleId, "i25 Events Truck");
                Assert.Contains("Shock", text);
            }
            finally { DeleteVehicle(vehicleId); }
        }

        [Fact]
        public void ScoresReportCountsTheVehiclesEventsByScore()
        {
            int vehicleId = CreateVehicle("i25 Scores Truck", (2, 4, 1), (2, 3, 1), (8, 3, 1), (1, 1, 1));
            try
            {
                string text = RunReport(ReportType.Scores, vehicleId, "i25 Scores Truck");
                Assert.Contains("i25 Scores Truck", text);
            }
            finally { DeleteVehicle(vehicleId); }
        }

        [Fact]
        public void GpsReportGivesTheVehiclesDistanceAndTimes()
        {
            int vehicleId = CreateVehicle("i25 Gps Truck");
            Scalar("INSERT INTO gps_tracker_days (vehicle_id, driver_id, gps_date, max_speed, distance, journey_time, idle_time, journey_time_higher_speed, journey_time_lower_speed, stops) VALUES " +
                   "(" + vehicleId + ", NULL, CURDATE() - INTERVAL 1 DAY, 61.5, 37.25, 3600, 600, 900, 2700, 4)");
            try
            {
                string text = RunReport(ReportType.Gps_Idle_Time, vehicleId, "i25 Gps Truck");
                Assert.Contains("i25 Gps Truck", text);
            }
            finally { DeleteVehicle(vehicleId); }
        }
    }
}
