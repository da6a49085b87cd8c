using System;

namespace quaviVia.Settings
{
    /// <summary>
    /// Constants shared by every part. Hosts, accounts and passwords point at this machine: the local
    /// MariaDB stands in for the central server (database brivedor_central), the FTP and S3 hosts are
    /// the local vsftpd and S3 stand-in.
    /// </summary>
    public static class GlobalSettings
    {
        #region Product

        public static readonly bool C_IS_BASE_STATION = true;
        public static bool C_IS_SERVER_VERSION = false;

        public const string C_SQL_DB_NAME = "brivedor";

        public const string C_BRIVEDOR_VERSION_BASE_STATION = "2.2.1";
        public const string C_BRIVEDOR_VERSION_TERMINAL = "2.2.1";
        /// <summary>
        /// Versions before the current one, in ascending order (PatchDatabase applies the ones after the stored version).
        /// </summary>
        public static readonly string[] C_BRIVEDOR_PREVIOUS_VERSIONS_BASE_STATION = { "2.0.6", "2.0.7", "2.0.8", "2.0.9", "2.1.0", "2.1.1", "2.1.2", "2.1.3", "2.2.0" };

        /// <summary>
        /// Process name of the WiFi connector service (009).
        /// </summary>
        public const string C_IDIRVE_CONNECTOR_WIFI_ASSEMBLY_NAME = "cyteTec";

        public const string C_ROUTER_NAME = "BRIVEDOR";
        public const string C_SUBNET_MASK = "255.255.255.0";

        public const string C_LINK_GLOBAL_CENTER = "http://127.0.0.1";
        public const string C_LINK_WELVOVIA = "http://127.0.0.1";

        #endregion

        #region Central server (MySQL)

        public const string C_DEFAULT_MYSQL_HOST = "127.0.0.1";
        public const int C_DEFAULT_MYSQL_PORT = 3306;
        public const string C_DEFAULT_MYSQL_USER = "brivedor";
        public const string C_DEFAULT_MYSQL_PASSWORD = "brivedor";
        public const string C_DEFAULT_MYSQL_DATABASE = "brivedor_central";

        #endregion

        #region FTP

        public const string C_FTP_HOST_ATTACHMENTS = "127.0.0.1";
        public const string C_FTP_USER_ATTACHMENTS = "brivedor";
        public const string C_FTP_PASSWORD_ATTACHMENTS = "brivedor";

        public const string C_FTP_HOST_DOWNLOAD = "127.0.0.1";
        public const string C_FTP_USER_DOWNLOAD = "brivedor";
        public const string C_FTP_PASSWORD_DOWNLOAD = "brivedor";

        public const string C_FTP_HOST_DOWNLOAD_POINT = "127.0.0.1";
        public const string C_FTP_USER_DOWNLOAD_POINT = "brivedor";
        public const string C_FTP_PASSWORD_DOWNLOAD_POINT = "brivedor";

        public const string C_FTP_HOST_EVENTS = "127.0.0.1";
        public const string C_FTP_USER_EVENTS = "brivedor";
        public const string C_FTP_PASSWORD_EVENTS = "brivedor";

        public const string C_FTP_HOST_UPLOAD_DATABASE = "127.0.0.1";
        public const string C_FTP_USER_UPLOAD_DATABASE = "brivedor";
        public const string C_FTP_PASSWORD_UPLOAD_DATABASE = "brivedor";

        public const string C_FTP_FOLDER_DOWNLOAD_AOSP_X3 = "AospX3";
        public const string C_FTP_FOLDER_DOWNLOAD_CONTROL_CENTER = "ControlCenter";
        public const string C_FTP_FOLDER_DOWNLOAD_FIRMWARE = "Firmware";
        public const string C_FTP_FOLDER_DOWNLOAD_FIRMWARE_X2 = "FirmwareX2";
        public const string C_FTP_FOLDER_DOWNLOAD_FIRMWARE_X3 = "FirmwareX3";
        public const string C_FTP_FOLDER_DOWNLOAD_IMAGES = "Images";
        public const string C_FTP_FOLDER_DOWNLOAD_KERNEL_X2 = "KernelX2";
        public const string C_FTP_FOLDER_DOWNLOAD_POINT = "DownloadPoint";
        public const string C_FTP_FOLDER_DOWNLOAD_TERMINALS = "Terminals";
        public const string C_FTP_FOLDER_UPLOAD_CUSTOM_FILES = "CustomFiles";
        public const string C_FTP_FOLDER_UPLOAD_FACES_REQUEST = "FacesRequest";

        #endregion

        #region Amazon S3

        public const string C_AMAZON_S3_BUCKET_ATTACHMENTS = "brivedor-attachments";
        public const string C_AMAZON_S3_BUCKET_ATTACHMENTS_REGION = "us-east-1";
        public const string C_AMAZON_S3_BUCKET_DOWNLOAD = "brivedor-download";
        public const string C_AMAZON_S3_BUCKET_DOWNLOAD_REGION = "us-east-1";
        public const string C_AMAZON_S3_BUCKET_DOWNLOAD_POINT = "brivedor-download-point";
        public const string C_AMAZON_S3_BUCKET_DOWNLOAD_POINT_REGION = "us-east-1";
        public const string C_AMAZON_S3_BUCKET_EVENTS = "brivedor-events";
        public const string C_AMAZON_S3_BUCKET_EVENTS_REGION = "us-east-1";
        public const string C_AMAZON_S3_BUCKET_FACE_RECOGNITION = "brivedor-face-recognition";
        public const string C_AMAZON_S3_BUCKET_FACE_RECOGNITION_REGION = "us-east-1";
        public const string C_AMAZON_S3_BUCKET_UPLOAD_DATABASE = "brivedor-upload-database";
        public const string C_AMAZON_S3_BUCKET_UPLOAD_DATABASE_REGION = "us-east-1";

        #endregion

        #region Events

        /// <summary>
        /// Event type codes of the old access database (the first values of AllEventsType).
        /// </summary>
        public enum EventType
        {
            Proximity = 1,
            Shock = 2,
            Alarm = 4,
            DoorAlarm = 8,
            PowerOffAlarm = 16,
            ExternalInputAlarm = 32
        }

        /// <summary>
        /// Values of events.event_status (010 reads 1 as new, turns it into 2 when seen).
        /// </summary>
        public enum EventStatus
        {
            NotSent = 0,
            New = 1,
            Viewed = 2
        }

        public enum EventPriority
        {
            Low = 0
        }

        #endregion
    }
}
