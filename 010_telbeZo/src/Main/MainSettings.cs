using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using quaviVia.Gps;
using quaviVia.Settings;

namespace telbeZo.Main
{
    /// <summary>
    /// Settings of the running session. CC_Login fills the account part (LoginModel.CheckLogin);
    /// the local part lives in settings.xml (PathSettings.LocalSettings) and is read by
    /// LoadXmlSettings and written by SaveXmlSettings.
    /// </summary>
    static class MainSettings
    {
        #region - Session (CC_Login) -
        public static int LoginID;
        public static int UserID;
        public static string UserGuid = string.Empty;
        public static UserAccountType UserAccountType = UserAccountType.NoUser;
        public static string UserName = string.Empty;
        public static string CompanyName = string.Empty;
        public static bool CompanyHighlighted;
        public static int LocationID;
        public static string LocationGuid = string.Empty;
        public static string LocationName = string.Empty;
        public static double? LocationLatitude;
        public static double? LocationLongitude;

        public static List<PermissionLocation> PermissionLocationList = new List<PermissionLocation>();
        public static List<PermissionDepartment> PermissionDepartmentList = new List<PermissionDepartment>();
        public static List<GpsTrackerValidation> GpsValidationList = new List<GpsTrackerValidation>();
        public static PlayerSettingsEvents PlayerSettings = new PlayerSettingsEvents();

        public static bool IsDownloadPoint;
        public static bool UseLocalTime;
        public static bool UseMilesPerHour;
        public static bool AllowTransitionEffect = true;
        public static bool SnapshotMap;
        public static bool SnapshotGraphic;
        public static bool AutoPlayEvents;
        public static bool EnableSnapToRoad;
        public static MapProviders MapProvider = MapProviders.Google;
        public static bool ActivateSpeedEvents;
        public static int MinTriggerSpeedEventsMiles;
        public static int MinTriggerSpeedEventsKm;
        public static bool ActivateTransferInternalLog;
        public static bool ActivateTransferRouterReport;
        public static bool ActivateSettingsGforceAxis;
        public static bool ActivateSettingsInsideCamera;
        public static bool ActivateSettingsContRecording;
        public static bool ActivateSettingsDevicesUnassigned;
        public static bool ActivateGlobalCenterSourceReport;
        public static bool ActivateRandomDataSourceReport;
        public static bool ActivateFleetMandatoryFields;
        public static bool ActivateExcludeReviewsFromDeletion;
        public static bool ActivateFaceRecognition;
        public static bool ActivateFaceRecognitionDemo;
        public static int MinimumFacesTraining;
        public static bool EnableWirePanicEvents;
        public static bool EnablePowerOffEvents;
        public static bool ShowLastWeekEventsByDefault;
        public static bool KeepAdditionalEvents;
        public static bool AllowTransferDevicesNonLocal;
        public static decimal AttachmentMaxSizeTotalMB;
        public static decimal AttachmentMaxSizePerFileMB;
        public static int DvrEventMaxDuration;

        public static string BaseStationHost = string.Empty;
        public static int BaseStationPortTerminals;
        public static int BaseStationPortTransferTerminals;
        public static int TerminalCacheSize;

        public static string MySqlHost = GlobalSettings.C_DEFAULT_MYSQL_HOST;
        public static int MySqlPort = GlobalSettings.C_DEFAULT_MYSQL_PORT;
        public static string MySqlUser = GlobalSettings.C_DEFAULT_MYSQL_USER;
        public static string MySqlPassword = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD;
        public static string MySqlDatabase = GlobalSettings.C_DEFAULT_MYSQL_DATABASE;

        public static string EventTypeDoor = string.Empty;
        public static string EventTypeShock = string.Empty;
        public static string EventTypePowerOff = string.Empty;
        public static string EventTypePanic = string.Empty;
        public static string EventTypeWire = string.Empty;
        public static string EventTypeAlarm = string.Empty;
        public static string EventTypePeriodic = string.Empty;
        public static string EventTypeSpeed = string.Empty;
        public static string EventTypeSuperSpeed = string.Empty;
        public static string EventTypeContinuousRecording = string.Empty;
        public static string EventTypeTelematics = string.Empty;
        public static string EventTypeSdw = string.Empty;
        public static string EventTypeFaceUnrecognized = string.Empty;
        public static string EventTypeFaceRecognized = string.Empty;
        public static string EventTypeDistractions = string.Empty;
        public static string EventTypeCoveredCamera = string.Empty;
        public static string EventTypeSeatbelt = string.Empty;
        public static string EventTypeDvrEvent = string.Empty;
        public static string EventTypeDvrVideo = string.Empty;
        public static string EventTypeVedr = string.Empty;
        public static string EventTypeGps = string.Empty;
        public static string EventTypeIncident = string.Empty;
        #endregion

