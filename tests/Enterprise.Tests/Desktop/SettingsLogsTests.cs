using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Login;
using telbeZo.Models.Settings.LoginHistory;
using telbeZo.Models.Settings.Standard;
using telbeZo.Models.Transfers;
using telbeZo.Models.Transfers.RoutersReport;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (the desktop login user 1 of db_populate.sql, who sees location 1).
    public class SettingsLogsTests
    {
        private static object Execute(string sql)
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

        [Fact]
        public void StandardSettingsSavedAreReadBackAtTheNextLogin()
        {
            const string names = "('UseLocalTime', 'UseMilesPerHour', 'AllowTransitionEffect', 'AutoPlayEvents', 'Skin')";
            try
            {
                Database.SetConnString();
                string error;
                Assert.True(new LoginModel().CheckLogin("admin@brivedor.local", "brivedor", out error), error);

                var model = new StandardModel();
                Assert.True(model.LoadData());
                model.SettingsLine["date_type"] = 1;
                model.SettingsLine["speed_type"] = 2;
                model.SettingsLine["allow_transition"] = false;
                model.SettingsLine["auto_play_events"] = true;
                model.SaveData();

                MainSettings.UseLocalTime = false;
                MainSettings.UseMilesPerHour = true;
                MainSettings.AllowTransitionEffect = true;
                MainSettings.AutoPlayEvents = false;
                Assert.True(new LoginModel().CheckLogin("admin@brivedor.local", "brivedor", out error), error);

                var reloaded = new StandardModel();
                Assert.True(reloaded.LoadData());
                Assert.Equal(1, reloaded.SettingsLine["date_type"]);
                Assert.Equal(2, reloaded.SettingsLine["speed_type"]);
                Assert.Equal(false, reloaded.SettingsLine["allow_transition"]);
                Assert.Equal(true, reloaded.SettingsLine["auto_play_events"]);
            }
            finally
            {
                Execute("DELETE FROM settings WHERE user_id = 1 AND setting_name IN " + names);
            }
        }
        [Fact]
        public void LoginHistoryListsTheSessionsStartedInTheInterval()
        {
            int userId = Convert.ToInt32(Execute("INSERT INTO users (full_name, user_account_type, user_type, location_id) VALUES ('Night Shift Driver', 5, 2, 1) RETURNING user_id"));
            Execute($"INSERT INTO login_history (user_id, location_id, source_type, login_date, logout_date) VALUES ({userId}, 1, 2, '2025-03-10 22:00:00', '2025-03-10 23:30:00')");
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                MainSettings.LocationID = 1;
                var model = new LoginHistoryModel();
                DataRow search = model.SearchSource.Rows[0];
                search["last_week"] = false;
                search["interval_days"] = true;
                search["start_date"] = new DateTime(2025, 3, 10);
                search["end_date"] = new DateTime(2025, 3, 10);
                Assert.True(model.LoadData(), telbeZo.Models.BaseDb.LastError);
                DataRow login = Assert.Single(model.HistorySource.Rows.Cast<DataRow>());
                Assert.Equal("Night Shift Driver", login["full_name"]);
                Assert.Equal("01:30:00", login["total_time"]);

                // The day before holds no session.
                search["start_date"] = new DateTime(2025, 3, 9);
                search["end_date"] = new DateTime(2025, 3, 9);
                Assert.True(model.LoadData());
                Assert.Empty(model.HistorySource.Rows);
            }
            finally
            {
                Execute($"DELETE FROM login_history WHERE user_id = {userId}");
                Execute($"DELETE FROM users WHERE user_id = {userId}");
            }
        }

        [Fact]
        public void RoutersReportGivesEachAccessPointItsConnectionsPerDay()
        {
            int routerId = Convert.ToInt32(Execute("INSERT INTO routers (mac_address, router_name) VALUES ('02:00:00:00:0A:01', 'Report AP') RETURNING router_id"));
            // Two finished connections and an interrupted one on 3 March, a pending one on 5 March.
            Execute("INSERT INTO transfer_logs (serial_number, router_id, start_date, end_date, total_events, total_events_transferred) VALUES " +
                    $"('RPT-1', {routerId}, '2025-03-03 08:00:00', '2025-03-03 08:10:00', 3, 3), ('RPT-2', {routerId}, '2025-03-03 09:00:00', '2025-03-03 09:10:00', 2, 2), " +
                    $"('RPT-1', {routerId}, '2025-03-03 18:00:00', '2025-03-03 18:10:00', 5, 1), ('RPT-2', {routerId}, '2025-03-05 07:00:00', NULL, 4, 1)");
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                var loadParams = new telbeZo.Models.Transfers.LoadParams(FleetType.Devices);
                loadParams.intervalParams.SetInterval(new DateTime(2025, 3, 1), new DateTime(2025, 3, 31));
                var model = new RoutersReportModel { Parameter = loadParams };
                List<RouterReport> reports = null;
                model.OnRefreshRouterReport += list => reports = list;
                Assert.True(model.LoadData(), telbeZo.Models.BaseDb.LastError);

                RouterReport report = Assert.Single(reports);
                Assert.Equal("Report AP", report.RouterName);
                Assert.Equal(new DateTime(2025, 3, 3), report.MinDate);
                Assert.Equal(new DateTime(2025, 3, 5), report.MaxDate);
                Assert.Equal(3, report.MaxConnections);
                DataRowView first = report.RouterView.Cast<DataRowView>().Single(line => (DateTime)line["date"] == new DateTime(2025, 3, 3));
                Assert.Equal(2, Convert.ToInt32(first["total_connections_good"]));
                Assert.Equal(1, Convert.ToInt32(first["total_connections_interrupted"]));
            }
            finally
            {
                Execute($"DELETE FROM transfer_logs WHERE router_id = {routerId}");
                Execute($"DELETE FROM routers WHERE router_id = {routerId}");
            }
        }

        [Fact]
        public void EachRoutersReportViewListsOnlyItsOwnAccessPointsDays()
        {
            int firstId = Convert.ToInt32(Execute("INSERT INTO routers (mac_address, router_name) VALUES ('02:00:00:00:0A:02', 'Report AP 1') RETURNING router_id"));
            int secondId = Convert.ToInt32(Execute("INSERT INTO routers (mac_address, router_name) VALUES ('02:00:00:00:0A:03', 'Report AP 2') RETURNING router_id"));
            Execute("INSERT INTO transfer_logs (serial_number, router_id, start_date, end_date, total_events, total_events_transferred) VALUES " +
                    $"('RPT-3', {firstId}, '2025-04-03 08:00:00', '2025-04-03 08:10:00', 3, 3), ('RPT-4', {secondId}, '2025-04-05 07:00:00', '2025-04-05 07:10:00', 2, 2)");
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                var loadParams = new telbeZo.Models.Transfers.LoadParams(FleetType.Devices);
                loadParams.intervalParams.SetInterval(new DateTime(2025, 4, 1), new DateTime(2025, 4, 30));
                var model = new RoutersReportModel { Parameter = loadParams };
                List<RouterReport> reports = null;
                model.OnRefreshRouterReport += list => reports = list;
                Assert.True(model.LoadData(), telbeZo.Models.BaseDb.LastError);

                RouterReport first = reports.Single(report => report.RouterName == "Report AP 1");
                // A sort change filters the view again.
                first.RouterView.Sort = "date DESC";
                Assert.Equal(new[] { new DateTime(2025, 4, 3) }, first.RouterView.Cast<DataRowView>().Select(line => (DateTime)line["date"]));
                RouterReport second = reports.Single(report => report.RouterName == "Report AP 2");
                Assert.Equal(new[] { new DateTime(2025, 4, 5) }, second.RouterView.Cast<DataRowView>().Select(line => (DateTime)line["date"]));
            }
            finally
            {
                Execute($"DELETE FROM transfer_logs WHERE router_id IN ({firstId}, {secondId})");
                Execute($"DELETE FROM routers WHERE router_id IN ({firstId}, {secondId})");
            }
        }
    }
}
