/*
 * Imports one downloaded event file. It checks that the name is an event, looks the serial number
 * up in the local database, copies the file into that device's events folder, reads its header,
 * and inserts or updates the event row. The base DoImport calls ExtractFromFileName,
 * GetDatabaseInfo and DecryptAndSave in that order. The fields they set (serialNumber, recordDate,
 * deviceID, vehicleID, eventID, importEvent) carry data from one step to the next. An event
 * already in the database that is transferred, decrypted and not deleted is skipped, but still
 * counts as a success.
 */
using System;
using System.Collections.Generic;
using System.IO;
using quaviVia.Settings;
using quaviVia.Extract;
using quaviVia.Events;
using quaviVia.DatabaseSql;
using System.Data;

namespace cyneLio.DownloadPoint.Download
{
    class ImportEvent: ImportBase
    {
        /// <summary>
        /// Fallback event identifier taken from the download row's eid column. It is used only when
        /// the file header has no EventId.
        /// </summary>
        private string brivedorID;

        private X1EventType x1EventType;
        private int eventID;
        /// <summary>
        /// Set by GetDatabaseInfo. When it is false, DecryptAndSave does nothing and returns true.
        /// </summary>
        private bool importEvent;
        /// <summary>
        /// Holds the construction time unless ExtractFromFileName reads a date from the file name.
        /// </summary>
        private DateTime recordDate = DateTime.Now;

        public ImportEvent(string filePath, string brivedorID)
            : base(filePath)
        {
            this.brivedorID = brivedorID;
        }

        protected override bool ExtractFromFileName()
        {
            // Also sets x1EventType, which SaveEvent uses to choose the event type.
            if (!ExtractFile.IsBrivedorEvent(fileName, out x1EventType))
            {
                lastError = fileName + " is not a valid event";
                return false;
            }

            if (!ExtractFile.ExtractFromFileName(fileName, ref serialNumber, ref recordDate))
            {
                lastError = fileName + " is not a valid event";
                return true;
            }
            return true;
        }

        protected override bool GetDatabaseInfo()
        {
            // Passing true selects the event kind code in the base lookup.
            DataRow InfoRow = GetDatabaseInfo(true);
            if (InfoRow == null) { return false; }
            deviceID = InfoRow["device_id"].ToInteger(0);
            vehicleID = InfoRow["vehicle_id"].ToInteger(0);
            eventID = InfoRow["event_id"].ToInteger(0);

            bool transferStatus = InfoRow["transfer_status"].ToBool();
            bool decryptStatus = InfoRow["decrypt_status"].ToBool();
            bool eventDeleted = InfoRow["deleted"].ToBool();

            try
            {
                // The base lookup left this DataSet alive. It is released here after the needed
                // values are copied, and any error while releasing it is ignored.
                DataSet InfoData = InfoRow.Table.DataSet;
                InfoData.Clear();
                InfoData.Dispose();
            }
            catch
            {
            }

            if (deviceID == 0)
            {
                lastError = "the serial number of the event " + fileName + " does not exists in the local database";
                return false;
            }

            // A new event (eventID 0) is always imported. An existing one is imported again only
            // when its transfer or decrypt status is false or it is marked deleted.
            if (eventID == 0)
            {
                importEvent = true;
            }
            else if (!transferStatus || !decryptStatus || eventDeleted)
            {
                importEvent = true;
            }
            return true;
        }

