/*
 * Imports one event file. It reads the event type, serial number and record date from the file
 * name, looks up the device, the vehicle and any existing event row, and decides whether the event
 * needs importing. If it does, it extracts the event header and image next to the source file and
 * writes one row through an insert or update procedure. A failed import deletes the source file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using quaviVia.DatabaseSql;
using quaviVia.Events;
using quaviVia.Extract;
using quaviVia.Settings;

namespace caltaVel.Import {

    internal class ImportEvent : ImportBase {

        #region members

        /// <summary>
        /// Set by ExtractFromFileName and checked in SaveEvent to choose the event type.
        /// </summary>
        private X1EventType x1EventType;

        /// <summary>
        /// Zero until the lookup finds an existing row or the insert returns a new id; zero selects
        /// the insert path.
        /// </summary>
        private int eventID;
        /// <summary>
        /// Stays false unless GetDatabaseInfo finds the event missing or not fully processed; false
        /// makes DecryptAndSave succeed without doing anything.
        /// </summary>
        private bool importEvent;
        /// <summary>
        /// Passed by ref to the name parser, so it holds the construction time unless the parser
        /// changes it.
        /// </summary>
        private DateTime recordDate = DateTime.Now;

        #endregion

        #region public

        public ImportEvent(string filePath)
            : base(filePath) {
        }

        /// <summary>
        /// The file is removed only when an import step fails, and a failed delete is ignored;
        /// lastError still holds the failing step's message.
        /// </summary>
        public override bool DoImport() {
            bool retVal = base.DoImport();
            if (!retVal) {
                try {
                    File.Delete(filePath);
                } catch { }
            }

            return retVal;
        }

        #endregion

        #region protected

        protected override bool ExtractFromFileName() {

            if (!ExtractFile.IsBrivedorEvent(fileName, out x1EventType)) {
                lastError = fileName + " is not a valid event";
                return false;
            }

            // A failed name parse records a message but does not stop the import, which goes on
            // with the serial number and date as the call left them.
            if (!ExtractFile.ExtractFromFileName(fileName, ref serialNumber, ref recordDate)) {
                lastError = fileName + " is not a valid event";
                return true;
            }

            return true;
        }

        protected override bool GetDatabaseInfo() {
            DataRow drData = GetDatabaseInfo(true);
            if (drData == null) return false;

            deviceID = Conversion.ToInteger(drData["device_id"], 0);
            vehicleID = Conversion.ToInteger(drData["vehicle_id"], 0);
            eventID = Conversion.ToInteger(drData["event_id"], 0);
            bool transfer_status = Conversion.ToBool(drData["transfer_status"]);
            bool decrypt_status = Conversion.ToBool(drData["decrypt_status"]);
            bool deleted = Conversion.ToBool(drData["deleted"]);

            // The base lookup hands ownership of the row's DataSet to this method, so it is
            // cleared and disposed only after every column has been read.
            try {
                DataSet ds = drData.Table.DataSet;
                ds.Clear();
                ds.Dispose();
            } catch { }

            if (deviceID == 0) {
                lastError = "the serial number of the event " + fileName + " does not exists in the local database";
                return false;
            }

            // A known event is imported again when it was not transferred, was not decrypted, or
            // is marked deleted; otherwise it is left as it is.
            if (eventID == 0) importEvent = true;
            else if (!transfer_status || !decrypt_status || deleted) importEvent = true;

            return true;
        }

        protected override bool DecryptAndSave() {
            if (!importEvent) return true;

            HeaderEvent headerEvent = new HeaderEvent();
            string imageFileName = string.Empty;
            // An empty string means the folder could not be read, and lastError is already set.
            string directory = GetDirectoryName();
            if (directory == string.Empty) return false;

            if (!ExtractEvent.ExtractFirstTimeSameImageFolder(fileName, directory, headerEvent, out imageFileName)) {
                lastError = "unable to decrypt event " + fileName;
                return false;
            }


            return SaveEvent(headerEvent, imageFileName);
        }

        private bool SaveEvent(HeaderEvent headerEvent, string imageFileName) {
            // Arguments are positional, so their order must match the stored procedure's
            // parameters; optional values are sent as DBNull instead of being left out, which
            // keeps every later position in place.
            List<object> objs = new List<object>();

            objs.Add(DBNull.Value);
            // Only present for an existing event, so the update gets one more argument than the
            // insert: eventID 57 gives [DBNull, 57, type, ...], while a new event gives [DBNull,
            // type, ...].
            if (eventID != 0) objs.Add(eventID);

            // Continuous recordings are always type 133; other events take their type from the
            // numeric file extension, or 0 if it is not numeric.
            int eventType = (int)AllEventsType.ContinuousRecording;
            if (x1EventType != X1EventType.ContinuousRecording) eventType = Conversion.ToInteger(fileExtension, 0);
            objs.Add(eventType);

            // 1 for an X1 header, otherwise 2.
            if (headerEvent.IsX1Event) objs.Add(1);
            else objs.Add(2);

            if (deviceID != 0) objs.Add(deviceID);
            else objs.Add(DBNull.Value);

            if (vehicleID != 0) objs.Add(vehicleID);
            else objs.Add(DBNull.Value);

            objs.Add(headerEvent.FaceRecognitionDriverUid);
            objs.Add(headerEvent.FaceRecognitionScore);

            if (headerEvent.FaceRecognitionTime != null) objs.Add(headerEvent.FaceRecognitionTime.Value);
            else objs.Add(DBNull.Value);

            if (headerEvent.FaceRecognitionTimeLocal != null) objs.Add(headerEvent.FaceRecognitionTimeLocal.Value);
            else objs.Add(DBNull.Value);

            if (headerEvent.DriverID != string.Empty) objs.Add(headerEvent.DriverID);
            else objs.Add(DBNull.Value);

            objs.Add(Conversion.ToSizeMB(fileSize));

            objs.Add(fileName);
            objs.Add(imageFileName);

            // The record date goes in as parsed and converted to local time, followed by the
            // import time.
            objs.Add(recordDate);
            objs.Add(recordDate.ToLocalTime());
            objs.Add(DateTime.Now);
            objs.Add(headerEvent.TotalSeconds);

            if (headerEvent.MaxGforce != null) objs.Add(headerEvent.MaxGforce.Value);
            else objs.Add(DBNull.Value);

            if (headerEvent.TriggerGforce != null) objs.Add(headerEvent.TriggerGforce.Value);
            else objs.Add(DBNull.Value);

            // MaxSpeed and AvgSpeed are only read when the GPS signal is valid.
            if (headerEvent.ValidGpsSignal) {
                objs.Add(1);
                objs.Add(headerEvent.MaxSpeed.Value);
                objs.Add(headerEvent.AvgSpeed.Value);
            } else {
                objs.Add(0);
                objs.Add(DBNull.Value);
                objs.Add(DBNull.Value);
            }

            if (headerEvent.Latitude != null && headerEvent.Longitude != null) {
                objs.Add(headerEvent.Latitude.Value);
                objs.Add(headerEvent.Longitude.Value);
            } else {
                objs.Add(DBNull.Value);
                objs.Add(DBNull.Value);
            }

            if (headerEvent.CameraMode != 0) objs.Add(headerEvent.CameraMode);
            else objs.Add(DBNull.Value);

            objs.Add(headerEvent.SmartShockType);
            objs.Add(headerEvent.SmartIncidentStatus);
            objs.Add(headerEvent.SmartIncidentProbability);
            objs.Add(headerEvent.SmartIncidentProbabilityThreshold);

            // The six SDW values are sent together or replaced by six DBNulls, which keeps the
            // argument count fixed.
            if (headerEvent.SdwFeatureAvailable) {
                objs.Add(headerEvent.SdwDistanceType);
                objs.Add(headerEvent.SdwWeight);
                objs.Add(headerEvent.SdwVehicleTopLeftX);
                objs.Add(headerEvent.SdwVehicleTopLeftY);
                objs.Add(headerEvent.SdwVehicleBottomRightX);
                objs.Add(headerEvent.SdwVehicleBottomRightY);
            } else {
                objs.Add(DBNull.Value);
                objs.Add(DBNull.Value);
                objs.Add(DBNull.Value);
                objs.Add(DBNull.Value);
                objs.Add(DBNull.Value);
                objs.Add(DBNull.Value);
            }

            objs.Add(1);//decrypt
            objs.Add(1);//transfer
            objs.Add(2);

            if (!string.IsNullOrEmpty(headerEvent.EventId)) objs.Add(headerEvent.EventId);
            else objs.Add(DBNull.Value);

            if (!string.IsNullOrEmpty(headerEvent.EventUid)) objs.Add(headerEvent.EventUid);
            else objs.Add(DBNull.Value);

            if (!string.IsNullOrEmpty(headerEvent.EventSessionId)) objs.Add(headerEvent.EventSessionId);
            else objs.Add(DBNull.Value);

            string xmlVideos = headerEvent.XmlVideos;
            if (xmlVideos != string.Empty) objs.Add(xmlVideos);
            else objs.Add(DBNull.Value);

            objs.Add(headerEvent.XmlInternalInfo);

            // lastError is written through the out parameter, so a successful save leaves it
            // empty; the insert also stores the new row id in eventID.
            if (eventID == 0) return InsertEvent(objs.ToArray(), ref eventID, out lastError);
            else return UpdateEvent(objs.ToArray(), out lastError);
        }


        /// <summary>
        /// The result of ExecuteScalar is converted to the new event id; a failure returns false
        /// with the message prefixed by the procedure name.
        /// </summary>
        private static bool InsertEvent(object[] EventParams, ref int eventID, out string error) {
            error = string.Empty;
            try {
                eventID = Convert.ToInt32(Database.ExecuteScalar("CC_Event__X1_Insert", EventParams));
                return true;
            } catch (Exception ex) {
                error = "CC_Event__X1_Insert---" + ex.Message;
                return false;
            }
        }

        private static bool UpdateEvent(object[] EventParams, out string error) {
            error = string.Empty;
            try {
                Database.ExecuteNonQuery("Common_Event_X1_Update", EventParams);
                return true;
            } catch (Exception ex) {
                error = "Common_Event_X1_Update---" + ex.Message;
                return false;
            }
        }

        #endregion
    }
}
