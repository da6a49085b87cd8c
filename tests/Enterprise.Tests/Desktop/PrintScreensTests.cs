using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySqlConnector;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Events;
using telbeZo.Models.Events.PrintList;
using telbeZo.Models.Fleet.Devices.Details;
using telbeZo.Models.Fleet.Vehicles.PrintList;
using telbeZo.Modules;
using telbeZo.Modules.Fleet.Devices.Details;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (the events of db_populate.sql).
    public class PrintScreensTests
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

        private static string PagesText(DevExpress.XtraReports.UI.XtraReport report)
        {
            report.CreateDocument();
            return string.Join("\n", report.Pages.Select(p => p.GetText()));
        }

        [Fact]
        public void VehiclesListPrintShowsEachSelectedRowWithTheListsColumns()
        {
            // The selection comes from the list's table, whose columns the procedure gave it.
            var list = new DataTable("Vehicles");
            list.Columns.Add("vehicle_name");
            list.Columns.Add("location_name");
            list.Rows.Add("PRN Truck 1", "PRN Yard");
            list.Rows.Add("PRN Truck 2", "PRN Depot");
            list.Rows.Add("PRN Truck 3", "PRN Yard");
            var model = new VehiclesPrintListModel();
            model.Parameter = new List<DataRow> { list.Rows[0], list.Rows[2] };
            Assert.True(model.LoadData());

            var report = new ListReport("Vehicles", "Vehicles", model.VehiclesSource, "Vehicle", "vehicle_name", "Location", "location_name");
            report.LoadData();
            string text = PagesText(report);
            Assert.Contains("PRN Truck 1", text);
            Assert.Contains("PRN Truck 3", text);
            Assert.DoesNotContain("PRN Truck 2", text);
            Assert.Contains("PRN Yard", text);
        }

        [Fact]
        public void EventsPrintHoldsTheTwoEventsSelectedInTheEventsList()
        {
            Database.SetConnString();
            MainSettings.UserID = 1;
            var list = new EventsModel();
            Assert.True(list.LoadDataAsync().Result);
            List<DataRow> rows = list.EventsView.Cast<DataRowView>().Select(v => v.Row).ToList();
            var selected = new List<DataRow> { rows.First(r => r.GetText("vehicle_name") == "Truck 01"), rows.First(r => r.GetText("vehicle_name") == "Truck 02") };

            // The list's print button hands its selected rows to the print screen's model (EventsModel.PrintEvents).
            var model = new EventsPrintListModel();
            model.Parameter = new EventsPrintListInput(selected, false);
            Assert.True(model.LoadData());

            var report = new ListReport("Events", "Events", model.EventsSource, "Vehicle", "vehicle_name", "Device", "serial_number");
            report.LoadData();
            string text = PagesText(report);
            Assert.Equal(selected.Select(r => r.GetValue<int>("event_id")), model.EventsSource.Rows.Cast<DataRow>().Select(r => r.GetValue<int>("event_id")));
            Assert.Contains("Truck 01", text);
            Assert.Contains("Truck 02", text);
        }

        [Fact]
        public void EventsPrintWithReviewsListsTheReviewNamesOfEachEvent()
        {
            int reviewId = Convert.ToInt32(Execute("INSERT INTO reviews (review_name) VALUES ('PRN Harsh braking') RETURNING review_id"));
            try
            {
                Execute($"INSERT INTO events_reviews (event_id, review_id) VALUES (990001, {reviewId})");
                Database.SetConnString();
                var events = new DataTable("Events");
                events.Columns.Add("event_id", typeof(int));
                events.Columns.Add("vehicle_name");
                events.Rows.Add(990001, "PRN Van A");
                events.Rows.Add(990002, "PRN Van B");
                var model = new EventsPrintListModel();
                model.Parameter = new EventsPrintListInput(events.Rows.Cast<DataRow>().ToList(), true);
                Assert.True(model.LoadData(), telbeZo.Models.BaseDb.LastError);

                var report = new ListReport("Events with Reviews", "Events_Reviews", model.EventsSource,
                    "Vehicle", "vehicle_name", "Reviews", "reviews_report");
                report.LoadData();
                string text = PagesText(report);
                Assert.Contains("PRN Van A", text);
                Assert.Contains("PRN Van B", text);
                Assert.Contains("PRN Harsh braking", text);
                Assert.Equal("PRN Harsh braking", model.EventsSource.Rows[0]["reviews_report"]);
                Assert.Equal("", model.EventsSource.Rows[1]["reviews_report"]);
            }
            finally
            {
                Execute($"DELETE FROM events_reviews WHERE review_id = {reviewId}");
                Execute($"DELETE FROM reviews WHERE review_id = {reviewId}");
            }
        }

        [Fact]
        public void DeviceDetailsPrintShowsTheDevicesSettings()
        {
            // The details model's display row, as its load builds it (columns its typed table lacks are added).
            var model = new DeviceDetailsModel();
            DataTable info = model.DeviceInfoSource;
            foreach (string name in new[] { "serial_number", "firmware_version", "location_name", "device_type", "sleep_minutes", "periodic_minutes",
                                            "trigger_speed_seconds", "door_wire_type_name", "door_wire_allow_transfer", "panic_wire_type_name",
                                            "panic_wire_allow_transfer", "alarm_wire_type_name", "gforce_threshold_sensitivity" })
                if (!info.Columns.Contains(name)) info.Columns.Add(name);
            foreach (string name in new[] { "device_type_id", "periodic_random", "door_wire_delete_events_days", "panic_wire_delete_events_days" })
                if (!info.Columns.Contains(name)) info.Columns.Add(name, typeof(int));
            foreach (string name in new[] { "vehicle_power_up", "gsm_enabled", "gforce_threshold_uploaded", "trigger_speed_enabled", "periodic_enabled",
                                            "cont_recording_enabled", "cont_recording_uploaded", "alarm_use_event_trigger" })
                if (!info.Columns.Contains(name)) info.Columns.Add(name, typeof(bool));
            foreach (string name in new[] { "gforce_value", "resolution_mode", "sleep_uploaded", "trigger_speed", "trigger_super_speed", "trigger_speed_uploaded",
                                            "periodic_uploaded", "sound_enabled", "sound_uploaded", "inside_camera_enabled", "inside_camera_uploaded" })
                if (!info.Columns.Contains(name)) info.Columns.Add(name);
            DataRow row = info.NewRow();
            row["serial_number"] = "PRNX10000001";
            row["firmware_version"] = "7.31";
            row["location_name"] = "PRN Yard";
            row["device_type"] = "X2";
            row["device_type_id"] = 3;
            row["sleep_minutes"] = "10";
            row["periodic_enabled"] = true;
            row["periodic_random"] = 1;
            row["periodic_minutes"] = "15";
            row["door_wire_type_name"] = "Door";
            row["door_wire_allow_transfer"] = "Not allowed";
            row["door_wire_delete_events_days"] = 7;
            row["alarm_use_event_trigger"] = false;
            row["cont_recording_enabled"] = true;
            row["cont_recording_uploaded"] = false;
            row["gforce_threshold_uploaded"] = true;
            info.Rows.Add(row);

            var report = new PrintDevice();
            report.baseModel = model;
            report.LoadData();
            string text = PagesText(report);
            Assert.Contains("Device PRNX10000001", text);
            Assert.Contains("7.31", text);
            Assert.Contains("PRN Yard", text);
            Assert.Contains("10 minutes", text);
            Assert.Contains("Periodic", text);
            Assert.Contains("Door | WiFi Transfer Not allowed | Keep events on device 7 days", text);

            // Without a device row the report is hidden: no pages.
            info.Clear();
            Assert.Equal("", PagesText(report));
        }
    }
}
