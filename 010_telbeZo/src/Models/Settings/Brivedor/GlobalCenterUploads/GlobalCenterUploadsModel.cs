/*
 * Moves the event-upload on/off choices and a GPS upload frequency between DbSettings and a single
 * row of the GlobalCenterUpload table in the shared dataset. LoadingData clears the table, adds
 * the one row that Line always returns and fills it. SaveData reads that row back and writes each
 * value with DbSettings.UpdateSettings in a fixed order. Flags are stored as integer text, and
 * loading treats only 1 as on. Saving stops at the first update that fails, and the updates made
 * before it are not undone.
 */
using System.Data;
using telbeZo.DataSets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.Brivedor.GlobalCenterUploads
{
    public class GlobalCenterUploadsModel : BaseModel
    {
        #region Data
        /// <summary>
        /// Parameter must be a DataSet that contains a GlobalCenterUpload table. If it is not a
        /// DataSet, the as-cast gives null and reading Tables throws; if the table is missing,
        /// Source is null.
        /// </summary>
        internal DataTable Source
        {
            get
            {
                DataSet ds = Parameter as DataSet;
                return ds.Tables["GlobalCenterUpload"];
            }
        }

        /// <summary>
        /// Line is always row 0, so it throws IndexOutOfRangeException until LoadingData has added
        /// a row.
        /// </summary>
        internal DataRow Line
        {
            get { return Source.Rows[0]; }
        }
        #endregion

        #region Constructor
        public GlobalCenterUploadsModel()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Rebuilds the row from stored settings each time it runs and returns true without
        /// checking any of the reads.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            // Clear
            Source.Clear();
            // Clearing first and then adding exactly one row keeps Line on fresh data and stops
            // repeated loads from stacking rows.
            Source.Rows.Add(Source.NewRow());

            // Load values
            Line["upload_shock"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadShockEvents), 1) == 1);
            // Like upload_shock above, each flag passes the stored setting through
            // Conversion.ToInteger with 1 as its second argument and is true only when the result
            // equals 1. A stored "1" gives true, while "0" or "2" gives false.
            Line["upload_door"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadDoorEvents), 1) == 1);
            Line["upload_panic"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadPanicEvents), 1) == 1);
            Line["upload_alarm"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadAlarmEvents), 1) == 1);
            Line["upload_periodic"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadPeriodicEvents), 1) == 1);
            Line["upload_speed"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadSpeedEvents), 1) == 1);
            Line["upload_super_speed"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadSuperSpeedEvents), 1) == 1);
            Line["upload_wire"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadWirePanicEvents), 1) == 1);
            Line["upload_power_off"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadPowerOffEvents), 1) == 1);
            Line["upload_cont_recording"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadContRecordingEvents), 1) == 1);
            Line["upload_telematics"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadTelematicsEvents), 1) == 1);

            // The flags in this group follow the same rule. Each column name is paired with its
            // own SettingsType, so renaming either side needs the matching change in SaveData.
            Line["upload_sdw"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadSdwEvents), 1) == 1);
            Line["upload_face_unrecognized"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadFaceUnrecognizedEvents), 1) == 1);
            Line["upload_face_recognized"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadFaceRecognizedEvents), 1) == 1);
            Line["upload_distractions"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadDistractionsEvents), 1) == 1);
            Line["upload_covered_camera"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadCoveredCameraEvents), 1) == 1);
            Line["upload_seatbelt"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadSeatbeltEvents), 1) == 1);
            Line["upload_gps"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadGpsFiles), 1) == 1);

            // gps_frequency stays an integer rather than a flag, uses 2 as the second argument to
            // Conversion.ToInteger, and is saved back to UploadGpsListModuloN.
            Line["gps_frequency"] = Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadGpsListModuloN), 2);
            return true;
        }

        /// <summary>
        /// Returns true only when every UpdateSettings call returns true. After the first false,
        /// the remaining settings are skipped and the method returns false.
        /// </summary>
        internal bool SaveData()
        {
            // These reads pass no fallback, so .Value throws InvalidOperationException whenever
            // GetValue returns null for a column.
            bool uploadShock = DataRowExt.GetValue<bool>(Line, "upload_shock").Value;
            bool uploadDoor = DataRowExt.GetValue<bool>(Line, "upload_door").Value;
            bool uploadPanic = DataRowExt.GetValue<bool>(Line, "upload_panic").Value;
            bool uploadAlarm = DataRowExt.GetValue<bool>(Line, "upload_alarm").Value;
            bool uploadPeriodic = DataRowExt.GetValue<bool>(Line, "upload_periodic").Value;
            bool uploadSpeed = DataRowExt.GetValue<bool>(Line, "upload_speed").Value;
            bool uploadSuperSpeed = DataRowExt.GetValue<bool>(Line, "upload_super_speed").Value;
            bool uploadWire = DataRowExt.GetValue<bool>(Line, "upload_wire").Value;
            bool uploadPowerOff = DataRowExt.GetValue<bool>(Line, "upload_power_off").Value;
            bool uploadContinuousRecording = DataRowExt.GetValue<bool>(Line, "upload_cont_recording").Value;
            bool uploadTelematics = DataRowExt.GetValue<bool>(Line, "upload_telematics").Value;

            bool uploadSdw = DataRowExt.GetValue<bool>(Line, "upload_sdw").Value;
            bool uploadFaceUnrecognized = DataRowExt.GetValue<bool>(Line, "upload_face_unrecognized").Value;
            bool uploadFaceRecognized = DataRowExt.GetValue<bool>(Line, "upload_face_recognized").Value;
            bool uploadDistractions = DataRowExt.GetValue<bool>(Line, "upload_distractions").Value;
            bool uploadCoveredCamera = DataRowExt.GetValue<bool>(Line, "upload_covered_camera").Value;
            bool uploadSeatbelt = DataRowExt.GetValue<bool>(Line, "upload_seatbelt").Value;
            bool uploadGps = DataRowExt.GetValue<bool>(Line, "upload_gps").Value;

            // The frequency read passes 2 as the fallback and is kept nullable. It is written with
            // ToString, which gives an empty string if it is still null.
            int? gpsFrequency = DataRowExt.GetValue<int>(Line, "gps_frequency", 2);
            // res starts true so the first update runs. Every later block runs only while all
            // earlier updates have succeeded, which makes a chain that stops at the first failure.
            bool res = true;
            if (res)
            {
                // ToIntFromBool turns the flag into a number, which is stored as text in the same
                // form that LoadingData parses and compares with 1.
                res = DbSettings.UpdateSettings(SettingsType.UploadShockEvents, Conversion.ToIntFromBool(uploadShock).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadDoorEvents, Conversion.ToIntFromBool(uploadDoor).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadPanicEvents, Conversion.ToIntFromBool(uploadPanic).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadAlarmEvents, Conversion.ToIntFromBool(uploadAlarm).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadPeriodicEvents, Conversion.ToIntFromBool(uploadPeriodic).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadSpeedEvents, Conversion.ToIntFromBool(uploadSpeed).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadSuperSpeedEvents, Conversion.ToIntFromBool(uploadSuperSpeed).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadWirePanicEvents, Conversion.ToIntFromBool(uploadWire).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadPowerOffEvents, Conversion.ToIntFromBool(uploadPowerOff).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadContRecordingEvents, Conversion.ToIntFromBool(uploadContinuousRecording).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadTelematicsEvents, Conversion.ToIntFromBool(uploadTelematics).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadSdwEvents, Conversion.ToIntFromBool(uploadSdw).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadFaceUnrecognizedEvents, Conversion.ToIntFromBool(uploadFaceUnrecognized).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadFaceRecognizedEvents, Conversion.ToIntFromBool(uploadFaceRecognized).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadDistractionsEvents, Conversion.ToIntFromBool(uploadDistractions).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadCoveredCameraEvents, Conversion.ToIntFromBool(uploadCoveredCamera).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadSeatbeltEvents, Conversion.ToIntFromBool(uploadSeatbelt).ToString());
            }

            if (res)
            {
                // upload_gps is stored under UploadGpsFiles, the same key that LoadingData reads
                // it from.
                res = DbSettings.UpdateSettings(SettingsType.UploadGpsFiles, Conversion.ToIntFromBool(uploadGps).ToString());
            }

            if (res)
            {
                // The frequency goes last and is written as plain integer text without a culture
                // argument.
                res = DbSettings.UpdateSettings(SettingsType.UploadGpsListModuloN, gpsFrequency.ToString());
            }

            return res;
        }
        #endregion
    }
}
