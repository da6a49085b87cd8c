/*
 * Pushes per-location device configuration from a 13-table result set to MySQL, then confirms the
 * rows that were sent through a Sync_After procedure. The SendMySqlData override walks the
 * locations in table 1. For each one, BuildConfigXml filters tables 2 to 12 by location_id and
 * turns every row into cfg elements through one Get*ConfigXml builder per category, while
 * collecting (category, SqlId) pairs. Each location's elements go out in one CALL to the update
 * procedure. The pairs from all successful locations are then grouped by category and sent to
 * Sync_After. DoMySqlSync separately sends the uid and config_key pairs from table 0 to
 * CC_Sync_ConfigKeys_Update, and both steps report failure through the inherited lastError and a
 * bool result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using quaviVia;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using cyneLio.Util;

namespace cyneLio.Sync
{
    /// <summary>
    /// Keeps no state of its own beyond what the constructor sets on the SyncStandard base. Every
    /// method works through the base's DataSource, myCmd and lastError, so the table layout of the
    /// result set is the contract between them: table 0 holds the rows for key confirmation, table
    /// 1 the locations, and tables 2 to 12 the eleven configuration categories.
    /// </summary>
    class LocationsDevicesConfig : SyncStandard
    {
        public LocationsDevicesConfig(quaviVia.ExternalComponents.MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            // The base class reads these names. In this file, sqlSync_SP appears only in the
            // table-count error, mySql_Update_SP is the procedure called once per location, and
            // mySqlXmlEntityNode is passed as the second argument of CC_Sync_ConfigKeys_Update.
            this.mySql_Get_SP = "CC_DevicesConfigLocation_Get";
            this.mySql_Update_SP = "CC_DevicesConfigLocation_Add";
            this.sqlSync_SP = "Sync_Locations_Devices_Config";
            this.xmlEntityNode = "locations_config";
            this.mySqlXmlEntityNode = "devices_configurations_locations";
        }

        #region SendMySqlData

        /// <summary>
        /// Returns true only when every location was sent and the Sync_After confirmation
        /// succeeded. A failing location does not stop the loop: later locations are still sent,
        /// and the pairs collected from the successful ones are still confirmed, so one bad
        /// location does not hold back the others.
        /// </summary>
        protected override bool SendMySqlData()
        {
            // Exactly 13 tables are required because BuildConfigXml indexes Tables[2] through
            // Tables[12] without checking the count. Any other count fails here, before anything
            // is sent.
            if (this.DataSource.Tables.Count != 13)
            {
                this.lastError = "Invalid number of tables returned by " + this.sqlSync_SP + "procedure !";
                return false;
            }

            bool res = true;

            // Table 1 supplies one row per location to send; only its location_id column is read.
            System.Data.DataTable dataTable = this.DataSource.Tables[1];
            List<SqlConfigType> SqlConfigList = new List<SqlConfigType>();

            List<SqlConfigType> tempSqlConfigList;
            int locationID;
            string error;

            foreach (DataRow line in dataTable.Rows)
            {
                // A fresh list per location means that entries from a location whose CALL fails
                // are dropped instead of confirmed. Only after success are they copied into
                // SqlConfigList.
                tempSqlConfigList = new List<SqlConfigType>();
                locationID = line["location_id"].ToInteger();
                error = string.Empty;

                // Calls the private overload, which builds this location's XML, fills
                // tempSqlConfigList as a side effect and sends one CALL.
                if (SendMySqlData(locationID, tempSqlConfigList, out error))
                {
                    foreach (SqlConfigType sqlConfigType in tempSqlConfigList)
                    {
                        SqlConfigList.Add(sqlConfigType);
                    }
                }
                else
                {
                    // Each failing location overwrites lastError, so after several failures only
                    // the last one's command text and message remain.
                    res = false;
                    lastError = error;
                }
            }

            string errorUpdate = string.Empty;
            // Runs even when res is already false, confirming whatever the successful locations
            // produced. With an empty list it returns true without touching the database.
            bool resUpdate = this.UpdateSql(SqlConfigList, out errorUpdate);
            if (!resUpdate)
            {
                // When a location error is already recorded, the confirmation error is appended
                // after a newline so both survive. For example, one failed location plus a failed
                // Sync_After leaves two lines in lastError.
                if (lastError == string.Empty)
                {
                    lastError = errorUpdate;
                }
                else
                {
                    lastError = lastError + Environment.NewLine + errorUpdate;
                }
            }

            // Both results must hold: a location failure returns false even if the confirmation
            // succeeded.
            if (res)
            {
                return resUpdate;
            }

            return false;
        }

        #endregion

        #region DoMySqlSync

        /// <summary>
        /// Sends the uid and config_key pairs from table 0 back to MySQL. PagingTable is given
        /// table 0 and mySqlRecords and raises OnPagingTable with collections of rows, and each
        /// collection that yields any XML becomes one CALL.
        /// </summary>
        protected override bool DoMySqlSync()
        {
            // When the base reports no MySQL data to sync, there is nothing to confirm and the
            // step counts as a success.
            if (!this.existsSyncMySqlData)
            {
                return true;
            }

            //Pagining table
            if (this.DataSource.Tables.Count == 0)
            {
                this.lastError = "Unable to get the Guid from SQL Server !";

                return (false);
            }
            // An empty table 0 is a success, unlike a missing table, which is reported as an error
            // above.
            if (this.DataSource.Tables[0].Rows.Count == 0)
            {
                return (true);
            }

            // Captured by the handler below. Once any page fails, it stays false, later pages skip
            // their CALL, and its value after DoPaging is the method's result.
            bool res = true;

            cyneLio.Util.PagingTable pagingTable = new PagingTable(this.DataSource.Tables[0], this.mySqlRecords);
            pagingTable.OnPagingTable += delegate (IEnumerable<DataRow> GuidCollection)
            {
                // Rebuilt for every page, so each CALL carries only that page's rows.
                string xmlString = string.Empty;
                if (res)
                {
                    string locationLogGuid;
                    string configKey;

                    foreach (DataRow Line in GuidCollection)
                    {
                        // Hyphens are stripped from the uid, so ab12-cd34 becomes ab12cd34, the
                        // same hyphen-free form the per-location CALL uses for its UIDs.
                        locationLogGuid = Line.GetText("uid").Replace("-", "");
                        configKey = Line.GetText("config_key");
                        // Rows missing either value are left out. A page where every row is left
                        // out sends nothing and does not change res.
                        if ((locationLogGuid != string.Empty) && (configKey != string.Empty))
                        {
                            // Each kept row becomes one upd element, e.g. <upd uid = "ab12cd34"
                            // key = "k1"></upd>. The whole string is escaped as an SQL literal
                            // only when the command is built.
                            xmlString += "<upd uid = \"" + locationLogGuid + "\" key = \"" + configKey + "\"></upd>";
                        }
                    }

                    if (xmlString != string.Empty)
                    {
                        // The ROOT wrapper gives the procedure a single root element around all
                        // upd elements of the page.
                        xmlString = "<ROOT>" + xmlString + "</ROOT>";

                        // locationUID and the XML pass through EscapeSqlLiteral before going into
                        // quoted literals. mySqlXmlEntityNode is the constant set in the
                        // constructor.
                        this.myCmd.CommandText = "CALL CC_Sync_ConfigKeys_Update ('" + EscapeSqlLiteral(this.locationUID) + "', '" + this.mySqlXmlEntityNode + "', '" + EscapeSqlLiteral(xmlString) + "')";
                        try
                        {
                            this.myCmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // The full command text is kept with the message, so the failing
                            // page's statement can be rerun as it was.
                            this.lastError = this.myCmd.CommandText + "---" + ex.Message;
                            res = false;
                        }
                    }
                }
            };

            // DoPaging drives the handler above; res is read only after it returns.
            pagingTable.DoPaging();

            return (res);
        }

        #endregion

        #region SendMySqlData

        /// <summary>
        /// Builds and sends one location's configuration in a single CALL. SqlConfigList belongs to
        /// the caller and is filled by BuildConfigXml as a side effect; the caller copies it on
        /// true and discards it on false.
        /// </summary>
        private bool SendMySqlData(int locationID, List<SqlConfigType> SqlConfigList, out string error)
        {
            error = string.Empty;

            string locationUID = string.Empty;
            string currentLocationUID = string.Empty;
            string xmlString = this.BuildConfigXml(locationID, SqlConfigList, ref locationUID, ref currentLocationUID);
            // Nothing to send, or no UID to address it to, counts as success with no CALL. One
            // such case is a location with no rows for it in tables 2 to 12.
            if ((xmlString == string.Empty) || (locationUID == string.Empty) || (currentLocationUID == string.Empty))
            {
                return true;
            }

            string procedureArgs = string.Empty;
            // The argument order is current location UID, then location UID, then the XML, and
            // both UIDs lose their hyphens before escaping. The ROOT tags are added around the
            // already escaped XML, which changes nothing because the tags hold no quote or
            // backslash. Example: currentLocationUID a-b, locationUID c-d and XML X give CALL
            // CC_DevicesConfigLocation_Add ('ab', 'cd', '<ROOT>X</ROOT>').
            procedureArgs = "'" + EscapeSqlLiteral(currentLocationUID.Replace("-", "")) + "', ";
            procedureArgs = procedureArgs + "'" + EscapeSqlLiteral(locationUID.Replace("-", "")) + "', ";
            procedureArgs = procedureArgs + "'<ROOT>" + EscapeSqlLiteral(xmlString) + "</ROOT>'";
            this.myCmd.CommandText = "CALL " + mySql_Update_SP + " (" + procedureArgs + ")";

            bool res = true;
            try
            {
                // A -1 from UpdateMySql is turned into an exception so that it reaches the same
                // catch. It is then reported with the command text, ending in ---res = -1.
                int myRes = this.UpdateMySql(this.myCmd);
                if (myRes == -1)
                {
                    throw new Exception("res = -1");
                }
            }
            catch (Exception ex)
            {
                error = this.myCmd.CommandText + "---" + ex.Message;
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Doubles every backslash and every single quote, so the value can sit between single
        /// quotes in the hand-built CALL statements. For example, it's\dir becomes it''s\\dir. A
        /// null value comes back as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            if (value == null)
            {
                return value;
            }

            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Confirms the collected rows one category at a time, in ConfigType order. Every category
        /// is attempted even after an earlier one fails, and error keeps only the message of the
        /// last failing category.
        /// </summary>
        private bool UpdateSql(List<SqlConfigType> SqlConfigList, out string error)
        {
            error = string.Empty;

            if (SqlConfigList.Count == 0)
            {
                return true;
            }

            string myError = string.Empty;
            // Each filter passes only the matching subset, and a category with no entries returns
            // true without a database call.
            bool generalRes = UpdateSql(SqlConfigList.Where(sqlConfigType => (sqlConfigType.configType == ConfigType.devices_config_events_general_all)), ConfigType.devices_config_events_general_all, out myError);
            if (!generalRes)
            {
                error = myError;
            }

            bool gforceRes = UpdateSql(SqlConfigList.Where(sqlConfigType => (sqlConfigType.configType == ConfigType.devices_config_events_gforce_all)), ConfigType.devices_config_events_gforce_all, out myError);
            if (!gforceRes)
            {
                error = myError;
            }

            bool periodicRes = UpdateSql(SqlConfigList.Where(sqlConfigType => (sqlConfigType.configType == ConfigType.devices_config_events_periodic_all)), ConfigType.devices_config_events_periodic_all, out myError);
            if (!periodicRes)
            {
                error = myError;
            }

            bool resolutionRes = UpdateSql(SqlConfigList.Where(sqlConfigType => (sqlConfigType.configType == ConfigType.devices_config_events_resolution_all)), ConfigType.devices_config_events_resolution_all, out myError);
            if (!resolutionRes)
            {
                error = myError;
            }

            bool speedRes = UpdateSql(SqlConfigList.Where(sqlConfigType => (sqlConfigType.configType == ConfigType.devices_config_events_speed_all)), ConfigType.devices_config_events_speed_all, out myError);
            if (!speedRes)
            {
                error = myError;
            }

            bool sleepModeRes = UpdateSql(SqlConfigList.Where(sqlConfigType => (sqlConfigType.configType == ConfigType.devices_config_sleep_mode_all)), ConfigType.devices_config_sleep_mode_all, out myError);
            if (!sleepModeRes)
            {
                error = myError;
            }

            bool soundRes = UpdateSql(SqlConfigList.Where(sqlConfigType => (sqlConfigType.configType == ConfigType.devices_config_sound_all)), ConfigType.devices_config_sound_all, out myError);
            if (!soundRes)
            {
                error = myError;
            }

            bool insideCameraRes = UpdateSql(SqlConfigList.Where(sqlConfigType => (sqlConfigType.configType == ConfigType.devices_config_inside_camera_all)), ConfigType.devices_config_inside_camera_all, out myError);
            if (!insideCameraRes)
            {
                error = myError;
            }

            bool allowWiFiTransferRes = UpdateSql(SqlConfigList.Where(sqlConfigType => (sqlConfigType.configType == ConfigType.devices_config_wifi_transfer_allow_all)), ConfigType.devices_config_wifi_transfer_allow_all, out myError);
            if (!allowWiFiTransferRes)
            {
                error = myError;
            }

            bool contRecordingRes = UpdateSql(SqlConfigList.Where(sqlConfigType => (sqlConfigType.configType == ConfigType.devices_config_cont_recording_all)), ConfigType.devices_config_cont_recording_all, out myError);
            if (!contRecordingRes)
            {
                error = myError;
            }

            bool advancedEventsRes = UpdateSql(SqlConfigList.Where(sqlConfigType => (sqlConfigType.configType == ConfigType.devices_config_advanced_events_all)), ConfigType.devices_config_advanced_events_all, out myError);
            if (!advancedEventsRes)
            {
                error = myError;
            }

            // Success requires all eleven categories. A new ConfigType member needs its own call
            // and its own term here; otherwise its rows are collected but never confirmed.
            if (generalRes && gforceRes && periodicRes && resolutionRes && speedRes && sleepModeRes && soundRes && insideCameraRes && allowWiFiTransferRes && contRecordingRes && advancedEventsRes)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends one category's SqlIds to Sync_After. The category is sent as the enum member's
        /// name, so renaming a ConfigType member changes the text the procedure receives.
        /// </summary>
        private bool UpdateSql(IEnumerable<SqlConfigType> SqlConfigCollection, ConfigType configType, out string error)
        {
            error = string.Empty;

            // Count() runs the caller's Where filter once here and the foreach runs it again; both
            // passes see the same list.
            if (SqlConfigCollection.Count() == 0)
            {
                return true;
            }

            // SqlIds are passed on in the order collected, and duplicates are not removed here.
            List<int> eventIDs = new List<int>();
            foreach (SqlConfigType sqlConfigType in SqlConfigCollection)
            {
                eventIDs.Add(sqlConfigType.sqlID);
            }

            string xmlData;
            // When StringUtil cannot build the XML, it supplies error itself and no Sync_After
            // call is made.
            if (!StringUtil.BuildXmlForSqlAfterMySqlUpdate(eventIDs, out xmlData, out error))
            {
                return false;
            }

            List<object> sqlArgs = new List<object>();
            // The argument order is the category name, e.g. devices_config_sound_all, then the XML
            // built from the ids.
            sqlArgs.Add(configType.ToString());
            sqlArgs.Add(xmlData);

            bool res = true;
            try
            {
                Database.ExecuteNonQuery("Sync_After", sqlArgs.ToArray());
            }
            catch (Exception ex)
            {
                // Unlike the MySQL errors, the message here is prefixed only by the procedure
                // name, not by its arguments.
                error = "Sync_After---" + ex.Message;
                res = false;
            }

            return res;
        }

        #endregion

        #region BuildConfigXml

        /// <summary>
        /// Collects every configuration row of one location from tables 2 to 12 into one string of
        /// cfg elements, in a fixed category order that matches ConfigType. For each row that
        /// produced XML, it appends a (category, SqlId) pair. The two UIDs come back through ref
        /// parameters, each taken from the first contributing row with a non-empty value in that
        /// column.
        /// </summary>
        private string BuildConfigXml(int locationID, List<SqlConfigType> SqlConfigList, ref string locationUID, ref string currentLocationUID)
        {
            // These indexes rely on the 13-table check in SendMySqlData having passed.
            DataTable generalConfigTable = this.DataSource.Tables[2];
            DataTable gforceConfigTable = this.DataSource.Tables[3];
            DataTable periodicConfigTable = this.DataSource.Tables[4];
            DataTable resolutionConfigTable = this.DataSource.Tables[5];
            DataTable speedConfigTable = this.DataSource.Tables[6];
            DataTable sleepModeConfigTable = this.DataSource.Tables[7];
            DataTable soundConfigTable = this.DataSource.Tables[8];
            DataTable insideCameraConfigTable = this.DataSource.Tables[9];
            DataTable allowWiFiTransferConfigTable = this.DataSource.Tables[10];
            DataTable contRecordingConfigTable = this.DataSource.Tables[11];
            DataTable advancedEventsTable = this.DataSource.Tables[12];

            string xmlString = string.Empty;

            // Locals stand in for the ref parameters because C# does not allow ref parameters
            // inside the lambdas below; they are copied out once at the end.
            string tempLocationUID = string.Empty;
            string tempCurrentLocationUID = string.Empty;

            // Rows are matched by location_id converted with ToInteger. ToList materialises the
            // matches so that ForEach can run the builder on each one.
            generalConfigTable.AsEnumerable().Where(row => row["location_id"].ToInteger() == locationID)
                .ToList().ForEach(Line => 
                {
                    string xmlConfig = GetGeneralConfigXml(Line, ref tempLocationUID, ref tempCurrentLocationUID);
                    // An empty fragment means the builder rejected the row because of an
                    // unrecognised event_key. Such a row adds no XML and no SqlId, so it is never
                    // confirmed.
                    if (xmlConfig != string.Empty)
                    {
                        xmlString += xmlConfig;
                        // SqlId is read only for contributing rows, and the category given here
                        // must match the table, because UpdateSql groups ids by it.
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_events_general_all, Line["SqlId"].ToInteger()));
                    }
                });

            gforceConfigTable.AsEnumerable().Where(row => row["location_id"].ToInteger() == locationID)
                .ToList().ForEach(Line =>
                {
                    string xmlConfig = GetGforceConfigXml(Line, ref tempLocationUID, ref tempCurrentLocationUID);
                    if (xmlConfig != string.Empty)
                    {
                        xmlString += xmlConfig;
                        // Unlike the general and WiFi tables, the g-force builder never returns
                        // empty, so every matching row here contributes a pair.
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_events_gforce_all, Line["SqlId"].ToInteger()));
                    }
                });

            periodicConfigTable.AsEnumerable().Where(row => row["location_id"].ToInteger() == locationID)
                .ToList().ForEach(Line =>
                {
                    string xmlConfig = GetPeriodicConfigXml(Line, ref tempLocationUID, ref tempCurrentLocationUID);
                    if (xmlConfig != string.Empty)
                    {
                        xmlString += xmlConfig;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_events_periodic_all, Line["SqlId"].ToInteger()));
                    }
                });

            resolutionConfigTable.AsEnumerable().Where(row => row["location_id"].ToInteger() == locationID)
                .ToList().ForEach(Line =>
                {
                    string xmlConfig = GetResolutionConfigXml(Line, ref tempLocationUID, ref tempCurrentLocationUID);
                    if (xmlConfig != string.Empty)
                    {
                        xmlString += xmlConfig;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_events_resolution_all, Line["SqlId"].ToInteger()));
                    }
                });

            speedConfigTable.AsEnumerable().Where(row => row["location_id"].ToInteger() == locationID)
                .ToList().ForEach(Line =>
                {
                    string xmlConfig = GetSpeedConfigXml(Line, ref tempLocationUID, ref tempCurrentLocationUID);
                    if (xmlConfig != string.Empty)
                    {
                        xmlString += xmlConfig;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_events_speed_all, Line["SqlId"].ToInteger()));
                    }
                });

            sleepModeConfigTable.AsEnumerable().Where(row => row["location_id"].ToInteger() == locationID)
                .ToList().ForEach(Line =>
                {
                    string xmlConfig = GetSleepModeConfigXml(Line, ref tempLocationUID, ref tempCurrentLocationUID);
                    if (xmlConfig != string.Empty)
                    {
                        xmlString += xmlConfig;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_sleep_mode_all, Line["SqlId"].ToInteger()));
                    }
                });

            soundConfigTable.AsEnumerable().Where(row => row["location_id"].ToInteger() == locationID)
                .ToList().ForEach(Line =>
                {
                    string xmlConfig = GetSoundConfigXml(Line, ref tempLocationUID, ref tempCurrentLocationUID);
                    if (xmlConfig != string.Empty)
                    {
                        xmlString += xmlConfig;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_sound_all, Line["SqlId"].ToInteger()));
                    }
                });

            insideCameraConfigTable.AsEnumerable().Where(row => row["location_id"].ToInteger() == locationID)
                .ToList().ForEach(Line =>
                {
                    string xmlConfig = GetInsideCameraConfigXml(Line, ref tempLocationUID, ref tempCurrentLocationUID);
                    if (xmlConfig != string.Empty)
                    {
                        xmlString += xmlConfig;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_inside_camera_all, Line["SqlId"].ToInteger()));
                    }
                });

            // Only Door, Panic and Alarm rows produce XML from this table; rows of other event
            // types are skipped.
            allowWiFiTransferConfigTable.AsEnumerable().Where(row => row["location_id"].ToInteger() == locationID)
                .ToList().ForEach(Line =>
                {
                    string xmlConfig = GetAllowWiFiTransferConfigXml(Line, ref tempLocationUID, ref tempCurrentLocationUID);
                    if (xmlConfig != string.Empty)
                    {
                        xmlString += xmlConfig;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_wifi_transfer_allow_all, Line["SqlId"].ToInteger()));
                    }
                });

            contRecordingConfigTable.AsEnumerable().Where(row => row["location_id"].ToInteger() == locationID)
                .ToList().ForEach(Line =>
                {
                    string xmlConfig = GetContinousRecordingConfigXml(Line, ref tempLocationUID, ref tempCurrentLocationUID);
                    if (xmlConfig != string.Empty)
                    {
                        xmlString += xmlConfig;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_cont_recording_all, Line["SqlId"].ToInteger()));
                    }
                });

            advancedEventsTable.AsEnumerable().Where(row => row["location_id"].ToInteger() == locationID)
                .ToList().ForEach(Line =>
                {
                    string xmlConfig = GetAdvancedEventsConfigXml(Line, ref tempLocationUID, ref tempCurrentLocationUID);
                    if (xmlConfig != string.Empty)
                    {
                        xmlString += xmlConfig;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_advanced_events_all, Line["SqlId"].ToInteger()));
                    }
                });

            // Copied out once after all eleven tables, so the caller sees the UIDs that the
            // lambdas set on the locals.
            locationUID = tempLocationUID;
            currentLocationUID = tempCurrentLocationUID;

            return xmlString;
        }

        /// <summary>
        /// Emits two cfg elements for one event row: its length and its LED flag, under keys named
        /// after the event type. It returns empty, without setting the UIDs, when event_key is not
        /// one of the fourteen types both lookup methods know. Example: a Door row with
        /// event_length 12 gives &lt;cfg key = "length_event_door" value = "12"&gt;&lt;/cfg&gt;,
        /// followed by the led_on_door element.
        /// </summary>
        private static string GetGeneralConfigXml(DataRow Line, ref string locationUID, ref string currentLocationUID)
        {
            int eventType = Line["event_key"].ToInteger();

            string lengthEventKey;
            string ledOnKey;
            // Keys and values are looked up separately, so the two if-chains must list the same
            // event types. A type present in only one of them makes every row of that type produce
            // nothing.
            if (!GetEventConfigKeys(eventType, out lengthEventKey, out ledOnKey))
            {
                return string.Empty;
            }

            int eventLength;
            bool eventLed;
            if (!GetEventConfigValues(eventType, Line, out eventLength, out eventLed))
            {
                return string.Empty;
            }

            //String building
            string res = string.Empty;

            //Event length
            res += "<cfg key = \"" + lengthEventKey + "\" value = \"" + eventLength.ToString() + "\"></cfg>";

            //Event led on?
            res += "<cfg key = \"" + ledOnKey + "\" value = \"" + eventLed.ToIntFromBool().ToString() + "\"></cfg>";

            //LocationUID
            if (locationUID == string.Empty)
            {
                // The UID is filled only if no earlier row of this location has filled it, so the
                // first non-empty value wins. Every builder ends with this same pattern for both
                // UIDs.
                locationUID = Line.GetText("LocationUId");
            }

            //CurrentLocationUID
            if (currentLocationUID == string.Empty)
            {
                currentLocationUID = Line.GetText("CurrentLocationUId");
            }

            return res;
        }

        /// <summary>
        /// Emits five cfg elements from one g-force row. The decimals use N2 with the invariant
        /// culture, so the decimal separator is always a dot with two places: 0.9 prints as 0.90,
        /// and 1500 would print as 1,500.00 because N adds group separators. The three axis flags
        /// go through ToIntFromBool.
        /// </summary>
        private static string GetGforceConfigXml(DataRow Line, ref string locationUID, ref string currentLocationUID)
        {
            decimal gforceValue = Line["gforce_value"].ToDecimal(0.9M);
            decimal gforceValueSleep = Line["gforce_value_sleep"].ToDecimal(0.3M);
            bool frontalAxisEnabled = Line["frontal_axis_enabled"].ToBool(true);
            bool lateralAxisEnabled = Line["lateral_axis_enabled"].ToBool(true);
            bool verticalAxisEnabled = Line["vertical_axis_enabled"].ToBool(false);

            //String building
            string res = string.Empty;

            //G-Force Value
            res += "<cfg key = \"gforce\" value = \"" + gforceValue.ToString("N2", CultureInfo.InvariantCulture) + "\"></cfg>";

            //G-Force Value Sleep
            res += "<cfg key = \"gforce_sleep\" value = \"" + gforceValueSleep.ToString("N2", CultureInfo.InvariantCulture) + "\"></cfg>";

            //Frontal Axis Enabled
            res += "<cfg key = \"frontal_axis_enabled\" value = \"" + frontalAxisEnabled.ToIntFromBool().ToString() + "\"></cfg>";

            //Lateral Axis Enabled
            res += "<cfg key = \"lateral_axis_enabled\" value = \"" + lateralAxisEnabled.ToIntFromBool().ToString() + "\"></cfg>";

            //Vertical Axis Enabled
            res += "<cfg key = \"vertical_axis_enabled\" value = \"" + verticalAxisEnabled.ToIntFromBool().ToString() + "\"></cfg>";

            //LocationUID
            if (locationUID == string.Empty)
            {
                locationUID = Line.GetText("LocationUId");
            }

            //CurrentLocationUID
            if (currentLocationUID == string.Empty)
            {
                currentLocationUID = Line.GetText("CurrentLocationUId");
            }

            return res;
        }

        /// <summary>
        /// Emits three cfg elements. The trigger_enabled column feeds periodic_enabled, the column
        /// named periodic feeds periodic_random, and trigger_minutes is written as a plain integer.
        /// </summary>
        private static string GetPeriodicConfigXml(DataRow Line, ref string locationUID, ref string currentLocationUID)
        {
            bool periodicEventsEnabled = Line["trigger_enabled"].ToBool(false);
            bool enableRandom = Line["periodic"].ToBool(true);
            int periodicMinutes = Line["trigger_minutes"].ToInteger(120);

            //String building
            string res = string.Empty;

            //Periodic Enabled 
            res += "<cfg key = \"periodic_enabled\" value = \"" + periodicEventsEnabled.ToIntFromBool().ToString() + "\"></cfg>";

            //Enable Random 
            res += "<cfg key = \"periodic_random\" value = \"" + enableRandom.ToIntFromBool().ToString() + "\"></cfg>";

            //Periodic Minutes
            res += "<cfg key = \"periodic_minutes\" value = \"" + periodicMinutes.ToString() + "\"></cfg>";

            //LocationUID
            if (locationUID == string.Empty)
            {
                locationUID = Line.GetText("LocationUId");
            }

            //CurrentLocationUID
            if (currentLocationUID == string.Empty)
            {
                currentLocationUID = Line.GetText("CurrentLocationUId");
            }

            return res;
        }

        /// <summary>
        /// Emits four cfg elements. speed and super_speed use the same N2 invariant formatting as
        /// g-force, so 60 prints as 60.00, while speed_seconds is written as a plain integer.
        /// </summary>
        private static string GetSpeedConfigXml(DataRow Line, ref string locationUID, ref string currentLocationUID)
        {
            bool speedEventsEnabled = Line["trigger_enabled"].ToBool(false);
            decimal speedTrigger = Line["trigger_speed"].ToDecimal(60);
            decimal superSpeedTrigger = Line["trigger_super_speed"].ToDecimal(80);
            int speedSeconds = Line["trigger_seconds"].ToInteger(5);

            //String building
            string res = string.Empty;

            //Speed Enabled 
            res += "<cfg key = \"speed_enabled\" value = \"" + speedEventsEnabled.ToIntFromBool().ToString() + "\"></cfg>";

            //Speed
            res += "<cfg key = \"speed\" value = \"" + speedTrigger.ToString("N2", CultureInfo.InvariantCulture) + "\"></cfg>";

            //Super Speed
            res += "<cfg key = \"super_speed\" value = \"" + superSpeedTrigger.ToString("N2", CultureInfo.InvariantCulture) + "\"></cfg>";

            //Speed Seconds
            res += "<cfg key = \"speed_seconds\" value = \"" + speedSeconds.ToString() + "\"></cfg>";

            //LocationUID
            if (locationUID == string.Empty)
            {
                locationUID = Line.GetText("LocationUId");
            }

            //CurrentLocationUID
            if (currentLocationUID == string.Empty)
            {
                currentLocationUID = Line.GetText("CurrentLocationUId");
            }

            return res;
        }

        /// <summary>
        /// One cfg element per row, with the integer from resolution_mode written as it is; 3 is
        /// the value passed to ToInteger.
        /// </summary>
        private static string GetResolutionConfigXml(DataRow Line, ref string locationUID, ref string currentLocationUID)
        {
            int resolutionMode = Line["resolution_mode"].ToInteger(3);

            //String building
            string res = string.Empty;

            //Resolution Mode
            res += "<cfg key = \"resolution_mode\" value = \"" + resolutionMode.ToString() + "\"></cfg>";

            //LocationUID
            if (locationUID == string.Empty)
            {
                locationUID = Line.GetText("LocationUId");
            }

            //CurrentLocationUID
            if (currentLocationUID == string.Empty)
            {
                currentLocationUID = Line.GetText("CurrentLocationUId");
            }

            return res;
        }

        /// <summary>
        /// One cfg element per row, carrying sleep_minutes as an integer; 30 is the value passed to
        /// ToInteger.
        /// </summary>
        private static string GetSleepModeConfigXml(DataRow Line, ref string locationUID, ref string currentLocationUID)
        {
            int sleepMinutes = Line["sleep_minutes"].ToInteger(30);

            //String building
            string res = string.Empty;

            //Sleep Minutes
            res += "<cfg key = \"sleep_minutes\" value = \"" + sleepMinutes.ToString() + "\"></cfg>";

            //LocationUID
            if (locationUID == string.Empty)
            {
                locationUID = Line.GetText("LocationUId");
            }

            //CurrentLocationUID
            if (currentLocationUID == string.Empty)
            {
                currentLocationUID = Line.GetText("CurrentLocationUId");
            }

            return res;
        }

        /// <summary>
        /// One cfg element per row, from sound_enabled through ToIntFromBool; true is the value
        /// passed to ToBool.
        /// </summary>
        private static string GetSoundConfigXml(DataRow Line, ref string locationUID, ref string currentLocationUID)
        {
            bool soundEnabled = Line["sound_enabled"].ToBool(true);

            //String building
            string res = string.Empty;

            //Sound Enabled
            res += "<cfg key = \"sound_enabled\" value = \"" + soundEnabled.ToIntFromBool().ToString() + "\"></cfg>";

            //LocationUID
            if (locationUID == string.Empty)
            {
                locationUID = Line.GetText("LocationUId");
            }

            //CurrentLocationUID
            if (currentLocationUID == string.Empty)
            {
                currentLocationUID = Line.GetText("CurrentLocationUId");
            }

            return res;
        }

        /// <summary>
        /// Reads the camera_enabled column but writes it under the inside_camera_enabled key.
        /// </summary>
        private static string GetInsideCameraConfigXml(DataRow Line, ref string locationUID, ref string currentLocationUID)
        {
            bool insideCameraEnabled = Line["camera_enabled"].ToBool(true);

            //String building
            string res = string.Empty;

            //Inside Camera Enabled
            res += "<cfg key = \"inside_camera_enabled\" value = \"" + insideCameraEnabled.ToIntFromBool().ToString() + "\"></cfg>";

            //LocationUID
            if (locationUID == string.Empty)
            {
                locationUID = Line.GetText("LocationUId");
            }

            //CurrentLocationUID
            if (currentLocationUID == string.Empty)
            {
                currentLocationUID = Line.GetText("CurrentLocationUId");
            }

            return res;
        }

        /// <summary>
        /// Uses the same two-step key and value lookup as GetGeneralConfigXml, but recognises only
        /// Door, Panic and Alarm. Any other event_key returns empty and leaves the UIDs untouched.
        /// </summary>
        private static string GetAllowWiFiTransferConfigXml(DataRow Line, ref string locationUID, ref string currentLocationUID)
        {
            int eventType = Line["event_key"].ToInteger();

            string allowTransferEventKey;
            string deleteEventsDaysKey;
            if (!GetAllowWiFiTransferConfigKeys(eventType, out allowTransferEventKey, out deleteEventsDaysKey))
            {
                return string.Empty;
            }

            bool allowTransferEvent;
            int deleteEventsDays;
            if (!GetAllowWiFiTransferConfigValues(eventType, Line, out allowTransferEvent, out deleteEventsDays))
            {
                return string.Empty;
            }

            //String building
            string res = string.Empty;

            //Allow transfer and events collection
            res += "<cfg key = \"" + allowTransferEventKey + "\" value = \"" + allowTransferEvent.ToIntFromBool().ToString() + "\"></cfg>";

            //Delete events days
            res += "<cfg key = \"" + deleteEventsDaysKey + "\" value = \"" + deleteEventsDays.ToString() + "\"></cfg>";

            //LocationUID
            if (locationUID == string.Empty)
            {
                locationUID = Line.GetText("LocationUId");
            }

            //CurrentLocationUID
            if (currentLocationUID == string.Empty)
            {
                currentLocationUID = Line.GetText("CurrentLocationUId");
            }

            return res;
        }

        /// <summary>
        /// The columns feature_enabled, video_percentage and video_minutes map to the three
        /// cont_recording_ keys. The integers are written as read, without range checks.
        /// </summary>
        private static string GetContinousRecordingConfigXml(DataRow Line, ref string locationUID, ref string currentLocationUID)
        {
            bool contRecordingEnabled = Line["feature_enabled"].ToBool(false);
            int videoPercentage = Line["video_percentage"].ToInteger(80);
            int videoMinutes = Line["video_minutes"].ToInteger(2);

            //String building
            string res = string.Empty;

            //Continious Recording Enabled
            res += "<cfg key = \"cont_recording_enabled\" value = \"" + contRecordingEnabled.ToIntFromBool().ToString() + "\"></cfg>";

            //Continious Recording Video Percentage
            res += "<cfg key = \"cont_recording_video_percentage\" value = \"" + videoPercentage.ToString() + "\"></cfg>";

            //Continious Recording Video Minutes
            res += "<cfg key = \"cont_recording_video_minutes\" value = \"" + videoMinutes.ToString() + "\"></cfg>";

            //LocationUID
            if (locationUID == string.Empty)
            {
                locationUID = Line.GetText("LocationUId");
            }

            //CurrentLocationUID
            if (currentLocationUID == string.Empty)
            {
                currentLocationUID = Line.GetText("CurrentLocationUId");
            }

            return res;
        }

        /// <summary>
        /// The trigger_face_rec_event column is written under trigger_face_recognized_event, while
        /// trigger_covered_camera_event keeps its column name as the key.
        /// </summary>
        private static string GetAdvancedEventsConfigXml(DataRow Line, ref string locationUID, ref string currentLocationUID)
        {
            bool triggerFaceRecEnabled = Line["trigger_face_rec_event"].ToBool(false);
            bool triggerCoveredCameraEnabled = Line["trigger_covered_camera_event"].ToBool(true);

            //String building
            string res = string.Empty;

            //Face recognized enabled
            res += "<cfg key = \"trigger_face_recognized_event\" value = \"" + triggerFaceRecEnabled.ToIntFromBool().ToString() + "\"></cfg>";

            //Covered camera enabled
            res += "<cfg key = \"trigger_covered_camera_event\" value = \"" + triggerCoveredCameraEnabled.ToIntFromBool().ToString() + "\"></cfg>";

            //LocationUID
            if (locationUID == string.Empty)
            {
                locationUID = Line.GetText("LocationUId");
            }

            //CurrentLocationUID
            if (currentLocationUID == string.Empty)
            {
                currentLocationUID = Line.GetText("CurrentLocationUId");
            }

            return res;
        }

        /// <summary>
        /// Maps an event type to the cfg key names for its length and LED flag. The comparisons are
        /// against AllEventsType members cast to int, so event_key must hold those numeric values.
        /// Unknown types return false and leave both keys empty.
        /// </summary>
        private static bool GetEventConfigKeys(int eventType, out string lengthEventKey, out string ledOnKey)
        {
            lengthEventKey = string.Empty;
            ledOnKey = string.Empty;
            bool res = true;

            if (eventType == (int)AllEventsType.Door)
            {
                lengthEventKey = "length_event_door";
                ledOnKey = "led_on_door";
            }
            else if (eventType == (int)AllEventsType.Shock)
            {
                lengthEventKey = "length_event_shock";
                ledOnKey = "led_on_shock";
            }
            else if (eventType == (int)AllEventsType.PowerOff)
            {
                lengthEventKey = "length_event_power_off";
                ledOnKey = "led_on_power_off";
            }
            else if (eventType == (int)AllEventsType.Panic)
            {
                lengthEventKey = "length_event_panic";
                ledOnKey = "led_on_panic";
            }
            else if (eventType == (int)AllEventsType.WirePanic)
            {
                lengthEventKey = "length_event_wire_panic";
                ledOnKey = "led_on_wire_panic";
            }
            else if (eventType == (int)AllEventsType.Alarm)
            {
                lengthEventKey = "length_event_alarm";
                ledOnKey = "led_on_alarm";
            }
            else if (eventType == (int)AllEventsType.Periodic)
            {
                lengthEventKey = "length_event_periodic";
                ledOnKey = "led_on_periodic";
            }
            else if (eventType == (int)AllEventsType.Speed)
            {
                lengthEventKey = "length_event_speed";
                ledOnKey = "led_on_speed";
            }
            else if (eventType == (int)AllEventsType.Telematics)
            {
                lengthEventKey = "length_event_telematics";
                ledOnKey = "led_on_telematics";
            }
            else if (eventType == (int)AllEventsType.Sdw)
            {
                lengthEventKey = "length_event_sdw";
                ledOnKey = "led_on_sdw";
            }
            else if (eventType == (int)AllEventsType.FaceRecognized)
            {
                lengthEventKey = "length_event_face_recognized";
                ledOnKey = "led_on_face_recognized";
            }
            else if (eventType == (int)AllEventsType.Distractions)
            {
                lengthEventKey = "length_event_distractions";
                ledOnKey = "led_on_distractions";
            }
            else if (eventType == (int)AllEventsType.CoveredCamera)
            {
                lengthEventKey = "length_event_covered_camera";
                ledOnKey = "led_on_covered_camera";
            }
            else if (eventType == (int)AllEventsType.Seatbelt)
            {
                lengthEventKey = "length_event_seatbelt";
                ledOnKey = "led_on_seatbelt";
            }
            else
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Reads event_length and event_led, passing different values to the converters by type.
        /// Door gets 10 and false, Shock 16 and true, and PowerOff, Panic, WirePanic and Alarm 30
        /// and false. Periodic, Speed, Telematics and FaceRecognized get 8 and false, while Sdw,
        /// Distractions, CoveredCamera and Seatbelt get 8 and true.
        /// </summary>
        private static bool GetEventConfigValues(int eventType, DataRow Line, out int eventLength, out bool eventLed)
        {
            bool res = true;

            if (eventType == (int)AllEventsType.Door)
            {
                eventLength = Line["event_length"].ToInteger(10);
                eventLed = Line["event_led"].ToBool(false);
            }
            else if (eventType == (int)AllEventsType.Shock)
            {
                eventLength = Line["event_length"].ToInteger(16);
                eventLed = Line["event_led"].ToBool(true);
            }
            else if (eventType == (int)AllEventsType.PowerOff)
            {
                eventLength = Line["event_length"].ToInteger(30);
                eventLed = Line["event_led"].ToBool(false);
            }
            else if (eventType == (int)AllEventsType.Panic)
            {
                eventLength = Line["event_length"].ToInteger(30);
                eventLed = Line["event_led"].ToBool(false);
            }
            else if (eventType == (int)AllEventsType.WirePanic)
            {
                eventLength = Line["event_length"].ToInteger(30);
                eventLed = Line["event_led"].ToBool(false);
            }
            else if (eventType == (int)AllEventsType.Alarm)
            {
                eventLength = Line["event_length"].ToInteger(30);
                eventLed = Line["event_led"].ToBool(false);
            }
            else if (eventType == (int)AllEventsType.Periodic)
            {
                eventLength = Line["event_length"].ToInteger(8);
                eventLed = Line["event_led"].ToBool(false);
            }
            else if (eventType == (int)AllEventsType.Speed)
            {
                eventLength = Line["event_length"].ToInteger(8);
                eventLed = Line["event_led"].ToBool(false);
            }
            else if (eventType == (int)AllEventsType.Telematics)
            {
                eventLength = Line["event_length"].ToInteger(8);
                eventLed = Line["event_led"].ToBool(false);
            }
            else if (eventType == (int)AllEventsType.Sdw)
            {
                eventLength = Line["event_length"].ToInteger(8);
                eventLed = Line["event_led"].ToBool(true);
            }
            else if (eventType == (int)AllEventsType.FaceRecognized)
            {
                eventLength = Line["event_length"].ToInteger(8);
                eventLed = Line["event_led"].ToBool(false);
            }
            else if (eventType == (int)AllEventsType.Distractions)
            {
                eventLength = Line["event_length"].ToInteger(8);
                eventLed = Line["event_led"].ToBool(true);
            }
            else if (eventType == (int)AllEventsType.CoveredCamera)
            {
                eventLength = Line["event_length"].ToInteger(8);
                eventLed = Line["event_led"].ToBool(true);
            }
            else if (eventType == (int)AllEventsType.Seatbelt)
            {
                eventLength = Line["event_length"].ToInteger(8);
                eventLed = Line["event_led"].ToBool(true);
            }
            else
            {
                // Out parameters must be assigned on every path. The caller drops these values
                // because the result is false.
                res = false;
                eventLength = 0;
                eventLed = false;
            }
            return res;
        }

        /// <summary>
        /// Recognises only Door, Panic and Alarm; every other type returns false with empty keys.
        /// </summary>
        private static bool GetAllowWiFiTransferConfigKeys(int eventType, out string allowTransferEventKey, out string deleteEventsDaysKey)
        {
            allowTransferEventKey = string.Empty;
            deleteEventsDaysKey = string.Empty;
            bool res = true;

            if (eventType == (int)AllEventsType.Door)
            {
                allowTransferEventKey = "allow_transfer_door";
                deleteEventsDaysKey = "delete_events_days_door";
            }
            else if (eventType == (int)AllEventsType.Panic)
            {
                allowTransferEventKey = "allow_transfer_panic";
                deleteEventsDaysKey = "delete_events_days_panic";
            }
            else if (eventType == (int)AllEventsType.Alarm)
            {
                allowTransferEventKey = "allow_transfer_alarm";
                deleteEventsDaysKey = "delete_events_days_alarm";
            }
            else
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Door passes false to ToBool for allow_transfer, while Panic and Alarm pass true. All
        /// three pass 3 for delete_events_days.
        /// </summary>
        private static bool GetAllowWiFiTransferConfigValues(int eventType, DataRow Line, out bool allowTransferEvent, out int deleteEventsDays)
        {
            bool res = true;

            if (eventType == (int)AllEventsType.Door)
            {
                allowTransferEvent = Line["allow_transfer"].ToBool(false);
                deleteEventsDays = Line["delete_events_days"].ToInteger(3);
            }
            else if (eventType == (int)AllEventsType.Panic)
            {
                allowTransferEvent = Line["allow_transfer"].ToBool(true);
                deleteEventsDays = Line["delete_events_days"].ToInteger(3);
            }
            else if (eventType == (int)AllEventsType.Alarm)
            {
                allowTransferEvent = Line["allow_transfer"].ToBool(true);
                deleteEventsDays = Line["delete_events_days"].ToInteger(3);
            }
            else
            {
                // The caller drops these values, since a false result makes the builder return
                // empty.
                res = false;
                allowTransferEvent = false;
                deleteEventsDays = 3;
            }

            return res;
        }
        #endregion

        #region Inner classes

        /// <summary>
        /// Pairs a category with the SqlId of a row that was sent, so that UpdateSql can group ids
        /// by category for Sync_After. Private setters keep both values fixed after construction.
        /// </summary>
        private class SqlConfigType
        {
            public LocationsDevicesConfig.ConfigType configType { get; private set; }
            public int sqlID { get; private set; }

            public SqlConfigType(LocationsDevicesConfig.ConfigType configType, int sqlID)
            {
                this.configType = configType;
                this.sqlID = sqlID;
            }
        }

        #endregion

        #region Enums

        /// <summary>
        /// One member per configuration table, in the same order as tables 2 to 12 in
        /// BuildConfigXml and as the calls in UpdateSql. ToString of a member is the category text
        /// sent to Sync_After.
        /// </summary>
        private enum ConfigType
        {
            devices_config_events_general_all,
            devices_config_events_gforce_all,
            devices_config_events_periodic_all,
            devices_config_events_resolution_all,
            devices_config_events_speed_all,
            devices_config_sleep_mode_all,
            devices_config_sound_all,
            devices_config_inside_camera_all,
            devices_config_wifi_transfer_allow_all,
            devices_config_cont_recording_all,
            devices_config_advanced_events_all
        }

        #endregion
    }
}
