/*
 * Process-wide mutable DrivePad settings for network addresses, ports, camera login and face
 * recognition, held in static fields with initial defaults. Several defaults come from
 * GlobalSettings constants. DrivePadSettingsModel copies the network and camera values into an
 * editable row and writes edited values back here. The face recognition and explorer fields are
 * not touched by that model.
 */
using quaviVia.Settings;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.Settings;

namespace telbeZo.Models.DrivePad.Settings
{
    internal class DrivePadSettings
    {
        public static string ServerIP = "192.168.0.10";

        /// <summary>
        /// Both masks start from the same GlobalSettings constant, but each can be changed
        /// independently afterwards.
        /// </summary>
        public static string Mask = GlobalSettings.C_SUBNET_MASK;

        public static int ListenPort = 4660;

        public static string ApName = GlobalSettings.C_ROUTER_NAME;

        public static string BaseStationIP = "192.168.0.10";

        public static string BaseStationMask = GlobalSettings.C_SUBNET_MASK;

        public static string ApConnectionIP = "192.168.0.1";

        public static int ApConnectionPort = 5560;

        /// <summary>
        /// The camera's session: its user, password and SSH port.
        /// </summary>
        public static string CameraUser = "root";

        public static string CameraPassword = string.Empty;

        public static int CameraPort = 22;

        public static bool ShowFileExplorer = false;

        public static bool ShowFaceRecognition = false;

        /// <summary>
        /// Host and the two ports below are separate fields, so the admin port can differ from the
        /// main one.
        /// </summary>
        public static string FaceRecognitionServerHost = "api-fr.facesvc.example";

        public static int FaceRecognitionServerPort = 25452;

        public static int FaceRecognitionServerAdminPort = 24932;

        public static string S3FaceRecognitionBucket = GlobalSettings.C_AMAZON_S3_BUCKET_FACE_RECOGNITION;

        public static string S3FaceRecognitionRegion = GlobalSettings.C_AMAZON_S3_BUCKET_FACE_RECOGNITION_REGION;
    }
}
