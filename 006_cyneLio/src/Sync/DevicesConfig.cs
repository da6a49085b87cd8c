/*
 * Pushes per-device configuration rows from the SQL Server sync result set to MySQL, then records
 * what was sent on both sides. SendMySqlData walks the device ids in table 1. For each device,
 * BuildConfigXml uses one getter per table to turn that device's rows in tables 2 to 15 into <cfg
 * key value> elements, and the result is sent to the MySQL add procedure with the device and
 * location uids. The SqlId of every row that produced XML is collected as a SqlConfigType, and
 * after all devices UpdateSql calls Sync_After once per ConfigType that has items. DoMySqlSync
 * separately sends the uid and config_key pairs from table 0 to CC_Sync_ConfigKeys_Update in
 * pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using cyneLio.Util;

namespace cyneLio.Sync
{
    /// <summary>
    /// Declares no fields of its own; the constructor only names procedures and XML nodes, and
    /// every step reads DataSource and myCmd from the base class.
    /// </summary>
    class DevicesConfig : SyncStandard
    {
        /// <summary>
        /// Pairs a row's SqlId with the config table it came from, so that after a successful MySQL
        /// call the id can be reported to Sync_After under the matching ConfigType name.
        /// </summary>
        private class SqlConfigType
        {
            public ConfigType configType { get; private set; }
            /// <summary>
            /// Taken from the row's SqlId column; these ids are what
            /// StringUtil.BuildXmlForSqlAfterMySqlUpdate turns into the Sync_After XML.
            /// </summary>
            public int sqlID { get; private set; }

            public SqlConfigType(ConfigType configType, int sqlID)
            {
                this.configType = configType;
                this.sqlID = sqlID;
            }
        }

        #region --ctor--

        /// <summary>
        /// Sets the procedure and node names used by this sync. mySql_Update_SP is the procedure
        /// each device's &lt;ROOT&gt; XML is sent to, sqlSync_SP appears in the table-count error,
        /// and mySqlXmlEntityNode is the second argument of CC_Sync_ConfigKeys_Update.
        /// </summary>
        public DevicesConfig(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            mySql_Get_SP = "CC_DevicesConfig_Get";
            mySql_Update_SP = "CC_DevicesConfig_Add";
            sqlSync_SP = "Sync_Devices_Config";
            xmlEntityNode = "devices_config";
            mySqlXmlEntityNode = "devices_configurations";
        }

        #endregion

        #region --Protected Methods--

        /// <summary>
        /// Sends each device's config to MySQL and then reports the sent rows to SQL Server. A
        /// failing device does not stop the loop, so the other devices are still sent, but the
        /// failing device's items are left out of the Sync_After calls. Returns true only when
        /// every device call and the final UpdateSql succeed.
        /// </summary>
        protected override bool SendMySqlData()
        {
            // Table 1 holds device ids and BuildConfigXml reads tables 2 to 15 by fixed index, so
            // with any other count the method stops before anything is sent.
            if (DataSource.Tables.Count != 16)
            {
                lastError = "Invalid number of tables returned by " + sqlSync_SP + "procedure !";
                return false;
            }

            // Starts true and is cleared when any device fails, so true here means no device
            // failed; it gates the return value at the end.
            bool hasErrors = true;

            // Each row of this table yields one pass of the loop below; an empty table sends
            // nothing and leaves syncItemsList empty, which UpdateSql treats as success.
            var deviceIdsTable = DataSource.Tables[1];

            // Gathers the SqlConfigType items of every device whose MySQL call succeeded or was
            // skipped; it is handed to UpdateSql once, after the loop.
            var syncItemsList = new List<SqlConfigType>();

            foreach (System.Data.DataRow deviceIdsRow in deviceIdsTable.Rows)
            {
                // A fresh list per device, so the items of a device whose call fails can be
                // dropped without touching the items of other devices.
                var itemSyncInfoList = new List<SqlConfigType>();
                // The same id is matched against the device_id column of each config table inside
                // BuildConfigXml.
                int deviceId = Conversion.ToInteger(deviceIdsRow["device_id"]);

                string error_str = string.Empty;

                // The overload fills itemSyncInfoList while building the XML, even before the
                // MySQL call is made. Its items are copied into syncItemsList only when the call
                // returns true; a skipped device also returns true but has emptied the list first.
                if (SendMySqlData(deviceId, itemSyncInfoList, out error_str) == false)
                {
                    hasErrors = false;
                    // Each failure overwrites lastError, so when several devices fail only the
                    // last device's command and message remain.
                    lastError = error_str;
                }
                else
                {
                    foreach (var itemSyncInfo in itemSyncInfoList)
                        syncItemsList.Add(itemSyncInfo);
                }
            }

            string error_2 = string.Empty;
            // Runs even when some devices failed, so the rows that did reach MySQL are still
            // reported to SQL Server.
            bool retFlag = UpdateSql(syncItemsList, out error_2);

            if (!retFlag)
            {
                // Appends the Sync_After error on a new line after any device error instead of
                // replacing it.
                if (lastError == string.Empty)
                    lastError = error_2;
                else
                    lastError = lastError + Environment.NewLine + error_2;
            }

            // Example: one device fails and UpdateSql succeeds, so hasErrors is false and the
            // method returns false even though retFlag is true.
            return (hasErrors ? retFlag : false);
        }

        /// <summary>
        /// Sends, in pages, the device uid and config_key pairs listed in table 0 to
        /// CC_Sync_ConfigKeys_Update for this location. Once a page fails, later pages do nothing
        /// and false is returned, with the failing command in lastError.
        /// </summary>
        protected override bool DoMySqlSync()
        {
            // Daca nu avem lucruri incarcate in MySqlConfigData, nu e cazul sa incepem operatia de update.
            if (existsSyncMySqlData == false)
                return true;

            // Verificam integritatea numarului de tabele
            if (DataSource.Tables.Count == 0)
            {
                lastError = "Unable to get the Guid from SQL Server !";
                return false;
            }

            // Only the uid and config_key columns of this table are read; rows missing either are
            // left out below.
            var tableGuids = DataSource.Tables[0];

            if (tableGuids.Rows.Count == 0)
                return true;  // nu avem ce sa curatam...

            bool result = true;
            // PagingTable receives the rows and mySqlRecords and raises OnPagingTable with groups
            // of rows when DoPaging runs, so the handler must be attached before DoPaging is
            // called.
            PagingTable pagingTable = new PagingTable(tableGuids, mySqlRecords);
            // The handler shares result with the enclosing method through the closure; after one
            // page fails, result stays false and every later page is skipped.
            pagingTable.OnPagingTable += delegate(IEnumerable<System.Data.DataRow> GuidCollection)
            {
                // Reset for each page, so every CALL carries only the rows of its own page.
                string xmlString = string.Empty;
                if (result)
                {
                    foreach (System.Data.DataRow row in GuidCollection)
                    {
                        // Dashes are stripped from the uid, e.g. ab-cd becomes abcd, which is the
                        // same dashless form SendMySqlData sends.
                        string deviceUID = row.GetText("uid").Replace("-", "");
                        string configKey = row.GetText("config_key");

                        // A row with an empty uid or key adds nothing. Example: uid abcd with key
                        // sound_enabled gives <upd uid = "abcd" key = "sound_enabled"></upd>.
                        if (deviceUID != string.Empty && configKey != string.Empty)
                            xmlString += "<upd uid = \"" + deviceUID + "\" key = \"" + configKey + "\"></upd>";
                    }

                    // If a whole page yields no elements, no CALL is made for it and result is
                    // unchanged.
                    if (xmlString != string.Empty)
                    {
                        xmlString = "<ROOT>" + xmlString + "</ROOT>";
                        // All three arguments go through EscapeSqlText because each is placed
                        // inside a single-quoted literal in the command text.
                        myCmd.CommandText = "CALL " +
                        "CC_Sync_ConfigKeys_Update ('" + EscapeSqlText(locationUID) + "', '" + EscapeSqlText(mySqlXmlEntityNode) + "', '" + EscapeSqlText(xmlString) + "')";

                        try
                        {
                            myCmd.ExecuteNonQuery();
                        }
                        catch (Exception e)
                        {
                            // The full command text is kept with the message so the failing page
                            // can be identified.
                            lastError = myCmd.CommandText + "---" + e.Message;
                            result = false;
                        }
                    }
                }
            };

            // Runs the handler over the pages synchronously here, so result is final when it is
            // returned below.
            pagingTable.DoPaging();

            return result;
        }

        #endregion

        #region --Privated Methods--

        /// <summary>
        /// Prepares a value for a single-quoted literal by doubling backslashes and single quotes.
        /// Null and empty input come back unchanged. Example: a'b\c becomes a''b\\c.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds and sends one device's config. BuildConfigXml fills SqlConfigList with the rows
        /// that produced XML; when the device is skipped the list is emptied here. Returns false
        /// only when the MySQL call throws or returns -1, and error then holds the command text and
        /// message.
        /// </summary>
        private bool SendMySqlData(int deviceID, List<SqlConfigType> SqlConfigList, out string error)
        {
            error = string.Empty;
            string deviceUID = string.Empty, locationUID = string.Empty;

            // deviceUID and locationUID come back from BuildConfigXml as the uids of the rows that
            // produced XML, or empty if none set them.
            string ParamStr = BuildConfigXml(deviceID, SqlConfigList, ref deviceUID, ref locationUID);

            // When there is nothing to send, or either uid is missing, no call is made and the
            // device counts as a success. Without a uid the items are not marked as synced.
            if (ParamStr == string.Empty || deviceUID == string.Empty || locationUID == string.Empty)
            {
                // Emptied so the caller reports none of this device's rows to Sync_After.
                SqlConfigList.Clear();
                return true;
            }

            // Uids are sent without dashes; the config XML is wrapped in <ROOT> and placed in the
            // third literal.
            string body = "'" + EscapeSqlText(locationUID.Replace("-", "")) + "', ";
            body += "'" + EscapeSqlText(deviceUID.Replace("-", "")) + "', ";
            body += "'<ROOT>" + EscapeSqlText(ParamStr) + "</ROOT>'";

            // myCmd is shared with DoMySqlSync and the base class, so its CommandText is
            // overwritten on each device.
            myCmd.CommandText = "CALL " + mySql_Update_SP + " (" + body + ")";

            bool retFlag = true;

            try
            {
                // UpdateMySql comes from the base class; a result of -1 is turned into an
                // exception so it follows the same error path as a failing call.
                int result = UpdateMySql(myCmd);

                if (result == -1)
                    throw new Exception("res = -1");
            }
            catch (Exception e)
            {
                // The command text is included with the message so the failing device's data can
                // be seen in lastError.
                error = myCmd.CommandText + "---" + e.Message;
                retFlag = false;
            }

            return retFlag;
        }

        /// <summary>
        /// Reports the collected items to SQL Server with one Sync_After call per ConfigType that
        /// has items; a type with no items returns true without a call. Every type is attempted
        /// even after one fails, because each result is stored before they are combined. error then
        /// holds the message of the last failing type.
        /// </summary>
        private bool UpdateSql(List<SqlConfigType> SqlConfigList, out string error)
        {
            error = string.Empty;

            // No devices sent anything, so there is nothing to mark and no call is made.
            if (SqlConfigList.Count == 0)
                return true;

            string error_2 = string.Empty;
            // Each Where is deferred; the overload enumerates it twice, for Count and foreach,
            // filtering SqlConfigList on each pass.
            bool generalConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_events_general), ConfigType.devices_config_events_general, out error_2);
            if (!generalConfigList)
                error = error_2;

            bool gforceConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_events_gforce), ConfigType.devices_config_events_gforce, out error_2);
            if (!gforceConfigList)
                error = error_2;

            bool periodicConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_events_periodic), ConfigType.devices_config_events_periodic, out error_2);
            if (!periodicConfigList)
                error = error_2;

            bool resolutionConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_events_resolution), ConfigType.devices_config_events_resolution, out error_2);
            if (!resolutionConfigList)
                error = error_2;

            bool speedConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_events_speed), ConfigType.devices_config_events_speed, out error_2);
            if (!speedConfigList)
                error = error_2;

            bool sleepModeConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_sleep_mode), ConfigType.devices_config_sleep_mode, out error_2);
            if (!sleepModeConfigList)
                error = error_2;

            bool soundConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_sound), ConfigType.devices_config_sound, out error_2);
            if (!soundConfigList)
                error = error_2;

            bool insideCameraConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_inside_camera), ConfigType.devices_config_inside_camera, out error_2);
            if (!insideCameraConfigList)
                error = error_2;

            bool allowWifiTransferConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_wifi_transfer_allow), ConfigType.devices_config_wifi_transfer_allow, out error_2);
            if (!allowWifiTransferConfigList)
                error = error_2;

            bool continousRecordingConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_cont_recording), ConfigType.devices_config_cont_recording, out error_2);
            if (!continousRecordingConfigList)
                error = error_2;

            bool powerUpConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_power_up), ConfigType.devices_config_power_up, out error_2);
            if (!powerUpConfigList)
                error = error_2;

            bool drivingSideConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_driving_side), ConfigType.devices_config_driving_side, out error_2);
            if (!drivingSideConfigList)
                error = error_2;

            bool gforceThresholdConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_gforce_threshold), ConfigType.devices_config_gforce_threshold, out error_2);
            if (!gforceThresholdConfigList)
                error = error_2;

            bool advancedEventsConfigList = UpdateSql(SqlConfigList.Where(sqlConfigType => sqlConfigType.configType == ConfigType.devices_config_advanced_events), ConfigType.devices_config_advanced_events, out error_2);
            if (!advancedEventsConfigList)
                error = error_2;

            // True only if all fourteen per-type updates succeeded.
            return (generalConfigList && gforceConfigList && periodicConfigList && resolutionConfigList && speedConfigList && sleepModeConfigList && soundConfigList
                && insideCameraConfigList && allowWifiTransferConfigList && continousRecordingConfigList && powerUpConfigList && drivingSideConfigList && gforceThresholdConfigList && advancedEventsConfigList);
        }

        /// <summary>
        /// Marks one config type's rows as synced. It collects their SqlIds, has
        /// StringUtil.BuildXmlForSqlAfterMySqlUpdate turn them into XML, and calls Sync_After with
        /// the enum member name and that XML. If building the XML fails, it returns false with that
        /// helper's error and makes no call.
        /// </summary>
        private bool UpdateSql(IEnumerable<SqlConfigType> SqlConfigCollection, ConfigType configType, out string error)
        {
            error = string.Empty;

            // An empty group means no row of this type produced XML, which counts as success.
            if (SqlConfigCollection.Count() == 0)
                return true;

            List<int> idsList = new List<int>();

            foreach (var sqlConfigType in SqlConfigCollection)
                idsList.Add(sqlConfigType.sqlID);

            string xml = string.Empty;
            if (!StringUtil.BuildXmlForSqlAfterMySqlUpdate(idsList, out xml, out error))
                return false;

            List<object> pars = new List<object>();
            // ToString gives the member name, such as devices_config_sound, so renaming a
            // ConfigType member changes the value Sync_After receives.
            pars.Add(configType.ToString());
            // The second parameter is the id XML built above; the order of pars is the order the
            // procedure receives them.
            pars.Add(xml);

            bool retFlag = true;

            try
            {
                Database.ExecuteNonQuery("Sync_After", pars.ToArray());
            }
            catch (Exception e)
            {
                // The message is prefixed only with the procedure name, not with its parameters.
                error = "Sync_After---" + e.Message;
                retFlag = false;
            }

            return retFlag;
        }

        /// <summary>
        /// Concatenates the &lt;cfg&gt; elements of every row belonging to deviceID across tables 2
        /// to 15, in that table order, and records a SqlConfigType for each row that produced XML.
        /// A row whose getter returns an empty string adds neither XML nor an item. The uids
        /// returned are the first non-empty DeviceUId and LocationUId read by a getter that
        /// produced XML.
        /// </summary>
        private string BuildConfigXml(int deviceID, List<SqlConfigType> SqlConfigList, ref string deviceUID, ref string locationUID)
        {
            // The index fixes which getter reads the table and which ConfigType its rows are
            // reported under; a table moved in the procedure's output would feed rows to the wrong
            // getter.
            var generalConfigTable = DataSource.Tables[2];
            var gforceConfigTable = DataSource.Tables[3];
            var periodicConfigTable = DataSource.Tables[4];
            var resolutionConfigTable = DataSource.Tables[5];
            var speedConfigTable = DataSource.Tables[6];
            var sleepModeConfigTable = DataSource.Tables[7];
            var soundConfigTable = DataSource.Tables[8];
            var insideCameraConfigTable = DataSource.Tables[9];
            var allowWifiTransferConfigTable = DataSource.Tables[10];
            var continousRecordingConfigTable = DataSource.Tables[11];
            var powerUpConfigTable = DataSource.Tables[12];
            var drivingSideConfigTable = DataSource.Tables[13];
            var gforceThresholdConfigTable = DataSource.Tables[14];
            var advancedEventsConfigTable = DataSource.Tables[15];

            // Collects the elements of all fourteen tables for this device into one string,
            // without the <ROOT> wrapper that SendMySqlData adds.
            string xmlString = string.Empty;

            // Locals stand in for the ref parameters because C# does not let lambdas capture ref
            // parameters; they are copied back at the end.
            string _deviceUID = string.Empty;
            string _locationUID = string.Empty;

            // Rows are matched on device_id converted to int, so each table is scanned once per
            // device; ToList is needed because ForEach is a List method.
            generalConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetGeneralConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        // The item is recorded only alongside non-empty XML, so a skipped row is
                        // never reported to Sync_After.
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_events_general, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            gforceConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetGforceConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_events_gforce, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            periodicConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetPeriodicConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_events_periodic, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            resolutionConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetResolutionConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_events_resolution, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            speedConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetSpeedConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_events_speed, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            sleepModeConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetSleepModeConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_sleep_mode, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            soundConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetSoundConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_sound, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            insideCameraConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetInsideCameraConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_inside_camera, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            allowWifiTransferConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetAllowWiFiTransferConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_wifi_transfer_allow, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            continousRecordingConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetContinousRecordingConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_cont_recording, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            powerUpConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetPowerUpConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_power_up, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            drivingSideConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetDrivingSideConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_driving_side, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            gforceThresholdConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetGforceThresholdConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_gforce_threshold, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            advancedEventsConfigTable.AsEnumerable().Where(Line => Conversion.ToInteger(Line["device_id"]) == deviceID).ToList()
                .ForEach(Line =>
                {
                    string strXml = GetAdvancedEventsConfigXml(Line, ref _deviceUID, ref _locationUID);
                    if (strXml != string.Empty)
                    {
                        xmlString += strXml;
                        SqlConfigList.Add(new SqlConfigType(ConfigType.devices_config_advanced_events, Conversion.ToInteger(Line["SqlId"])));
                    }
                });

            deviceUID = _deviceUID;
            locationUID = _locationUID;

            return xmlString;
        }

        /// <summary>
        /// Builds three &lt;cfg&gt; elements for one event row: its length, LED flag and uploaded
        /// flag, under keys chosen by event_key. Example: a Door row yields keys length_event_door,
        /// led_on_door and event_door_updated. An event_key outside the cases gives an empty
        /// string, so the row is skipped and the uids are not read from it.
        /// </summary>
        private static string GetGeneralConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {
            int eventType = Conversion.ToInteger(Line["event_key"]);

            string eventLengthKey; string eventLedKey; string eventUploadedKey;
            // Keys are looked up first; an unknown type returns before the values are read.
            if (GetEventConfigKeys(eventType, out eventLengthKey, out eventLedKey, out eventUploadedKey) == false)
                return string.Empty;

            int eventLength; bool eventLed; bool eventUploaded;
            if (GetEventConfigValues(eventType, Line, out eventLength, out eventLed, out eventUploaded) == false)
                return string.Empty;

            string xmlString = string.Empty;
            xmlString += "<cfg key = \"" + eventLengthKey + "\" value = \"" + eventLength.ToString() + "\"></cfg>";
            // Booleans are written through Conversion.ToIntFromBool, so the value attribute holds
            // an integer form instead of True or False.
            xmlString += "<cfg key = \"" + eventLedKey + "\" value = \"" + Conversion.ToIntFromBool(eventLed).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"" + eventUploadedKey + "\" value = \"" + Conversion.ToIntFromBool(eventUploaded).ToString() + "\"></cfg>";

            // Uids are read only while still empty, so the first producing row with a non-empty
            // DeviceUId and LocationUId sets them for the whole device; later getters repeat this
            // rule.
            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;
        }

        /// <summary>
        /// Maps one g-force row to six elements. The uploaded column is sent under the key
        /// gforce_updated.
        /// </summary>
        private static string GetGforceConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {
            decimal gforceValue = Conversion.ToDecimal(Line["gforce_value"], 0.9m);
            decimal gforceValueSleep = Conversion.ToDecimal(Line["gforce_value_sleep"], 0.3m);
            bool frontalAxisEnabled = Conversion.ToBool(Line["frontal_axis_enabled"], true);
            bool lateralAxisEnabled = Conversion.ToBool(Line["lateral_axis_enabled"], true);
            bool verticalAxisEnabled = Conversion.ToBool(Line["vertical_axis_enabled"], false);
            bool gforceUploaded = Conversion.ToBool(Line["uploaded"], true);

            string xmlString = string.Empty;
            // N2 with the invariant culture always gives two decimals and a period separator, e.g.
            // 0.9 becomes 0.90 and 1234.5 becomes 1,234.50 with a group separator.
            xmlString += "<cfg key = \"gforce\" value = \"" + gforceValue.ToString("N2", CultureInfo.InvariantCulture) + "\"></cfg>";
            xmlString += "<cfg key = \"gforce_sleep\" value = \"" + gforceValueSleep.ToString("N2", CultureInfo.InvariantCulture) + "\"></cfg>";
            xmlString += "<cfg key = \"frontal_axis_enabled\" value = \"" + Conversion.ToIntFromBool(frontalAxisEnabled).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"lateral_axis_enabled\" value = \"" + Conversion.ToIntFromBool(lateralAxisEnabled).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"vertical_axis_enabled\" value = \"" + Conversion.ToIntFromBool(verticalAxisEnabled).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"gforce_updated\" value = \"" + Conversion.ToIntFromBool(gforceUploaded).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;
        }

        /// <summary>
        /// Maps one periodic row to four elements. The trigger_enabled column goes out as
        /// periodic_enabled, periodic as periodic_random, trigger_minutes as periodic_minutes and
        /// uploaded as periodic_updated.
        /// </summary>
        private static string GetPeriodicConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {
            bool isEnabled = Conversion.ToBool(Line["trigger_enabled"], false);
            bool periodic = Conversion.ToBool(Line["periodic"], true);
            int triggerMinutes = Conversion.ToInteger(Line["trigger_minutes"], 120);
            bool periodicUploaded = Conversion.ToBool(Line["uploaded"], true);
            
            string xmlString = string.Empty;
            xmlString += "<cfg key = \"periodic_enabled\" value = \"" + Conversion.ToIntFromBool(isEnabled).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"periodic_random\" value = \"" + Conversion.ToIntFromBool(periodic).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"periodic_minutes\" value = \"" + triggerMinutes.ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"periodic_updated\" value = \"" + Conversion.ToIntFromBool(periodicUploaded).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;
        }

        /// <summary>
        /// Speed thresholds are decimals formatted N2 invariant, so 60 becomes 60.00 and 80 becomes
        /// 80.00. trigger_seconds stays an integer, and uploaded is sent as speed_updated.
        /// </summary>
        private static string GetSpeedConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {
            bool isEnabled = Conversion.ToBool(Line["trigger_enabled"], false);
            decimal triggerSpeed = Conversion.ToDecimal(Line["trigger_speed"], 60);
            decimal triggerSuperSpeed = Conversion.ToDecimal(Line["trigger_super_speed"], 80);
            int triggerSeconds = Conversion.ToInteger(Line["trigger_seconds"], 5);
            bool speedUploaded = Conversion.ToBool(Line["uploaded"], true);

            string xmlString = string.Empty;
            xmlString += "<cfg key = \"speed_enabled\" value = \"" + Conversion.ToIntFromBool(isEnabled).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"speed\" value = \"" + triggerSpeed.ToString("N2", CultureInfo.InvariantCulture) + "\"></cfg>";
            xmlString += "<cfg key = \"super_speed\" value = \"" + triggerSuperSpeed.ToString("N2", CultureInfo.InvariantCulture) + "\"></cfg>";
            xmlString += "<cfg key = \"speed_seconds\" value = \"" + triggerSeconds.ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"speed_updated\" value = \"" + Conversion.ToIntFromBool(speedUploaded).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;
        }

        /// <summary>
        /// Two elements: the resolution_mode integer and resolution_updated, taken from the
        /// uploaded column.
        /// </summary>
        private static string GetResolutionConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {
            int resolutionMode = Conversion.ToInteger(Line["resolution_mode"], 3);
            bool resolutionUploaded = Conversion.ToBool(Line["uploaded"], true);

            string xmlString = string.Empty;
            xmlString += "<cfg key = \"resolution_mode\" value = \"" + resolutionMode.ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"resolution_updated\" value = \"" + Conversion.ToIntFromBool(resolutionUploaded).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;
        }

        /// <summary>
        /// Two elements: sleep_minutes as an integer and sleep_updated from the uploaded column.
        /// </summary>
        private static string GetSleepModeConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {
            int sleepMinutes = Conversion.ToInteger(Line["sleep_minutes"], 30);
            bool sleepModeUploaded = Conversion.ToBool(Line["uploaded"], true);

            string xmlString = string.Empty;
            xmlString += "<cfg key = \"sleep_minutes\" value = \"" + sleepMinutes.ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"sleep_updated\" value = \"" + Conversion.ToIntFromBool(sleepModeUploaded).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;
        }

        /// <summary>
        /// Two elements: sound_enabled and sound_updated, both booleans written through
        /// ToIntFromBool.
        /// </summary>
        private static string GetSoundConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {
            bool isEnabled = Conversion.ToBool(Line["sound_enabled"],true);
            bool soundUploaded = Conversion.ToBool(Line["uploaded"],true);

            string xmlString = string.Empty;
            xmlString += "<cfg key = \"sound_enabled\" value = \"" + Conversion.ToIntFromBool(isEnabled).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"sound_updated\" value = \"" + Conversion.ToIntFromBool(soundUploaded).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;
        }

        /// <summary>
        /// The camera_enabled column is sent as inside_camera_enabled, and uploaded as
        /// inside_camera_updated.
        /// </summary>
        private static string GetInsideCameraConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {
            bool isEnabled = Conversion.ToBool(Line["camera_enabled"], true);
            bool cameraUploaded = Conversion.ToBool(Line["uploaded"], true);

            string xmlString = string.Empty;
            xmlString += "<cfg key = \"inside_camera_enabled\" value = \"" + Conversion.ToIntFromBool(isEnabled).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"inside_camera_updated\" value = \"" + Conversion.ToIntFromBool(cameraUploaded).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;
        }

        /// <summary>
        /// Only Door, Panic and Alarm rows produce output, under allow_transfer_&lt;event&gt; and
        /// delete_events_days_&lt;event&gt; keys. Any other event_key returns an empty string, and
        /// the row is neither sent nor reported as synced.
        /// </summary>
        private static string GetAllowWiFiTransferConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {            
            int eventType = Conversion.ToInteger(Line["event_key"]);

            string allowTransferEventKey; string deleteEventsDaysKey;
            if (GetAllowWiFiTransferConfigKeys(eventType, out allowTransferEventKey, out deleteEventsDaysKey) == false)
                return string.Empty;

            bool allowTransferEvent; int deleteEventsDays;
            if (GetAllowWiFiTransferConfigValues(eventType, Line, out allowTransferEvent, out deleteEventsDays) == false)
                return string.Empty;

            string xmlString = string.Empty;
            // allow_transfer is written as an integer flag and delete_events_days as a plain
            // integer.
            xmlString += "<cfg key = \"" + allowTransferEventKey + "\" value = \"" + Conversion.ToIntFromBool(allowTransferEvent).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"" + deleteEventsDaysKey + "\" value = \"" + deleteEventsDays.ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;            
        }

        /// <summary>
        /// Four elements keyed with the cont_recording_ prefix; the feature_enabled column becomes
        /// cont_recording_enabled, and uploaded becomes cont_recording_updated.
        /// </summary>
        private static string GetContinousRecordingConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {            
            bool isEnabled = Conversion.ToBool(Line["feature_enabled"], false);
            int videoPercentage = Conversion.ToInteger(Line["video_percentage"], 80);
            int videoMinutes = Conversion.ToInteger(Line["video_minutes"], 2);
            bool contRecordingUploaded = Conversion.ToBool(Line["uploaded"], true);

            string xmlString = string.Empty;
            xmlString += "<cfg key = \"cont_recording_enabled\" value = \"" + Conversion.ToIntFromBool(isEnabled).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"cont_recording_video_percentage\" value = \"" + videoPercentage.ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"cont_recording_video_minutes\" value = \"" + videoMinutes.ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"cont_recording_updated\" value = \"" + Conversion.ToIntFromBool(contRecordingUploaded).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;
        }

        /// <summary>
        /// The feature_enabled column is sent as power_up_enabled, and uploaded as
        /// power_up_updated.
        /// </summary>
        private static string GetPowerUpConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {            
            bool isEnabled = Conversion.ToBool(Line["feature_enabled"], false);
            bool statusUploaded = Conversion.ToBool(Line["uploaded"], true);

            string xmlString = string.Empty;
            xmlString += "<cfg key = \"power_up_enabled\" value = \"" + Conversion.ToIntFromBool(isEnabled).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"power_up_updated\" value = \"" + Conversion.ToIntFromBool(statusUploaded).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;            
        }

        /// <summary>
        /// driving_side is passed through as an integer with no mapping, beside
        /// driving_side_updated from the uploaded column.
        /// </summary>
        private static string GetDrivingSideConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {            
            int drivingSide = Conversion.ToInteger(Line["driving_side"], 0);
            bool updated = Conversion.ToBool(Line["uploaded"], true);

            string xmlString = string.Empty;
            xmlString += "<cfg key = \"driving_side\" value = \"" + drivingSide.ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"driving_side_updated\" value = \"" + Conversion.ToIntFromBool(updated).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;            
        }

        /// <summary>
        /// Window sizes go out as integers and thresholds as N3 invariant decimals, so 0.25 becomes
        /// 0.250. The keys drop the underscore before x and y, e.g. gforce_window_x becomes
        /// gforce_windowx.
        /// </summary>
        private static string GetGforceThresholdConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {            
            int windowX = Conversion.ToInteger(Line["gforce_window_x"], 0);
            int windowY = Conversion.ToInteger(Line["gforce_window_y"], 0);
            decimal gforceThresholdX = Conversion.ToDecimal(Line["gforce_threshold_x"], 0);
            decimal gforceThresholdY = Conversion.ToDecimal(Line["gforce_threshold_y"], 0);
            bool updated = Conversion.ToBool(Line["uploaded"], true);

            string xmlString = string.Empty;
            xmlString += "<cfg key = \"gforce_windowx\" value = \"" + windowX.ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"gforce_windowy\" value = \"" + windowY.ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"gforce_thresholdx\" value = \"" + gforceThresholdX.ToString("N3", CultureInfo.InvariantCulture) + "\"></cfg>";
            xmlString += "<cfg key = \"gforce_thresholdy\" value = \"" + gforceThresholdY.ToString("N3", CultureInfo.InvariantCulture) + "\"></cfg>";
            xmlString += "<cfg key = \"gforce_threshold_updated\" value = \"" + Conversion.ToIntFromBool(updated).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;            
        }

        /// <summary>
        /// Column names differ from the keys: trigger_face_rec_event becomes
        /// trigger_face_recognized_event, and uploaded becomes advanced_settings_updated.
        /// </summary>
        private static string GetAdvancedEventsConfigXml(System.Data.DataRow Line, ref string deviceUID, ref string locationUID)
        {            
            bool faceRecogEvent = Conversion.ToBool(Line["trigger_face_rec_event"], false);
            bool coveredCamEvent = Conversion.ToBool(Line["trigger_covered_camera_event"], true);
            bool updated = Conversion.ToBool(Line["uploaded"], true);

            string xmlString = string.Empty;
            xmlString += "<cfg key = \"trigger_face_recognized_event\" value = \"" + Conversion.ToIntFromBool(faceRecogEvent).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"trigger_covered_camera_event\" value = \"" + Conversion.ToIntFromBool(coveredCamEvent).ToString() + "\"></cfg>";
            xmlString += "<cfg key = \"advanced_settings_updated\" value = \"" + Conversion.ToIntFromBool(updated).ToString() + "\"></cfg>";

            if (deviceUID == string.Empty)
                deviceUID = Line.GetText("DeviceUId");
            if (locationUID == string.Empty)
                locationUID = Line.GetText("LocationUId");

            return xmlString;
        }

        /// <summary>
        /// Maps an event_key value to three key names following length_event_&lt;name&gt;,
        /// led_on_&lt;name&gt; and event_&lt;name&gt;_updated. It returns false for any unlisted
        /// value, leaving all three empty. The fourteen cases must match GetEventConfigValues,
        /// since GetGeneralConfigXml needs both to succeed.
        /// </summary>
        private static bool GetEventConfigKeys(int eventType, out string lengthEventKey, out string ledOnKey, out string eventUploadedKey)
        {
            lengthEventKey = string.Empty;
            ledOnKey = string.Empty;
            eventUploadedKey = string.Empty;

            bool retFlag = true;

            switch (eventType)
            {
                case (int)AllEventsType.Door:
                    lengthEventKey = "length_event_door";
                    ledOnKey = "led_on_door";
                    eventUploadedKey = "event_door_updated";
                    break;
                case (int)AllEventsType.Shock:
                    lengthEventKey = "length_event_shock";
                    ledOnKey = "led_on_shock";
                    eventUploadedKey = "event_shock_updated";
                    break;
                case (int)AllEventsType.PowerOff:
                    lengthEventKey = "length_event_power_off";
                    ledOnKey = "led_on_power_off";
                    eventUploadedKey = "event_power_off_updated";
                    break;
                case (int)AllEventsType.Panic:
                    lengthEventKey = "length_event_panic";
                    ledOnKey = "led_on_panic";
                    eventUploadedKey = "event_panic_updated";
                    break;
                case (int)AllEventsType.WirePanic:
                    lengthEventKey = "length_event_wire_panic";
                    ledOnKey = "led_on_wire_panic";
                    eventUploadedKey = "event_wire_panic_updated";
                    break;
                case (int)AllEventsType.Alarm:
                    lengthEventKey = "length_event_alarm";
                    ledOnKey = "led_on_alarm";
                    eventUploadedKey = "event_alarm_updated";
                    break;
                case (int)AllEventsType.Periodic:
                    lengthEventKey = "length_event_periodic";
                    ledOnKey = "led_on_periodic";
                    eventUploadedKey = "event_periodic_updated";
                    break;
                case (int)AllEventsType.Speed:
                    lengthEventKey = "length_event_speed";
                    ledOnKey = "led_on_speed";
                    eventUploadedKey = "event_speed_updated";
                    break;
                case (int)AllEventsType.Telematics:
                    lengthEventKey = "length_event_telematics";
                    ledOnKey = "led_on_telematics";
                    eventUploadedKey = "event_telematics_updated";
                    break;
                case (int)AllEventsType.Sdw:
                    lengthEventKey = "length_event_sdw";
                    ledOnKey = "led_on_sdw";
                    eventUploadedKey = "event_sdw_updated";
                    break;
                case (int)AllEventsType.FaceRecognized:
                    lengthEventKey = "length_event_face_recognized";
                    ledOnKey = "led_on_face_recognized";
                    eventUploadedKey = "event_face_recognized_updated";
                    break;
                case (int)AllEventsType.Distractions:
                    lengthEventKey = "length_event_distractions";
                    ledOnKey = "led_on_distractions";
                    eventUploadedKey = "event_distractions_updated";
                    break;
                case (int)AllEventsType.CoveredCamera:
                    lengthEventKey = "length_event_covered_camera";
                    ledOnKey = "led_on_covered_camera";
                    eventUploadedKey = "event_covered_camera_updated";
                    break;
                case (int)AllEventsType.Seatbelt:
                    lengthEventKey = "length_event_seatbelt";
                    ledOnKey = "led_on_seatbelt";
                    eventUploadedKey = "event_seatbelt_updated";
                    break;
                default:
                    retFlag = false;
                    break;
            }

            return retFlag;
        }

        /// <summary>
        /// Reads event_length and event_led with a per-event value passed alongside each: 10 for
        /// Door, 16 for Shock, 30 for PowerOff, Panic, WirePanic and Alarm, and 8 for the rest. The
        /// LED value passed is true for Shock, Sdw, Distractions, CoveredCamera and Seatbelt.
        /// </summary>
        private static bool GetEventConfigValues(int eventType, System.Data.DataRow Line, out int eventLength, out bool eventLed, out bool eventUploaded)
        {
            // Read before the switch, so it is assigned even for an unknown event type.
            eventUploaded = Conversion.ToBool(Line["uploaded"], true);

            bool retFlag = true;

            switch (eventType)
            {
                case (int)AllEventsType.Door:
                    eventLength = Conversion.ToInteger(Line["event_length"], 10);
                    eventLed = Conversion.ToBool(Line["event_led"], false);
                    break;
                case (int)AllEventsType.Shock:
                    eventLength = Conversion.ToInteger(Line["event_length"], 16);
                    eventLed = Conversion.ToBool(Line["event_led"], true);
                    break;
                case (int)AllEventsType.PowerOff:
                    eventLength = Conversion.ToInteger(Line["event_length"], 30);
                    eventLed = Conversion.ToBool(Line["event_led"], false);
                    break;
                case (int)AllEventsType.Panic:
                    eventLength = Conversion.ToInteger(Line["event_length"], 30);
                    eventLed = Conversion.ToBool(Line["event_led"], false);
                    break;
                case (int)AllEventsType.WirePanic:
                    eventLength = Conversion.ToInteger(Line["event_length"], 30);
                    eventLed = Conversion.ToBool(Line["event_led"], false);
                    break;
                case (int)AllEventsType.Alarm:
                    eventLength = Conversion.ToInteger(Line["event_length"], 30);
                    eventLed = Conversion.ToBool(Line["event_led"], false);
                    break;
                case (int)AllEventsType.Periodic:
                    eventLength = Conversion.ToInteger(Line["event_length"], 8);
                    eventLed = Conversion.ToBool(Line["event_led"], false);
                    break;
                case (int)AllEventsType.Speed:
                    eventLength = Conversion.ToInteger(Line["event_length"], 8);
                    eventLed = Conversion.ToBool(Line["event_led"], false);
                    break;
                case (int)AllEventsType.Telematics:
                    eventLength = Conversion.ToInteger(Line["event_length"], 8);
                    eventLed = Conversion.ToBool(Line["event_led"], false);
                    break;
                case (int)AllEventsType.Sdw:
                    eventLength = Conversion.ToInteger(Line["event_length"], 8);
                    eventLed = Conversion.ToBool(Line["event_led"], true);
                    break;
                case (int)AllEventsType.FaceRecognized:
                    eventLength = Conversion.ToInteger(Line["event_length"], 8);
                    eventLed = Conversion.ToBool(Line["event_led"], false);
                    break;
                case (int)AllEventsType.Distractions:
                    eventLength = Conversion.ToInteger(Line["event_length"], 8);
                    eventLed = Conversion.ToBool(Line["event_led"], true);
                    break;
                case (int)AllEventsType.CoveredCamera:
                    eventLength = Conversion.ToInteger(Line["event_length"], 8);
                    eventLed = Conversion.ToBool(Line["event_led"], true);
                    break;
                case (int)AllEventsType.Seatbelt:
                    eventLength = Conversion.ToInteger(Line["event_length"], 8);
                    eventLed = Conversion.ToBool(Line["event_led"], true);
                    break;
                default:
                    retFlag = false;
                    // Out parameters must be assigned on every path, so the unknown case sets zero
                    // and false; GetGeneralConfigXml returns an empty string before using them.
                    eventLength = 0;
                    eventLed = false;
                    break;
            }

            return retFlag;
        }

        /// <summary>
        /// Only Door, Panic and Alarm have Wi-Fi transfer keys; any other value returns false with
        /// both keys empty.
        /// </summary>
        private static bool GetAllowWiFiTransferConfigKeys(int eventType, out string allowTransferEventKey, out string deleteEventsDaysKey)
        {
            allowTransferEventKey = string.Empty;
            deleteEventsDaysKey = string.Empty;

            bool retFlag = true;

            switch (eventType)
            {
                case (int)AllEventsType.Door:
                    allowTransferEventKey = "allow_transfer_door";
                    deleteEventsDaysKey = "delete_events_days_door";
                    break;
                case (int)AllEventsType.Panic:
                    allowTransferEventKey = "allow_transfer_panic";
                    deleteEventsDaysKey = "delete_events_days_panic";
                    break;
                case (int)AllEventsType.Alarm:
                    allowTransferEventKey = "allow_transfer_alarm";
                    deleteEventsDaysKey = "delete_events_days_alarm";
                    break;                
                default:
                    retFlag = false;
                    break;
            }

            return retFlag;
        }

        /// <summary>
        /// Door passes false alongside allow_transfer while Panic and Alarm pass true; all three
        /// pass 3 for delete_events_days.
        /// </summary>
        private static bool GetAllowWiFiTransferConfigValues(int eventType, System.Data.DataRow Line, out bool allowTransferEvent, out int deleteEventsDays)
        {
            bool retFlag = true;

            switch (eventType)
            {
                case (int)AllEventsType.Door:
                    allowTransferEvent = Conversion.ToBool(Line["allow_transfer"], false);
                    deleteEventsDays = Conversion.ToInteger(Line["delete_events_days"], 3);
                    break;
                case (int)AllEventsType.Panic:
                    allowTransferEvent = Conversion.ToBool(Line["allow_transfer"], true);
                    deleteEventsDays = Conversion.ToInteger(Line["delete_events_days"], 3);
                    break;
                case (int)AllEventsType.Alarm:
                    allowTransferEvent = Conversion.ToBool(Line["allow_transfer"], true);
                    deleteEventsDays = Conversion.ToInteger(Line["delete_events_days"], 3);
                    break;
                default:
                    retFlag = false;
                    allowTransferEvent = false;
                    // Assigned to satisfy the out rule; GetAllowWiFiTransferConfigXml returns
                    // before reaching this call for such a type, since the key lookup already
                    // failed.
                    deleteEventsDays = 3;
                    break;
            }

            return retFlag;
        }

        /// <summary>
        /// Each member stands for one config table, in the same order as tables 2 to 15 in
        /// BuildConfigXml. Only the member name reaches SQL Server, through ToString in the
        /// Sync_After call.
        /// </summary>
        private enum ConfigType : int
        {
            devices_config_events_general = 0,
            devices_config_events_gforce = 1,
            devices_config_events_periodic = 2,
            devices_config_events_resolution = 3,
            devices_config_events_speed = 4,
            devices_config_sleep_mode = 5,
            devices_config_sound = 6,
            devices_config_inside_camera = 7,
            devices_config_wifi_transfer_allow = 8,
            devices_config_cont_recording = 9,
            devices_config_power_up = 10,
            devices_config_driving_side = 11,
            devices_config_gforce_threshold = 12,
            devices_config_advanced_events = 13
        };

        #endregion
    }
}
