using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Transfers;
using telbeZo.Models.Transfers.TransferActivities;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (user 1 sees location 1).
    public class TransfersTests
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
        public async Task TransfersScreenShowsEachVehicleWithItsLastConnectionAndTheTotals()
        {
            int vehicleId = Convert.ToInt32(Execute("INSERT INTO vehicles (vehicle_name, location_id) VALUES ('Transfers Truck', 1) RETURNING vehicle_id"));
            // Two connections in the last three days (the later one today, up to 90 minutes long), one three weeks ago.
            Execute("INSERT INTO transfer_logs (vehicle_id, serial_number, start_date, end_date, total_events, total_events_transferred, total_bad_events) VALUES " +
                    $"({vehicleId}, 'XFER-1', NOW() - INTERVAL 2 DAY, NOW() - INTERVAL 2 DAY + INTERVAL 5 MINUTE, 4, 4, 0), " +
                    $"({vehicleId}, 'XFER-1', GREATEST(CURDATE(), NOW() - INTERVAL 100 MINUTE), GREATEST(CURDATE(), NOW() - INTERVAL 10 MINUTE), 10, 6, 1), " +
                    $"({vehicleId}, 'XFER-1', NOW() - INTERVAL 21 DAY, NOW() - INTERVAL 21 DAY, 1, 1, 0)");
            try
            {
                Database.SetConnString();
                MainSettings.UserID = 1;
                var model = new TransferModel();
                model.loadParams = new LoadParams(FleetType.Vehicles);
                TotalArgs totals = null;
                model.OnGetTotals += (s, e) => totals = e;

                Assert.True(await model.LoadDataAsync());

                DataRow vehicle = model.EntitiesSource.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["entity_id"]) == vehicleId);
                Assert.Equal("XFER-1", vehicle["serial_number"]);
                Assert.Equal(1, Convert.ToInt32(vehicle["previous_connections"]));
                Assert.Equal(10, Convert.ToInt32(vehicle["total_events"]));
                Assert.Equal(3, Convert.ToInt32(vehicle["pending_events"]));
                Assert.False(string.IsNullOrEmpty(vehicle["interval"] as string));
                Assert.True(totals.today >= 1 && totals.lastThreeDays >= totals.today && totals.lastWeek >= totals.lastThreeDays);
            }
            finally
            {
                Execute($"DELETE FROM transfer_logs WHERE vehicle_id = {vehicleId}");
                Execute($"DELETE FROM vehicles WHERE vehicle_id = {vehicleId}");
            }
        }

        [Fact]
        public void ActivitiesStopAskingForTheConnectionWhenTheScreenIsLeftAtOnce()
        {
            var model = new TransferActivitiesModel();
            int checks = 0;
            model.OnCheckConnectionStatus += connected => Interlocked.Increment(ref checks);

            Assert.True(model.LoadData());
            model.Dispose();

            // The screen polls once a second while open; left at once, it asks at most once.
            Thread.Sleep(2500);
            Assert.True(Volatile.Read(ref checks) <= 1, checks + " connection checks after the screen was left");
        }
    }
}
