using System.Data;
using telbeZo.DataSets;
using quaviVia.DevEx.DataSets;
using telbeZo.Views.Settings.Brivedor.GlobalCenterUploads;
using System.Windows.Forms;
using quaviVia.DevEx.Grid;
using DevExpress.XtraEditors;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.Brivedor.GlobalCenterUploads
{
    /// <summary>
    /// Edits a single-row table of cloud upload switches plus the GPS reporting rate, kept in the
    /// DataSet handed in through Parameter.
    /// </summary>
    public class GlobalCenterUploadsModel : BaseModel
    {
        #region Data
        /// <summary>
        /// Parameter must be a DataSet holding a "GlobalCenterUpload" table; if it is not a
        /// DataSet, the cast yields null and this getter throws.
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
        /// Only valid after LoadingData has added the row; before that, Rows[0] throws.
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
        /// Rebuilds the table as exactly one fresh row, so repeated loads never stack rows and Line
        /// always points at current values.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            // Clear
            Source.Clear();
            Source.Rows.Add(Source.NewRow());

            // Load values
            Line["upload_shock"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadShock), 1) == 1);
            Line["upload_door"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadDoor), 1) == 1);
            Line["upload_panic"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadPanic), 1) == 1);
            Line["upload_alarm"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadAlarm), 1) == 1);
            Line["upload_periodic"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadPeriodic), 1) == 1);
            Line["upload_speed"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadSpeed), 1) == 1);
            Line["upload_super_speed"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadSuperSpeed), 1) == 1);
            Line["upload_wire"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadWire), 1) == 1);
            Line["upload_power_off"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadPowerOff), 1) == 1);
            Line["upload_cont_recording"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadContinuousRecording), 1) == 1);
            Line["upload_telematics"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadTelematics), 1) == 1);

            Line["upload_sdw"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadSdw), 1) == 1);
            Line["upload_face_unrecognized"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadFaceUnrecognized), 1) == 1);
            Line["upload_face_recognized"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadFaceRecognized), 1) == 1);
            Line["upload_distractions"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadDistractions), 1) == 1);
            Line["upload_covered_camera"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadCoveredCamera), 1) == 1);
            Line["upload_seatbelt"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadSeatbelt), 1) == 1);
            Line["upload_gps"] = (Conversion.ToInteger(DbSettings.GetSettings(SettingsType.UploadGps), 1) == 1);

            // The GPS rate is copied as the raw integer, defaulting to 2 when the setting is
            // missing or not numeric.
            Line["gps_frequency"] = Conversion.ToInteger(DbSettings.GetSettings(SettingsType.GpsFrequency), 2);
            return true;
        }

        /// <summary>
        /// Writes every value back in a fixed order and stops at the first failed update; settings
        /// earlier in the order stay saved, so a failure can leave a partial save.
        /// </summary>
        internal bool SaveData()
        {
            // .Value assumes the bound column is not null; a null cell here throws before anything
            // is written.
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

            // Defaults to 2, the same fallback LoadingData uses, when the cell is empty.
            int? gpsFrequency = DataRowExt.GetValue<int>(Line, "gps_frequency", 2);
            bool res = true;
            if (res)
            {
                // Booleans are stored as integer text, the same form LoadingData parses back with
                // the 1 check.
                res = DbSettings.UpdateSettings(SettingsType.UploadShock, Conversion.ToIntFromBool(uploadShock).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadDoor, Conversion.ToIntFromBool(uploadDoor).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadPanic, Conversion.ToIntFromBool(uploadPanic).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadAlarm, Conversion.ToIntFromBool(uploadAlarm).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadPeriodic, Conversion.ToIntFromBool(uploadPeriodic).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadSpeed, Conversion.ToIntFromBool(uploadSpeed).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadSuperSpeed, Conversion.ToIntFromBool(uploadSuperSpeed).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadWire, Conversion.ToIntFromBool(uploadWire).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadPowerOff, Conversion.ToIntFromBool(uploadPowerOff).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadContinuousRecording, Conversion.ToIntFromBool(uploadContinuousRecording).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadTelematics, Conversion.ToIntFromBool(uploadTelematics).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadSdw, Conversion.ToIntFromBool(uploadSdw).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadFaceUnrecognized, Conversion.ToIntFromBool(uploadFaceUnrecognized).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadFaceRecognized, Conversion.ToIntFromBool(uploadFaceRecognized).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadDistractions, Conversion.ToIntFromBool(uploadDistractions).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadCoveredCamera, Conversion.ToIntFromBool(uploadCoveredCamera).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadSeatbelt, Conversion.ToIntFromBool(uploadSeatbelt).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.UploadGps, Conversion.ToIntFromBool(uploadGps).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.GpsFrequency, gpsFrequency.ToString());
            }

            return res;
        }
        #endregion
    }
}