        #region - Local (settings.xml) -
        public static bool RunAsDrivePad;
        public static string ExternalPlayerPath = string.Empty;
        public static int AutomaticallyDeleteEventsOption = 1;
        public static int AutomaticallyDeleteEventsDays2;
        public static int AutomaticallyDeleteEventsDays3;
        public static int AutomaticallyDeleteEventsSpace3;
        public static int AutomaticallyDeleteEventsDvrOption = 1;
        public static int AutomaticallyDeleteEventsDvrDays2;
        public static int AutomaticallyDeleteGpsOption = 1;
        public static int AutomaticallyDeleteGpsDays2;
        public static int AutomaticallyDeleteTemporaryFilesOption = 1;
        public static int AutomaticallyDeleteTemporaryFilesDays2;
        public static bool UseBackupEventsAutomatically;
        public static bool UseBackupOriginalFormatAutomatically = true;
        public static string BackupEventsLocationAutomatically = string.Empty;
        public static bool BackupEventsIsNetworkPath;
        public static string BackupEventsNetworkUser = string.Empty;
        public static string BackupEventsNetworkPassword = string.Empty;
        #endregion

        #region - Permissions -
        /// <summary>
        /// The best permission the user holds on the module in any location; NoAccess when none.
        /// </summary>
        public static UserPermisionType GetUserPermission(SoftwareModules module)
        {
            var perms = PermissionLocationList.Where(p => p.SoftwareModule == module).ToList();
            if (perms.Count == 0) return UserPermisionType.NoAccess;
            // A lower number grants more access.
            return perms.Min(p => p.PermissionType);
        }

        /// <summary>
        /// The permission the user holds on the module in one location; NoAccess when none.
        /// </summary>
        public static UserPermisionType GetUserPermission(SoftwareModules module, int locationID)
        {
            var perm = PermissionLocationList.FirstOrDefault(p => p.SoftwareModule == module && p.LocationID == locationID);
            return perm == null ? UserPermisionType.NoAccess : perm.PermissionType;
        }

        /// <summary>
        /// Only a group/department account is kept inside its own departments.
        /// </summary>
        public static bool IsVisibleOutsideGroup(SoftwareModules module)
        {
            return UserAccountType != UserAccountType.DepartmentUser;
        }
        #endregion

        #region - Load / Save -
        /// <summary>
        /// Resets the session part, as before a login.
        /// </summary>
        public static void InitDefaultSettings()
        {
            LoginID = 0;
            UserID = 0;
            UserGuid = string.Empty;
            UserAccountType = UserAccountType.NoUser;
            UserName = string.Empty;
            CompanyName = string.Empty;
            CompanyHighlighted = false;
            LocationID = 0;
            LocationGuid = string.Empty;
            LocationName = string.Empty;
            LocationLatitude = null;
            LocationLongitude = null;
            PermissionLocationList = new List<PermissionLocation>();
            PermissionDepartmentList = new List<PermissionDepartment>();
            GpsValidationList = new List<GpsTrackerValidation>();
            PlayerSettings = new PlayerSettingsEvents();
            MySqlHost = GlobalSettings.C_DEFAULT_MYSQL_HOST;
            MySqlPort = GlobalSettings.C_DEFAULT_MYSQL_PORT;
            MySqlUser = GlobalSettings.C_DEFAULT_MYSQL_USER;
            MySqlPassword = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD;
            MySqlDatabase = GlobalSettings.C_DEFAULT_MYSQL_DATABASE;
        }

        static string XmlFile
        {
            get { return PathSettingsExt.GetSettings(PathSettings.LocalSettings); }
        }

