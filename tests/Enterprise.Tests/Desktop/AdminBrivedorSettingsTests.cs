using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo.Main;
using telbeZo.Models.Settings.Admin;
using telbeZo.Models.Settings.Brivedor;
using telbeZo.Models.Settings.Brivedor.GlobalCenterConnections;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh and the FTP server of scripts/start-servers.sh.
    public class AdminBrivedorSettingsTests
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

        private static string Setting(string name)
        {
            return Execute($"SELECT setting_value FROM settings WHERE setting_name = '{name}' AND user_id = 0") as string;
        }

        [Fact]
        public void PlayerSettingSavedIsStoredAndShownAgain()
        {
            Database.SetConnString();
            bool before = MainSettings.PlayerSettings.GetInsideMovie(X1EventType.Door);
            var model = new AdminModel();
            Assert.True(model.playerSettingsModel.LoadData());
            DataTable source = model.playerSettingsModel.Source;
            try
            {
                source.Rows[0]["show_inside_movie_door"] = !before;
                model.playerSettingsModel.SaveData();
                Assert.Equal(before ? "0" : "1", Setting("ShowInsideMovieDoor"));

                var reopened = new AdminModel();
                Assert.True(reopened.playerSettingsModel.LoadData());
                Assert.Equal(!before, (bool)reopened.playerSettingsModel.Source.Rows[0]["show_inside_movie_door"]);
            }
            finally
            {
                MainSettings.PlayerSettings.SetInsideMovie(before, X1EventType.Door);
                Execute("DELETE FROM settings WHERE setting_name = 'ShowInsideMovieDoor'");
            }
        }

        [Fact]
        public void BackupSettingsSavedAreStoredAndShownAgain()
        {
            Database.SetConnString();
            int option = MainSettings.AutomaticallyDeleteEventsOption;
            int days = MainSettings.AutomaticallyDeleteEventsDays2;
            var model = new AdminModel();
            Assert.True(model.backupModel.LoadData());
            try
            {
                DataRow line = model.backupModel.EventSource.Rows[0];
                line["no_delete"] = false;
                line["delete_only_days"] = true;
                line["delete_days_space"] = false;
                line["only_days"] = 45;
                line["keep_incidents"] = false;
                line["keep_scored"] = false;
                line["keep_high_scored"] = true;
                model.backupModel.SaveData();
                Assert.Equal("1", Setting("DeleteIncidents"));
                Assert.Equal("1", Setting("DeleteScoredEvents"));

                var reopened = new AdminModel();
                Assert.True(reopened.backupModel.LoadData());
                DataRow shown = reopened.backupModel.EventSource.Rows[0];
                Assert.True((bool)shown["delete_only_days"]);
                Assert.Equal(45, shown["only_days"]);
                Assert.False((bool)shown["keep_incidents"]);
                Assert.True((bool)shown["keep_high_scored"]);
            }
            finally
            {
                MainSettings.AutomaticallyDeleteEventsOption = option;
                MainSettings.AutomaticallyDeleteEventsDays2 = days;
                MainSettings.SaveXmlSettings();
                Execute("DELETE FROM settings WHERE setting_name IN ('DeleteIncidents', 'DeleteLockedEvents', 'DeleteScoredEvents')");
            }
        }

        [Fact]
        public void DownloadPointSettingsSavedAreReadBySyncInit()
        {
            Database.SetConnString();
            var model = new BrivedorModel();
            Assert.True(model.downloadPointModel.LoadData());
            try
            {
                DataRow line = model.downloadPointModel.SourceDownloadPoint.Rows[0];
                line["use_s3_download_point"] = false;
                line["connections"] = 2;
                line["ftp_download_point_host"] = "127.0.0.1";
                line["ftp_download_point_user"] = "dpuser";
                Assert.True(model.downloadPointModel.SaveDownloadPointSettings());
                Assert.True(model.downloadPointModel.SaveFtpSettings());

                using (IDataReader reader = Database.ExecuteDataReader("Sync_Init"))
                {
                    Assert.True(reader.Read());
                    Assert.Equal(0, Conversion.ToInteger(reader["UseS3DownloadPoint"], -1));
                    Assert.Equal(2, Conversion.ToInteger(reader["DownloadPointConnections"], 0));
                    Assert.Equal("dpuser", reader["FtpUserDownloadPoint"]);
                }
            }
            finally
            {
                Execute("DELETE FROM settings WHERE setting_name IN ('UseAmazonS3DownloadPoint', 'SyncDownloadPointConnections', " +
                    "'SyncDownloadPointDeleteData', 'FtpHostDowloadPoint', 'FtpUserDownloadPoint', 'FtpPasswordDownloadPoint')");
            }
        }

        /// <summary>
        /// Runs the connection test on this thread and closes (and reads) any message box it shows.
        /// </summary>
        private static List<string> MessagesOf(Action test)
        {
            var messages = new List<string>();
            bool done = false;
            var closer = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.GetType().Name.Contains("MessageBox") || !form.Visible) continue;
                        string text = string.Join(" ", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form) as string));
                        lock (messages) messages.Add(text);
                        form.BeginInvoke(new Action(form.Close));
                    }
                    Thread.Sleep(200);
                }
            });
            closer.Start();
            try { test(); }
            finally { Volatile.Write(ref done, true); closer.Join(); }
            return messages;
        }

        [Fact]
        public void GlobalCenterFtpTestPassesWithTheRightPasswordAndShowsTheLoginErrorWithAWrongOne()
        {
            Database.SetConnString();
            var model = new BrivedorModel();
            Assert.True(model.globalCenterConnectionsModel.LoadData());
            DataRow line = model.globalCenterConnectionsModel.Source.Rows[0];
            line["ftp_events_host"] = "127.0.0.1";
            line["ftp_events_user"] = "brivedor";
            line["ftp_events_password"] = "brivedor";

            Assert.Empty(MessagesOf(() => model.globalCenterConnectionsModel.TestFtpConnection(FtpType.Events)));

            line["ftp_events_password"] = "wrong";
            List<string> messages = MessagesOf(() => model.globalCenterConnectionsModel.TestFtpConnection(FtpType.Events));
            Assert.Single(messages);
            Assert.Contains("Login incorrect", messages[0]);
        }
    }
}
