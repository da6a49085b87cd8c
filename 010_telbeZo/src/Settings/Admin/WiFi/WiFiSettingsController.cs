/*
 * Loads, edits and saves WiFi event settings for the current user and location, kept in a DataSet
 * with a one-row "Settings" table and a "Devices" table. Load clears the set and refills it
 * through DbWiFiSettings.LoadSettings. It then makes sure a settings row exists, rewrites that row
 * through the fallback values, and gives each device a summary text and a cleared "selected" flag.
 * SelectAll and ExistsDeviceSelected work on that flag. Save sends the settings values and an XML
 * list of the selected device ids to DbWiFiSettings.SaveSettings. Load must run before Save,
 * because SettingsLine reads row 0.
 */
using System.Linq;
using System.Data;
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using quaviVia.Settings;

namespace telbeZo.Settings.Admin.WiFi
{
    class WiFiSettingsController
    {
        /// <summary>
        /// Must be assigned before any other member is used, and must hold tables named "Settings"
        /// and "Devices"; the name indexers below return null for a missing table, so the next
        /// access to it throws.
        /// </summary>
        public DataSet DataSource { get; set; }

        public DataTable SettingsSource
        {
            get
            {
                return this.DataSource.Tables["Settings"];
            }
        }

        public DataTable DevicesSource
        {
            get
            {
                return this.DataSource.Tables["Devices"];
            }
        }

        /// <summary>
        /// The first settings row; Load adds one when the store returns none, so this only throws
        /// if it is read before Load.
        /// </summary>
        private DataRow SettingsLine
        {
            get
            {
                return this.SettingsSource.Rows[0];
            }
        }

        public void Load()
        {
            // DataSet.Clear empties every table, so a second Load replaces the rows instead of
            // appending duplicates.
            this.DataSource.Clear();

            // Positional filter: user id first, then location id.
            List<object> filters = new List<object>();
            filters.Add(telbeZo.Main.MainSettings.UserID);
            filters.Add(telbeZo.Main.MainSettings.LocationID);

            DbWiFiSettings.LoadSettings(this.DataSource, filters.ToArray());

            // With no stored settings a blank row is added, holding column defaults, so that
            // SettingsLine and CheckSettings have a row to work on.
            if (this.SettingsSource.Rows.Count == 0)
            {
                this.SettingsSource.Rows.Add(this.SettingsSource.NewRow());
            }
        
            this.CheckSettings(this.SettingsLine);
            this.CheckDevices();
        }

        /// <summary>
        /// Sets or clears the flag on every device row; an empty Devices table leaves nothing
        /// changed.
        /// </summary>
        public void SelectAll(bool select)
        {
            this.DevicesSource.AsEnumerable().ToList().ForEach
            (
                delegate(DataRow DeviceLine)
                {
                    DeviceLine["selected"] = select;
                }
            );
        }

        public bool ExistsDeviceSelected()
        {
            // True when at least one row has the flag; Load sets the flag to false on every row
            // first, so a freshly loaded set returns false.
            return (this.DevicesSource.AsEnumerable().Count((DataRow DeviceLine) => (DeviceLine.GetValue<bool>("selected").Value)) > 0);
        }

