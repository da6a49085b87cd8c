using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models;
using telbeZo.Models.Email;
using telbeZo.Models.Events;
using telbeZo.Models.Events.Reviews;
using telbeZo.Services;
using Xunit;
using UpdateStatus = telbeZo.UpdateStatus;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh.
    public class ReviewsEmailTests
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

        private static async Task<T> Open<T>(int eventId, int eventType) where T : ReviewsBaseModel, new()
        {
            var model = new T();
            model.Parameter = new ReviewsParams(eventId, eventType, null);
            Assert.True(await model.LoadDataAsync(false), telbeZo.Models.BaseDb.LastError);
            return model;
        }

        private static string Xml(int reviewId)
        {
            return "<ROOT><reviews review_id=\"" + reviewId + "\" /></ROOT>";
        }

        // Saves the event's review as an incident scored 3 with the comment and the review, then reopens it: the reopened
        // review shows all four.
        private static async Task<ReviewsEventModel> SaveIncidentAndReopen(ReviewsEventModel model, int eventId, int eventType,
            string comment, int reviewId, string reviewName)
        {
            model.EventLine["event_status"] = (int)EventStatus.Incident;
            model.EventLine["comments"] = comment;
            model.ChangeEventScore(3);
            UpdateStatus status;
            Assert.True(model.SaveReviews(Xml(reviewId), out status), telbeZo.Models.BaseDb.LastError);
            Assert.Equal(UpdateStatus.UpdateOk, status);

            ReviewsEventModel reopened = await Open<ReviewsEventModel>(eventId, eventType);
            Assert.Equal((int)EventStatus.Incident, reopened.EventLine.GetValue<int>("event_status").Value);
            Assert.Equal(3, reopened.EventLine.GetValue<int>("event_score").Value);
            Assert.Equal(comment, reopened.EventLine.GetText("comments"));
            Assert.Contains(reviewName, reopened.ReviewsComentsPrintable);
            return reopened;
        }

        [Fact]
        public async Task ReviewSavedShowsAgainAfterReopening()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            int reviewId = Convert.ToInt32(Execute("INSERT INTO reviews (group_id, review_name, score_value) VALUES (1, 'Tailgating seen', 3) RETURNING review_id"));
            int eventId = Convert.ToInt32(Execute("INSERT INTO events_x1 (file_name, event_type, device_id, vehicle_id, record_date, event_status, event_score) VALUES ('RSV-0000000001_20261210_080000_2.evt', 2, 1, 1, '2026-12-10 08:00:00', 1, 1) RETURNING event_id"));
            try
            {
                ReviewsEventModel model = await Open<ReviewsEventModel>(eventId, 2);
                Assert.Equal((int)EventStatus.Viewed, model.EventLine.GetValue<int>("event_status").Value);
                ReviewsEventModel reopened = await SaveIncidentAndReopen(model, eventId, 2, "Braked late", reviewId, "Tailgating seen");

                // A second review that ticks nothing keeps the reviews given before.
                reopened.EventLine["comments"] = "Second look";
                UpdateStatus status;
                Assert.True(reopened.SaveReviews(string.Empty, out status));
                Assert.Equal(UpdateStatus.UpdateOk, status);
                Assert.Contains("Tailgating seen", (await Open<ReviewsEventModel>(eventId, 2)).ReviewsComentsPrintable);

                // The first screen still holds the row as it was read: its save is refused as changed meanwhile.
                Assert.True(model.SaveReviews(string.Empty, out status));
                Assert.Equal(UpdateStatus.Modified, status);
                Assert.Equal("Second look", Execute($"SELECT comments FROM events_x1 WHERE event_id = {eventId}"));
            }
            finally
            {
                Execute($"DELETE FROM events_comments WHERE event_id = {eventId}");
                Execute($"DELETE FROM events_reviews WHERE event_id = {eventId}");
                Execute($"DELETE FROM events_x1 WHERE event_id = {eventId}");
                Execute($"DELETE FROM reviews WHERE review_id = {reviewId}");
            }
        }

        [Fact]
        public void OneDriverPickOnAnEventWithNoDriverIsSaved()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            int eventId = Convert.ToInt32(Execute("INSERT INTO events_x1 (file_name, event_type, device_id, vehicle_id, record_date, event_status) VALUES ('DRV-0000000001_20261210_080000_2.evt', 2, 1, 1, NOW(), 1) RETURNING event_id"));
            try
            {
                // Events list › Review Event, as the list opens it.
                var main = new MainModel(null);
                var locator = main.GetService<IModuleLocator>();
                var list = (EventsModel)((ISupportModel)locator.GetModule(MainModule.EventsX1, main)).Model;
                Assert.True(Task.Run(() => list.LoadDataAsync()).Result);
                DataRow line = list.EventsView.Cast<DataRowView>().Select(v => v.Row).First(r => r.GetValue<int>("event_id") == eventId);
                var screen = EventsTests.OpenReview(locator, list, line);
                var review = (ReviewsEventModel)((ISupportModel)screen).Model;

                // Shown (the editors' bindings write once their windows are made), Mary Driver picked once in the Driver box
                // stays there and is saved.
                Control top = (Control)screen;
                while (top.Parent != null) top = top.Parent;
                top.CreateControl();
                var driver = (LookUpEdit)((Control)screen).Controls.Find("lookUpEdit_bind_driver_id", true).Single();
                var box = driver.Controls.OfType<ComboBox>().Single();
                box.SelectedIndex = box.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Mary Driver");
                Assert.Equal("Mary Driver", driver.Text);
                UpdateStatus status;
                Assert.True(review.SaveReviews(string.Empty, out status), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(3, Convert.ToInt32(Execute($"SELECT driver_id FROM events_x1 WHERE event_id = {eventId}")));
            }
            finally
            {
                Execute($"DELETE FROM events_x1 WHERE event_id = {eventId}");
            }
        }

        [Fact]
        public async Task ReviewScoredNoneReopensAsNone()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            int eventId = Convert.ToInt32(Execute("INSERT INTO events_x1 (file_name, event_type, device_id, vehicle_id, record_date, event_status, event_score) VALUES ('NON-0000000001_20261210_080000_2.evt', 2, 1, 1, '2026-12-10 08:00:00', 2, 2) RETURNING event_id"));
            try
            {
                ReviewsEventModel model = await Open<ReviewsEventModel>(eventId, 2);
                int none = Convert.ToInt32(model.ScoresSource.Select("score_name = 'None'")[0]["score_id"]);
                model.EventLine["event_score_id"] = none;
                UpdateStatus status;
                Assert.True(model.SaveReviews(string.Empty, out status), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(none, (await Open<ReviewsEventModel>(eventId, 2)).EventLine.GetValue<int>("event_score_id"));
            }
            finally
            {
                Execute($"DELETE FROM events_x1 WHERE event_id = {eventId}");
            }
        }

        [Fact]
        public async Task ReviewShowsAnXEventsStoredMphOnceInKmh()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            bool milesPerHour = MainSettings.UseMilesPerHour;
            MainSettings.UseMilesPerHour = false;
            int eventId = Convert.ToInt32(Execute("INSERT INTO events_x1 (file_name, event_type, device_id, vehicle_id, record_date, event_status, max_speed) VALUES ('MPH-0000000001_20261210_080000_2.evt', 2, 1, 1, '2026-12-10 08:00:00', 1, 45) RETURNING event_id"));
            try
            {
                ReviewsEventModel model = await Open<ReviewsEventModel>(eventId, 2);
                Assert.Equal("72.42 KM/H", model.EventLine.GetText("speed_max_str"));
            }
            finally
            {
                MainSettings.UseMilesPerHour = milesPerHour;
                Execute($"DELETE FROM events_x1 WHERE event_id = {eventId}");
            }
        }

        [Fact]
        public async Task GpsReviewIsKeptOnTheGpsEventNotOnTheXEventOfItsNumber()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            int reviewId = Convert.ToInt32(Execute("INSERT INTO reviews (group_id, review_name, score_value) VALUES (1, 'Off route seen', 2) RETURNING review_id"));
            int gpsId = Convert.ToInt32(Execute("INSERT INTO events_gps (user_id, device_id, vehicle_id, start_date, start_date_local, end_date, end_date_local, max_speed) VALUES (1, 1, 1, '2026-12-10 08:00:00', '2026-12-10 09:00:00', '2026-12-10 10:00:00', '2026-12-10 11:00:00', 60) RETURNING event_id"));
            try
            {
                ReviewsGpsModel model = await Open<ReviewsGpsModel>(gpsId, 103);
                Assert.Equal("Truck 01", model.EventLine.GetText("vehicle_name"));
                model.EventLine["event_status"] = (int)EventStatus.Reviewed;
                model.EventLine["comments"] = "Route checked";
                UpdateStatus status;
                Assert.True(model.SaveReviews(Xml(reviewId), out status), telbeZo.Models.BaseDb.LastError);
                Assert.Equal(UpdateStatus.UpdateOk, status);

                ReviewsGpsModel reopened = await Open<ReviewsGpsModel>(gpsId, 103);
                Assert.Equal((int)EventStatus.Reviewed, reopened.EventLine.GetValue<int>("event_status").Value);
                Assert.Equal("Route checked", reopened.EventLine.GetText("comments"));
                Assert.Contains("Off route seen", reopened.ReviewsComentsPrintable);
                Assert.Equal(0L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM events_reviews WHERE review_id = {reviewId}")));
                Assert.Equal(0L, Convert.ToInt64(Execute("SELECT COUNT(*) FROM events_x1 WHERE comments = 'Route checked'")));
            }
            finally
            {
                Execute($"DELETE FROM events_gps_reviews WHERE event_id = {gpsId}");
                Execute($"DELETE FROM events_gps WHERE event_id = {gpsId}");
                Execute($"DELETE FROM reviews WHERE review_id = {reviewId}");
            }
        }

        [Fact]
        public async Task D4ReviewIsKeptOnTheD4EventNotOnTheXEvents()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            int reviewId = Convert.ToInt32(Execute("INSERT INTO reviews (group_id, review_name, score_value) VALUES (1, 'Mirror check', 3) RETURNING review_id"));
            int id = Convert.ToInt32(Execute("INSERT INTO events_d4 (file_name, device_id, vehicle_id, start_date, end_date, duration) VALUES ('D4-0000000001_20261211_090000.avi', 1, 3, '2026-12-11 09:00:00', '2026-12-11 09:00:30', 30) RETURNING event_id"));
            string xEvent = "SELECT GROUP_CONCAT(CONCAT_WS('|', event_id, event_status, event_score, comments, last_update)) FROM events_x1";
            object xBefore = Execute(xEvent);
            try
            {
                ReviewsEventModel model = await Open<ReviewsEventModel>(id, 100);
                Assert.Equal("Van 01", model.EventLine.GetText("vehicle_name"));
                Assert.Equal(new DateTime(2026, 12, 11, 9, 0, 0), model.EventLine.GetValue<DateTime>("record_date"));
                await SaveIncidentAndReopen(model, id, 100, "D4 reviewed", reviewId, "Mirror check");
                Assert.Equal(xBefore, Execute(xEvent));
                Assert.Equal(0L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM events_reviews WHERE review_id = {reviewId}")));
            }
            finally
            {
                Execute($"DELETE FROM events_other_reviews WHERE event_id = {id}");
                Execute($"DELETE FROM events_d4 WHERE event_id = {id}");
                Execute($"DELETE FROM reviews WHERE review_id = {reviewId}");
            }
        }

        [Fact]
        public async Task EmailGoesWithItsAttachmentToEachRecipientThroughTheAccountsServer()
        {
            Database.SetConnString();
            const int userId = 920020;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var recipients = new List<string>();
            var data = new StringBuilder();
            Task sink = Task.Run(() => Receive(listener, recipients, data));
            string attachment = Path.Combine(Path.GetTempPath(), "email-" + Guid.NewGuid().ToString("N"), "EventReport.pdf");
            Directory.CreateDirectory(Path.GetDirectoryName(attachment));
            File.WriteAllText(attachment, "Event report body");
            Execute($"INSERT INTO users_email_config (user_id, send_email_type, contact_name, email, smtp_server, smtp_port, enable_ssl, email_user_name, email_password) VALUES ({userId}, 2, 'Report Sender', 'report.sender@example.com', '127.0.0.1', {port}, 0, 'sender', 'sender')");
            try
            {
                var model = new EmailModel();
                model.userID = userId;
                model.Parameter = new EmailAttachment(attachment);
                Assert.True(await model.LoadDataAsync(), telbeZo.Models.BaseDb.LastError);
                SendEmailResult result = model.SendEmail(new List<string> { "first.recipient@example.com", "second.recipient@example.com" }, "Event report subject", "Event report text");
                Assert.True(result.status, result.error);
                Assert.True(sink.Wait(10000));

                Assert.Equal(new[] { "<first.recipient@example.com>", "<second.recipient@example.com>" }, recipients.ToArray());
                string message = data.ToString();
                Assert.Contains("Subject: Event report subject", message);
                Assert.Contains("filename=EventReport.pdf", message);
                Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("Event report body")), message);
                Assert.Equal(2L, Convert.ToInt64(Execute($"SELECT COUNT(*) FROM users_email_contacts WHERE user_id = {userId}")));

                // A report's file is made for the e-mail: it goes with the screen.
                model.Dispose();
                Assert.False(File.Exists(attachment));
            }
            finally
            {
                listener.Stop();
                Execute($"DELETE FROM users_email_contacts WHERE user_id = {userId}");
                Execute($"DELETE FROM users_email_config WHERE user_id = {userId}");
            }
        }

        /// <summary>
        /// A one-message SMTP server: keeps the recipients and the message's text.
        /// </summary>
        private static void Receive(TcpListener listener, List<string> recipients, StringBuilder data)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                writer.WriteLine("220 test sink");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string command = line.ToUpperInvariant();
                    if (command.StartsWith("RCPT TO:"))
                        recipients.Add(line.Substring(8).Trim());
                    if (command == "DATA")
                    {
                        writer.WriteLine("354 go on");
                        while ((line = reader.ReadLine()) != null && line != ".")
                            data.AppendLine(line);
                        writer.WriteLine("250 kept");
                    }
                    else if (command == "QUIT")
                    {
                        writer.WriteLine("221 bye");
                        return;
                    }
                    else
                        writer.WriteLine("250 ok");
                }
            }
        }
    }
}