        protected override bool DecryptAndSave()
        {
            if (!importEvent) { return true; }

            // The target folder is the configured events folder plus the serial number, created if
            // missing.
            string newFolder = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + serialNumber;
            if (!Directory.Exists(newFolder))
            {
                try
                {
                    Directory.CreateDirectory(newFolder);
                }
                catch (Exception errCatch)
                {
                    lastError = errCatch.Message; return false;
                }
            }

            string sourcePath;
            string destinationPath;
            try
            {
                sourcePath = Path.GetFullPath(filePath);
                string localFolder = newFolder + Path.DirectorySeparatorChar;
                destinationPath = Path.GetFullPath(localFolder + fileName);
                // Overwrites any file of the same name already in that folder. The downloaded file
                // itself stays where it is.
                File.Copy(sourcePath, destinationPath, true);
            }
            catch (Exception errCatch)
            {
                lastError = errCatch.Message; return false;
            }

            string sameFolderImageFile = string.Empty;
            HeaderEvent hev = new HeaderEvent();
            // Reads the header into hev from the copy in the new folder. sameFolderImageFile
            // receives the image file name that SaveEvent stores with the event.
            if (!ExtractEvent.ExtractFirstTimeSameImageFolder(fileName, newFolder + Path.DirectorySeparatorChar, hev, out sameFolderImageFile))
            {
                lastError = "unable to decrypt event " + fileName; return false;
            }
            return SaveEvent(hev, sameFolderImageFile);
        }