        /// <summary>
        /// Returns the result of SaveSettings; with restoreSettings true, the settings row is reset
        /// to the fallback values first, so those values are what gets saved.
        /// </summary>
        public bool Save(bool restoreSettings)
        {
            if (restoreSettings)
                this.RestoreSettings();

            // The array is positional and holds 16 entries: user, location, six event lengths, six
            // LED flags, the g-force value and the device XML; reordering these lines changes what
            // each position carries.
            List<object> filters = new List<object>();

            filters.Add(telbeZo.Main.MainSettings.UserID);
            filters.Add(telbeZo.Main.MainSettings.LocationID);
            filters.Add(this.SettingsLine.GetValue<int>("length_event_shock", 16).Value);
            filters.Add(this.SettingsLine.GetValue<int>("length_event_panic", 30).Value);
            filters.Add(this.SettingsLine.GetValue<int>("length_event_wire_panic", 30).Value);
            filters.Add(this.SettingsLine.GetValue<int>("length_event_door", 10).Value);
            filters.Add(this.SettingsLine.GetValue<int>("length_event_power_off", 30).Value);
            filters.Add(this.SettingsLine.GetValue<int>("length_event_alarm", 30).Value);
            filters.Add(this.SettingsLine.GetValue<bool>("led_on_shock", true).Value);
            filters.Add(this.SettingsLine.GetValue<bool>("led_on_panic", false).Value);
            filters.Add(this.SettingsLine.GetValue<bool>("led_on_wire_panic", false).Value);
            filters.Add(this.SettingsLine.GetValue<bool>("led_on_door", false).Value);
            filters.Add(this.SettingsLine.GetValue<bool>("led_on_power_off", false).Value);
            filters.Add(this.SettingsLine.GetValue<bool>("led_on_alarm", false).Value);
            filters.Add(this.SettingsLine.GetValue<decimal>("gforce_value", (decimal)0.5).Value);

            // For selected devices 5 and 9 the result is <ROOT><devices device_id="5" /><devices
            // device_id="9" /></ROOT>, with no XML declaration because WriteStartDocument is never
            // called.
            string XMLDevices = string.Empty;
            StringWriter stringWriter = new StringWriter();
            {
                XmlTextWriter xml = new XmlTextWriter(stringWriter);

                try
                {
                    xml.WriteStartElement("ROOT");

                    // Only rows whose "selected" flag is true are written; with none selected the
                    // text is just an empty ROOT element.
                    DevicesSource.AsEnumerable().Where((DataRow DeviceLine) => (DeviceLine.GetValue<bool>("selected").Value)).ToList().ForEach
                    (
                        delegate(DataRow DeviceLine)
                        {
                            xml.WriteStartElement("devices");

                            xml.WriteStartAttribute("device_id");
                            xml.WriteString(DeviceLine.GetValue<int>("device_id").Value.ToString());
                            xml.WriteEndAttribute();

                            xml.WriteEndElement();
                        }
                    );

                    xml.WriteEndElement();

                    XMLDevices = stringWriter.ToString();
                }
                catch
                {
                    // On any exception while writing, an empty ROOT is sent instead, so the save
                    // still goes ahead with no devices.
                    XMLDevices = "<ROOT></ROOT>";
                }
                xml.Close();
            }
            stringWriter.Close();

            filters.Add(XMLDevices);

            return DbWiFiSettings.SaveSettings(filters.ToArray());
        }

        /// <summary>
        /// These values match the fallbacks passed to GetValue in Save, CheckSettings and
        /// CheckDevices, so a change to one default has to be made in all four places.
        /// </summary>
        private void RestoreSettings()
        {
            this.SettingsLine["length_event_shock"] = 16;
            this.SettingsLine["length_event_panic"] = 30;
            this.SettingsLine["length_event_wire_panic"] = 30;
            this.SettingsLine["length_event_door"] = 10;
            this.SettingsLine["length_event_power_off"] = 30;
            this.SettingsLine["length_event_alarm"] = 30;
            this.SettingsLine["led_on_shock"] = true;
            this.SettingsLine["led_on_panic"] = false;
            this.SettingsLine["led_on_wire_panic"] = false;
            this.SettingsLine["led_on_door"] = false;
            this.SettingsLine["led_on_power_off"] = false;
            this.SettingsLine["led_on_alarm"] = false;
            this.SettingsLine["gforce_value"] = (decimal)0.5;
        }

        /// <summary>
        /// Writes each column back with the value GetValue returns for it, using the same fallbacks
        /// as Save, so that the row holds a value for each of these 13 settings after Load.
        /// </summary>
        private void CheckSettings(DataRow SettingsLine)
        {
            SettingsLine["length_event_shock"] = SettingsLine.GetValue<int>("length_event_shock", 16).Value;
            SettingsLine["length_event_panic"] = SettingsLine.GetValue<int>("length_event_panic", 30).Value;
            SettingsLine["length_event_wire_panic"] = SettingsLine.GetValue<int>("length_event_wire_panic", 30).Value;
            SettingsLine["length_event_door"] = SettingsLine.GetValue<int>("length_event_door", 10).Value;
            SettingsLine["length_event_power_off"] = SettingsLine.GetValue<int>("length_event_power_off", 30).Value;
            SettingsLine["length_event_alarm"] = SettingsLine.GetValue<int>("length_event_alarm", 30).Value;
            SettingsLine["led_on_shock"] = SettingsLine.GetValue<bool>("led_on_shock", true).Value;
            SettingsLine["led_on_panic"] = SettingsLine.GetValue<bool>("led_on_panic", false).Value;
            SettingsLine["led_on_wire_panic"] = SettingsLine.GetValue<bool>("led_on_wire_panic", false).Value;
            SettingsLine["led_on_door"] = SettingsLine.GetValue<bool>("led_on_door", false).Value;
            SettingsLine["led_on_power_off"] = SettingsLine.GetValue<bool>("led_on_power_off", false).Value;
            SettingsLine["led_on_alarm"] = SettingsLine.GetValue<bool>("led_on_alarm", false).Value;
            SettingsLine["gforce_value"] = SettingsLine.GetValue<decimal>("gforce_value", (decimal)0.5).Value;
        }

