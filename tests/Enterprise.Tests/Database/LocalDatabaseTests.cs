using System;
using System.Threading;
using System.Threading.Tasks;
using Devart.Data.MySql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using Xunit;
using Db = quaviVia.DatabaseSql.Database;

namespace Enterprise.Tests
{
    // Needs the databases of scripts/create-databases.sh.
    public class LocalDatabaseTests
    {
        [Fact]
        public void SettingInsertedIsReadBackPerUser()
        {
            Db.SetConnString();
            Db.ExecuteNonQuery("Common_Settings_Insert", "TestSetting", "first", DBNull.Value);
            Db.ExecuteNonQuery("Common_Settings_Insert", "TestSetting", "second", DBNull.Value);
            Db.ExecuteNonQuery("Common_Settings_Insert", "TestSetting", "user 7", 7);

            // A second insert replaces the value; a user's value stands beside the global one.
            Assert.Equal("second", Db.ExecuteScalar("Common_Settings_Get", "TestSetting", DBNull.Value));
            Assert.Equal("user 7", Db.ExecuteScalar("Common_Settings_Get", "TestSetting", 7));
        }

        [Fact]
        public void CentralProcedureTakesNamedParametersThroughMySqlConnectionEx()
        {
            var connection = new MySqlConnectionEx(GlobalSettings.C_DEFAULT_MYSQL_HOST, GlobalSettings.C_DEFAULT_MYSQL_PORT,
                GlobalSettings.C_DEFAULT_MYSQL_USER, GlobalSettings.C_DEFAULT_MYSQL_PASSWORD, GlobalSettings.C_DEFAULT_MYSQL_DATABASE, true, false, true);
            string error;
            Assert.True(connection.TryOpen(out error), error);

            var command = new MySqlCommand();
            command.Connection = connection;
            command.CommandText = "CALL CC_Sync_State (:locationUid, :version, :state)";
            command.Parameters.AddWithValue("locationUid", "0a1b2c3d4e5f60718293a4b5c6d7e8f9");
            command.Parameters.AddWithValue("version", "9.9.9");
            command.Parameters.AddWithValue("state", "S");
            using (var dr = command.ExecuteReader())
            {
                Assert.True(dr.Read());
                Assert.Equal(1, Convert.ToInt32(dr["SyncState"]));
            }

            command.CommandText = "SELECT software_version FROM locations WHERE location_uid = :locationUid";
            Assert.Equal("9.9.9", command.ExecuteScalar());
            connection.Close();
        }

        [Fact]
        public void DeadlockOnTheCentralServerRaisesOnDeadlock()
        {
            int deadlocks = 0;
            Func<MySqlConnectionEx> open = () =>
            {
                var connection = new MySqlConnectionEx(GlobalSettings.C_DEFAULT_MYSQL_HOST, GlobalSettings.C_DEFAULT_MYSQL_PORT,
                    GlobalSettings.C_DEFAULT_MYSQL_USER, GlobalSettings.C_DEFAULT_MYSQL_PASSWORD, GlobalSettings.C_DEFAULT_MYSQL_DATABASE, true, false, true);
                connection.OnDeadlock += () => Interlocked.Increment(ref deadlocks);
                string error;
                Assert.True(connection.TryOpen(out error), error);
                return connection;
            };
            Action<MySqlConnectionEx, string> run = (connection, sql) =>
            {
                var command = new MySqlCommand();
                command.Connection = connection;
                command.CommandText = sql;
                command.ExecuteNonQuery();
            };
            const string lockRow = "UPDATE events_type SET event_type_name = event_type_name WHERE event_type_id = ";
            var a = open();
            var b = open();
            run(a, "START TRANSACTION");
            run(a, lockRow + 1);
            run(b, "START TRANSACTION");
            run(b, lockRow + 2);

            // Each waits for the row the other holds: the server ends one of them as the victim.
            var waiting = Task.Run(() => { try { run(a, lockRow + 2); } catch (Exception) { } });
            Thread.Sleep(500);
            try { run(b, lockRow + 1); } catch (Exception) { }
            waiting.Wait();

            Assert.Equal(1, deadlocks);
            run(a, "ROLLBACK");
            run(b, "ROLLBACK");
            a.Close();
            b.Close();
        }
    }
}
