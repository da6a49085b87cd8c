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
    }
}
