/*
 * Copies a group of MainSettings values into a single row of the OtherSettings table and writes an
 * edited row back. The group covers attachment size limits, the DVR event duration, speed trigger
 * thresholds and a set of switches. Loading reads MainSettings in memory and does not touch
 * DbSettings. SaveData first copies every column into MainSettings, then stores each setting with
 * DbSettings.UpdateSettings in a fixed order and stops at the first failure. After a failed save,
 * MainSettings can therefore hold values that were not stored.
 */
using quaviVia;
using quaviVia.Settings;
using telbeZo.DataSets;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace telbeZo.Models.Settings.Brivedor.OtherSettings
{
    public class OtherSettingsModel : BaseModel
    {
        #region Data
        /// <summary>
        /// Parameter must be a DataSet that contains an OtherSettings table; otherwise the cast or
        /// the table lookup leaves nothing to read from.
        /// </summary>
        internal DataTable Source
        {
            get
            {
                DataSet ds = Parameter as DataSet;
                return ds.Tables["OtherSettings"];
            }
        }

        /// <summary>
        /// Always row 0, which exists only after LoadingData has run.
        /// </summary>
        internal DataRow Line
        {
            get { return Source.Rows[0]; }
        }
        #endregion

        #region Constructor
        public OtherSettingsModel()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Rebuilds the single row from current MainSettings values and returns true, with no
        /// database read.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            // Clear
            Source.Clear();
            // One row is added after clearing, so Line finds it and repeated loads do not stack
            // rows.
            Source.Rows.Add(Source.NewRow());

            // Load values
            Line["attachment_max_size_file"] = MainSettings.AttachmentMaxSizePerFileMB;
            // The two attachment limits are copied as they stand. SaveData later writes them with
            // the invariant culture because they are decimals.
            Line["attachment_max_size_total"] = MainSettings.AttachmentMaxSizeTotalMB;
            Line["dvr_duration"] = MainSettings.DvrEventMaxDuration;
            // enable_speed_events and the two speed thresholds are loaded as separate columns, and
            // nothing here clears the thresholds when speed events are off.
            Line["enable_speed_events"] = MainSettings.ActivateSpeedEvents;
            // The miles and kilometres thresholds are copied independently. Nothing here converts
            // one into the other, and each is saved as entered.
            Line["min_trigger_speed_miles"] = MainSettings.MinTriggerSpeedEventsMiles;
            Line["min_trigger_speed_km"] = MainSettings.MinTriggerSpeedEventsKm;
            Line["enable_transfer_internal_log"] = MainSettings.ActivateTransferInternalLog;
            Line["enable_transfer_router_report"] = MainSettings.ActivateTransferRouterReport;
            Line["enable_gforce_axes_settings"] = MainSettings.ActivateSettingsGforceAxis;
            Line["enable_inside_camera_settings"] = MainSettings.ActivateSettingsInsideCamera;
            Line["enable_cont_recording_settings"] = MainSettings.ActivateSettingsContRecording;
            // Switches are copied into the row as booleans, and SaveData turns each back into a
            // number with ToIntFromBool before storing it.
            Line["enable_cloud_report_source"] = MainSettings.ActivateGlobalCenterSourceReport;
            Line["enable_random_report_source"] = MainSettings.ActivateRandomDataSourceReport;
            Line["show_last_week_events_by_default"] = MainSettings.ShowLastWeekEventsByDefault;
            Line["keep_additional_events"] = MainSettings.KeepAdditionalEvents;
            Line["allow_transfer_devices_non_local"] = MainSettings.AllowTransferDevicesNonLocal;
            Line["activate_fleet_mandatory_fields"] = MainSettings.ActivateFleetMandatoryFields;
            Line["enable_exclude_reviews_from_deletion"] = MainSettings.ActivateExcludeReviewsFromDeletion;
            return true;
        }

        /// <summary>
        /// Returns true only if every UpdateSettings call succeeds. MainSettings has already been
        /// updated by then, whatever the result.
        /// </summary>
        internal bool SaveData()
        {
            // Every read passes the current MainSettings value as GetValue's fallback argument.
            // .Value throws InvalidOperationException if GetValue still returns null.
            decimal? attachmentMaxSizePerFileMB = DataRowExt.GetValue<decimal>(Line, "attachment_max_size_file", MainSettings.AttachmentMaxSizePerFileMB);
            MainSettings.AttachmentMaxSizePerFileMB = attachmentMaxSizePerFileMB.Value;

            // Some settings are assigned directly from GetValue without a local variable, with the
            // same fallback and .Value behaviour.
            MainSettings.AttachmentMaxSizeTotalMB = DataRowExt.GetValue<decimal>(Line, "attachment_max_size_total", MainSettings.AttachmentMaxSizeTotalMB).Value;

            int? dvrEventMaxDuration = DataRowExt.GetValue<int>(Line, "dvr_duration", MainSettings.DvrEventMaxDuration);
            MainSettings.DvrEventMaxDuration = dvrEventMaxDuration.Value;

            bool? activateSpeedEvents = DataRowExt.GetValue<bool>(Line, "enable_speed_events", MainSettings.ActivateSpeedEvents);
            MainSettings.ActivateSpeedEvents = activateSpeedEvents.Value;

            int? minTriggerSpeedEventsMiles = DataRowExt.GetValue<int>(Line, "min_trigger_speed_miles", MainSettings.MinTriggerSpeedEventsMiles);
            MainSettings.MinTriggerSpeedEventsMiles = minTriggerSpeedEventsMiles.Value;

            MainSettings.MinTriggerSpeedEventsKm = DataRowExt.GetValue<int>(Line, "min_trigger_speed_km", MainSettings.MinTriggerSpeedEventsKm).Value;

            bool? activateTransferInternalLog = DataRowExt.GetValue<bool>(Line, "enable_transfer_internal_log", MainSettings.ActivateTransferInternalLog);
            MainSettings.ActivateTransferInternalLog = activateTransferInternalLog.Value;

            bool? activateTransferRouterReport = DataRowExt.GetValue<bool>(Line, "enable_transfer_router_report", MainSettings.ActivateTransferRouterReport);
            MainSettings.ActivateTransferRouterReport = activateTransferRouterReport.Value;

            bool? activateSettingsGforceAxis = DataRowExt.GetValue<bool>(Line, "enable_gforce_axes_settings", MainSettings.ActivateSettingsGforceAxis);
            MainSettings.ActivateSettingsGforceAxis = activateSettingsGforceAxis.Value;

            bool? activateSettingsInsideCamera = DataRowExt.GetValue<bool>(Line, "enable_inside_camera_settings", MainSettings.ActivateSettingsInsideCamera);
            MainSettings.ActivateSettingsInsideCamera = activateSettingsInsideCamera.Value;

            bool? activateSettingsContRecording = DataRowExt.GetValue<bool>(Line, "enable_cont_recording_settings", MainSettings.ActivateSettingsContRecording);
            MainSettings.ActivateSettingsContRecording = activateSettingsContRecording.Value;

            bool? activateGlobalCenterSourceReport = DataRowExt.GetValue<bool>(Line, "enable_cloud_report_source", MainSettings.ActivateGlobalCenterSourceReport);
            MainSettings.ActivateGlobalCenterSourceReport = activateGlobalCenterSourceReport.Value;

            bool? activateRandomDataSourceReport = DataRowExt.GetValue<bool>(Line, "enable_random_report_source", MainSettings.ActivateRandomDataSourceReport);
            MainSettings.ActivateRandomDataSourceReport = activateRandomDataSourceReport.Value;

            bool? showLastWeekEventsByDefault = DataRowExt.GetValue<bool>(Line, "show_last_week_events_by_default", MainSettings.ShowLastWeekEventsByDefault);
            MainSettings.ShowLastWeekEventsByDefault = showLastWeekEventsByDefault.Value;

            bool? keepAdditionalEvents = DataRowExt.GetValue<bool>(Line, "keep_additional_events", MainSettings.KeepAdditionalEvents);
            MainSettings.KeepAdditionalEvents = keepAdditionalEvents.Value;

            bool? allowTransferDevicesNonLocal = DataRowExt.GetValue<bool>(Line, "allow_transfer_devices_non_local", MainSettings.AllowTransferDevicesNonLocal);
            MainSettings.AllowTransferDevicesNonLocal = allowTransferDevicesNonLocal.Value;

            bool? activateFleetMandatoryFields = DataRowExt.GetValue<bool>(Line, "activate_fleet_mandatory_fields", MainSettings.ActivateFleetMandatoryFields);
            MainSettings.ActivateFleetMandatoryFields = activateFleetMandatoryFields.Value;

            // This is the last MainSettings assignment, so every column in the row has been copied
            // into MainSettings before any setting is stored.
            MainSettings.ActivateExcludeReviewsFromDeletion = DataRowExt.GetValue<bool>(Line, "enable_exclude_reviews_from_deletion", MainSettings.ActivateExcludeReviewsFromDeletion).Value;

            // res starts true so the first update runs, and each later block runs only while every
            // earlier update has succeeded.
            bool res = true;
            if (res)
            {
                // Decimals are formatted with the invariant culture so the stored text always uses
                // a dot. For example, 2.5 is written as "2.5" even on a machine whose culture
                // would print "2,5".
                res = DbSettings.UpdateSettings(SettingsType.AttachmentMaxSizeFile, MainSettings.AttachmentMaxSizePerFileMB.ToString(CultureInfo.InvariantCulture));
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.AttachmentMaxSizeTotal, MainSettings.AttachmentMaxSizeTotalMB.ToString(CultureInfo.InvariantCulture));
            }

            if (res)
            {
                // Integer settings are written with plain ToString, without a culture argument.
                res = DbSettings.UpdateSettings(SettingsType.DvrEventMaxDuration, MainSettings.DvrEventMaxDuration.ToString());
            }

            if (res)
            {
                // Switches are stored as the number that ToIntFromBool gives for them, written as
                // text.
                res = DbSettings.UpdateSettings(SettingsType.EnableSpeedEvents, Conversion.ToIntFromBool(MainSettings.ActivateSpeedEvents).ToString());
            }

            if (res)
            {
                // The miles and kilometres thresholds are stored under separate keys, in that
                // order.
                res = DbSettings.UpdateSettings(SettingsType.MinTriggerSpeedEventsMiles, MainSettings.MinTriggerSpeedEventsMiles.ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.MinTriggerSpeedEventsKm, MainSettings.MinTriggerSpeedEventsKm.ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.ActivateTransferInternalLog, Conversion.ToIntFromBool(MainSettings.ActivateTransferInternalLog).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.ActivateTransferRouterReport, Conversion.ToIntFromBool(MainSettings.ActivateTransferRouterReport).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.ActivateSettingsGforceAxis, Conversion.ToIntFromBool(MainSettings.ActivateSettingsGforceAxis).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.ActivateSettingsInsideCamera, Conversion.ToIntFromBool(MainSettings.ActivateSettingsInsideCamera).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.ActivateSettingsContRecording, Conversion.ToIntFromBool(MainSettings.ActivateSettingsContRecording).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.ActivateGlobalCenterSourceReport, Conversion.ToIntFromBool(MainSettings.ActivateGlobalCenterSourceReport).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.ActivateRandomDataSourceReport, Conversion.ToIntFromBool(MainSettings.ActivateRandomDataSourceReport).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.ShowLastWeekEventsByDefault, Conversion.ToIntFromBool(MainSettings.ShowLastWeekEventsByDefault).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.KeepAdditionalEvents, Conversion.ToIntFromBool(MainSettings.KeepAdditionalEvents).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.AllowTransferDevicesNonLocal, Conversion.ToIntFromBool(MainSettings.AllowTransferDevicesNonLocal).ToString());
            }

            if (res)
            {
                res = DbSettings.UpdateSettings(SettingsType.ActivateFleetMandatoryFields, Conversion.ToIntFromBool(MainSettings.ActivateFleetMandatoryFields).ToString());
            }

            if (res)
            {
                // This is the last update; a failure here leaves every earlier setting stored and
                // still makes the method return false.
                res = DbSettings.UpdateSettings(SettingsType.ActivateExcludeReviewsFromDeletion, Conversion.ToIntFromBool(MainSettings.ActivateExcludeReviewsFromDeletion).ToString());
            }

            // false means some update failed and the settings after it were not written.
            return res;
        }
        #endregion
    }
}
