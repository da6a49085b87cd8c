using System;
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
    }
}