        /// <summary>
        /// Builds the stored-procedure arguments by position, so entries must stay in the order the
        /// procedures expect. Each optional value is replaced by DBNull.Value when absent, which
        /// keeps later positions aligned. The list starts with one DBNull and, for an existing
        /// event, its eventID, so the update call gets one more leading argument than the insert
        /// call.
        /// </summary>
        private bool SaveEvent(HeaderEvent headerEvent, string imageFileName)
        {
            List<object> EventParams = new List<object>();
            EventParams.Add(DBNull.Value);
            if (eventID != 0)
            {
                EventParams.Add(eventID);
            }

            int eventType;
            if (x1EventType != X1EventType.ContinuousRecording)
            {
                eventType = fileExtension.ToInteger(0);
            }
            else
            {
                // Continuous recordings use the fixed type 133. Other types come from the numeric
                // file extension, or 0 if it is not a number.
                eventType = (int)AllEventsType.ContinuousRecording;
            }
            EventParams.Add(eventType);

            // Device kind is 1 for X1 headers and 2 for any other header.
            if (headerEvent.IsX1Event)
            {
                //device kind
                EventParams.Add(1);
            }
            else
            {
                //device kind
                EventParams.Add(2);
            }
            if (deviceID != 0)
            {
                EventParams.Add(deviceID);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }
           
            if (vehicleID != 0)
            {
                EventParams.Add(vehicleID);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }

            EventParams.Add(headerEvent.FaceRecognitionDriverUid);
            EventParams.Add(headerEvent.FaceRecognitionScore);
            if (headerEvent.FaceRecognitionTime != null)
            {
                EventParams.Add(headerEvent.FaceRecognitionTime.Value);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }
            if (headerEvent.FaceRecognitionTimeLocal != null)
            {
                EventParams.Add(headerEvent.FaceRecognitionTimeLocal.Value);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }
            if (headerEvent.DriverID != string.Empty)
            {
                EventParams.Add(headerEvent.DriverID);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }

            EventParams.Add(fileSize.ToSizeMB());
            EventParams.Add(fileName);
            EventParams.Add(imageFileName);
            // The record date is sent twice, first as read and then converted with ToLocalTime,
            // followed by the import time.
            EventParams.Add(recordDate);
            EventParams.Add(recordDate.ToLocalTime());
            EventParams.Add(DateTime.Now);
            EventParams.Add(headerEvent.TotalSeconds);
            if (headerEvent.MaxGforce != null)
            {
                EventParams.Add(headerEvent.MaxGforce.Value);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }
            if (headerEvent.TriggerGforce != null)
            {
                EventParams.Add(headerEvent.TriggerGforce.Value);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }
            // With a valid GPS signal, the flag 1 and the max and average speeds are sent.
            // Otherwise the flag 0 and two nulls are sent.
            if (headerEvent.ValidGpsSignal)
            {
                EventParams.Add(1);
                EventParams.Add(headerEvent.MaxSpeed.Value);
                EventParams.Add(headerEvent.AvgSpeed.Value);
            }
            else
            {
                EventParams.Add(0);
                EventParams.Add(DBNull.Value);
                EventParams.Add(DBNull.Value);
            }
            if (headerEvent.Latitude != null && headerEvent.Longitude != null)
            {
                EventParams.Add(headerEvent.Latitude.Value);
                EventParams.Add(headerEvent.Longitude.Value);
            }
            else
            {
                EventParams.Add(DBNull.Value);
                EventParams.Add(DBNull.Value);
            }

            if (headerEvent.CameraMode != 0)
            {
                EventParams.Add(headerEvent.CameraMode);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }
            EventParams.Add(headerEvent.SmartShockType);
            EventParams.Add(headerEvent.SmartIncidentStatus);
            EventParams.Add(headerEvent.SmartIncidentProbability);
            EventParams.Add(headerEvent.SmartIncidentProbabilityThreshold);

            // The six Sdw values are sent only when the feature is available. Otherwise six nulls
            // keep the positions aligned.
            if (headerEvent.SdwFeatureAvailable)
            {
                EventParams.Add(headerEvent.SdwDistanceType);
                EventParams.Add(headerEvent.SdwWeight);
                EventParams.Add(headerEvent.SdwVehicleTopLeftX);
                EventParams.Add(headerEvent.SdwVehicleTopLeftY);
                EventParams.Add(headerEvent.SdwVehicleBottomRightX);
                EventParams.Add(headerEvent.SdwVehicleBottomRightY);
            }
            else
            {
                EventParams.Add(DBNull.Value);
                EventParams.Add(DBNull.Value);
                EventParams.Add(DBNull.Value);
                EventParams.Add(DBNull.Value);
                EventParams.Add(DBNull.Value);
                EventParams.Add(DBNull.Value);
            }
            
            //priority
            EventParams.Add(1);
            //code
            EventParams.Add(1);
            //platform
            EventParams.Add(2);
            // Event ID order of preference: the header's EventId, then the download row's eid,
            // then null.
            if (!string.IsNullOrEmpty(headerEvent.EventId))
            {
                EventParams.Add(headerEvent.EventId);
            }
            else if (!string.IsNullOrEmpty(brivedorID))
            {
                EventParams.Add(brivedorID);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }
            
            if (!string.IsNullOrEmpty(headerEvent.EventUid))
            {
                EventParams.Add(headerEvent.EventUid);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }

            if (!string.IsNullOrEmpty(headerEvent.EventSessionId))
            {
                EventParams.Add(headerEvent.EventSessionId);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }

            string xmlVideos = headerEvent.XmlVideos;
            if (xmlVideos != string.Empty)
            {
                EventParams.Add(xmlVideos);
            }
            else
            {
                EventParams.Add(DBNull.Value);
            }
            EventParams.Add(headerEvent.XmlInternalInfo);
            // InsertEvent writes the new ID returned by CC_Event__X1_Insert back into eventID. An
            // existing event is updated with Common_Event_X1_Update. Either way lastError receives
            // the call's error text, which is empty on success.
            if (eventID == 0)
            {
                return InsertEvent(EventParams.ToArray(), ref eventID, out lastError);
            }
            else
            {
                return UpdateEvent(EventParams.ToArray(), out lastError);
            }
        }

        private static bool InsertEvent(object[] EventParams, ref int eventID, out string error)
        {
            error = string.Empty;
            try
            {
                // A failure in the call or in converting its scalar result returns false, with the
                // procedure name prefixed to the message.
                eventID = Convert.ToInt32(Database.ExecuteScalar("CC_Event__X1_Insert", EventParams));
            }
            catch (Exception errCatch)
            {
                error = "CC_Event__X1_Insert---" + errCatch.Message; return false;
            }
            return true;
        }

        private static bool UpdateEvent(object[] EventParams, out string error)
        {
            error = string.Empty;
            try
            {
                Database.ExecuteNonQuery("Common_Event_X1_Update", EventParams);
            }
            catch (Exception errCatch)
            {
                error = "Common_Event_X1_Update---" + errCatch.Message; return false;
            }
            return true;
        }
    }
}