        private void CheckDevices()
        {
            // The descending vehicle_name order only sets the order in which rows are visited;
            // each row is updated in place, so the table's own row order does not change.
            this.DevicesSource.AsEnumerable().OrderByDescending(dataRow => dataRow.GetText("vehicle_name")).ToList().ForEach
            (
                (DataRow DeviceLine) =>
                {
                    // Every load starts with no device selected, which is what
                    // ExistsDeviceSelected relies on.
                    DeviceLine["selected"] = false;

                    int length_event_shock          = DeviceLine.GetValue<int>("length_event_shock", 16).Value;
                    int length_event_panic          = DeviceLine.GetValue<int>("length_event_panic", 30).Value;
                    int length_event_wire_panic     = DeviceLine.GetValue<int>("length_event_wire_panic", 30).Value;
                    int length_event_door           = DeviceLine.GetValue<int>("length_event_door", 10).Value;
                    int length_event_power_off      = DeviceLine.GetValue<int>("length_event_power_off", 30).Value;
                    int length_event_alarm          = DeviceLine.GetValue<int>("length_event_alarm", 30).Value;
                    string led_on_shock             = DeviceLine.GetValue<bool>("led_on_shock", true).Value ? "ON" : "OFF";
                    string led_on_panic             = DeviceLine.GetValue<bool>("led_on_panic", false).Value ? "ON" : "OFF";
                    string led_on_wire_panic        = DeviceLine.GetValue<bool>("led_on_wire_panic", false).Value ? "ON" : "OFF";
                    string led_on_door              = DeviceLine.GetValue<bool>("led_on_door", false).Value ? "ON" : "OFF";
                    string led_on_power_off         = DeviceLine.GetValue<bool>("led_on_power_off", false).Value ? "ON" : "OFF";
                    string led_on_alarm             = DeviceLine.GetValue<bool>("led_on_alarm", false).Value ? "ON" : "OFF";

                    // Builds three lines of text. With the fallback values they read "Shock: 16
                    // (sec) - ON | Door: 10 (sec) - OFF", then "Panic: 30 (sec) - OFF | Wire
                    // panic: 30 (sec) - OFF", then "Alarm: 30 (sec) - OFF | Power off: 30 (sec) -
                    // OFF". The g-force value is not shown.
                    string computed_settings = string.Empty;

                    computed_settings += "Shock: " + length_event_shock.ToString() + " (sec) - " + led_on_shock;
                    computed_settings += " | ";
                    computed_settings += "Door: " + length_event_door.ToString() + " (sec) - " + led_on_door;
                    computed_settings += Environment.NewLine;
                    computed_settings += "Panic: " + length_event_panic.ToString() + " (sec) - " + led_on_panic;
                    computed_settings += " | ";
                    computed_settings += "Wire panic: " + length_event_wire_panic.ToString() + " (sec) - " + led_on_wire_panic;
                    computed_settings += Environment.NewLine;
                    computed_settings += "Alarm: " + length_event_alarm.ToString() + " (sec) - " + led_on_alarm;
                    computed_settings += " | ";
                    computed_settings += "Power off: " + length_event_power_off.ToString() + " (sec) - " + led_on_power_off;

                    // Stored on the row itself, so it is rebuilt only when Load runs again, not
                    // when the settings row is edited or saved.
                    DeviceLine["computed_settings"] = computed_settings;
                }
            );
        }
    }
}