        /// <summary>
        /// Reads settings.xml (&lt;settings&gt;&lt;name&gt;value&lt;/name&gt;...); a missing file or element keeps the
        /// current value. The DrivePad mode is the database's RunAsDrivePad row, which its switch writes and the
        /// services read.
        /// </summary>
        public static void LoadXmlSettings()
        {
            RunAsDrivePad = Models.Settings.DbSettings.GetSettings(SettingsType.RunAsDrivePad).ToBool(RunAsDrivePad);
            if (!File.Exists(XmlFile)) return;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(XmlFile);

            Func<string, string> read = name =>
            {
                XmlNode node = xmlDoc.SelectSingleNode("settings/" + name);
                return node == null ? null : node.InnerText;
            };

            ExternalPlayerPath = read("external_player_path") ?? ExternalPlayerPath;
            AutomaticallyDeleteEventsOption = Conversion.ToInteger(read("automatically_delete_events_option"), AutomaticallyDeleteEventsOption);
            AutomaticallyDeleteEventsDays2 = Conversion.ToInteger(read("automatically_delete_events_days"), AutomaticallyDeleteEventsDays2);
            AutomaticallyDeleteEventsDays3 = Conversion.ToInteger(read("automatically_delete_events_days_space"), AutomaticallyDeleteEventsDays3);
            AutomaticallyDeleteEventsSpace3 = Conversion.ToInteger(read("automatically_delete_events_space"), AutomaticallyDeleteEventsSpace3);
            AutomaticallyDeleteEventsDvrOption = Conversion.ToInteger(read("automatically_delete_events_dvr_option"), AutomaticallyDeleteEventsDvrOption);
            AutomaticallyDeleteEventsDvrDays2 = Conversion.ToInteger(read("automatically_delete_events_dvr_days"), AutomaticallyDeleteEventsDvrDays2);
            AutomaticallyDeleteGpsOption = Conversion.ToInteger(read("automatically_delete_gps_option"), AutomaticallyDeleteGpsOption);
            AutomaticallyDeleteGpsDays2 = Conversion.ToInteger(read("automatically_delete_gps_days"), AutomaticallyDeleteGpsDays2);
            AutomaticallyDeleteTemporaryFilesOption = Conversion.ToInteger(read("automatically_delete_temporary_files_option"), AutomaticallyDeleteTemporaryFilesOption);
            AutomaticallyDeleteTemporaryFilesDays2 = Conversion.ToInteger(read("automatically_delete_temporary_files_days"), AutomaticallyDeleteTemporaryFilesDays2);
            UseBackupEventsAutomatically = Conversion.ToBool(read("automatically_use_backup_events"), UseBackupEventsAutomatically);
            UseBackupOriginalFormatAutomatically = Conversion.ToBool(read("automatically_backup_original_format"), UseBackupOriginalFormatAutomatically);
            BackupEventsLocationAutomatically = read("automatically_backup_location") ?? BackupEventsLocationAutomatically;
            BackupEventsIsNetworkPath = Conversion.ToBool(read("backup_is_network_path"), BackupEventsIsNetworkPath);
            BackupEventsNetworkUser = read("backup_network_user") ?? BackupEventsNetworkUser;
            BackupEventsNetworkPassword = read("backup_network_password") ?? BackupEventsNetworkPassword;
        }

        public static void SaveXmlSettings()
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement root = xmlDoc.CreateElement("settings");
            xmlDoc.AppendChild(root);

            Action<string, object> write = (name, value) =>
            {
                XmlElement element = xmlDoc.CreateElement(name);
                element.InnerText = Conversion.ToString(value);
                root.AppendChild(element);
            };

            write("external_player_path", ExternalPlayerPath);
            write("automatically_delete_events_option", AutomaticallyDeleteEventsOption);
            write("automatically_delete_events_days", AutomaticallyDeleteEventsDays2);
            write("automatically_delete_events_days_space", AutomaticallyDeleteEventsDays3);
            write("automatically_delete_events_space", AutomaticallyDeleteEventsSpace3);
            write("automatically_delete_events_dvr_option", AutomaticallyDeleteEventsDvrOption);
            write("automatically_delete_events_dvr_days", AutomaticallyDeleteEventsDvrDays2);
            write("automatically_delete_gps_option", AutomaticallyDeleteGpsOption);
            write("automatically_delete_gps_days", AutomaticallyDeleteGpsDays2);
            write("automatically_delete_temporary_files_option", AutomaticallyDeleteTemporaryFilesOption);
            write("automatically_delete_temporary_files_days", AutomaticallyDeleteTemporaryFilesDays2);
            write("automatically_use_backup_events", UseBackupEventsAutomatically);
            write("automatically_backup_original_format", UseBackupOriginalFormatAutomatically);
            write("automatically_backup_location", BackupEventsLocationAutomatically);
            write("backup_is_network_path", BackupEventsIsNetworkPath);
            write("backup_network_user", BackupEventsNetworkUser);
            write("backup_network_password", BackupEventsNetworkPassword);

            Directory.CreateDirectory(Path.GetDirectoryName(XmlFile));
            xmlDoc.Save(XmlFile);
        }
        #endregion
    }
}
