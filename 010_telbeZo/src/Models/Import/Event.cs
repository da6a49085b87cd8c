/*
 * Models one file found during an import. The constructor classifies the file by import type, name
 * and extension, reads its serial number and record date, then looks it up in the database to
 * choose a FileStatus. Only ToBeImported means there is work to do. The caller then runs the
 * DecryptAndSave or Decrypt method that matches GetFileType. That method sets transferStatus and
 * decryptStatus and writes rows through DbImport. The deviceID, vehicleID and eventID found in the
 * constructor's lookup are read later, and eventID decides whether a record is inserted or
 * updated, so the lookup must run before any save.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using quaviVia.Events;
using quaviVia.Extract;
using quaviVia.Settings;
using quaviVia.Gps;

namespace telbeZo.Models.Import
{
    internal class Event
    {
        /// <summary>
        /// Skipped is the starting value and is kept when the lookup finds nothing to redo. The
        /// other values record why a file will not be imported.
        /// </summary>
        public enum FileStatus
        {
            ToBeImported = 0,
            Skipped = 1,
            InvalidFile = 2,
            InvalidDevice = 3,
            UnableToDecrypt = 4
        }

        /// <summary>
        /// The numeric values are cast to int and sent to CC_Import_GetInfo, so they must stay in
        /// step with what that procedure expects.
        /// </summary>
        public enum FileType
        {
            BrivedorEvent = 1,
            OtherEvent = 2, // "Vedr"
            Ignition = 3,
            Gps = 4,
            Unknown = 5,
            DeviceLog = 6,
            CustomFile = 7
        }

        private FileType fileType;
        /// <summary>
        /// The record type code stored with an event: 133 for continuous recording, the numeric
        /// extension for other device events, 102 for external files.
        /// </summary>
        private int fileTypeID;
        private X1EventType x1EventType;
        private string eventPath;
        private string eventName;
        private string eventImageName;
        private long size;
        private string serialNumber;
        private int deviceID;
        private int vehicleID;
        private int eventID;
        private DateTime recordDate;
        private DateTime recordDateLocal;
        private DateTime downloadDate;
        private int transferStatus;
        private int decryptStatus;

        private bool eventValidGps;
        private DateTime gpsFileStartDate;
        private DateTime gpsFileEndDate;
        private int gpsFileTotalGoodCoordinates;
        private int gpsFileTotalBadCoordinates;

        private string deviceLog;
        private int customFileTypeID;

        public FileStatus GetFileStatus
        {
            get { return fileStatus; }
        }
        /// <summary>
        /// The field starts at Skipped, and the constructor sets Skipped again before classifying
        /// the file.
        /// </summary>
        private FileStatus fileStatus = FileStatus.Skipped;

        public FileType GetFileType
        {
            get { return fileType; }
        }

        public X1EventType GetX1EventType
        {
            get { return x1EventType; }
        }

        public string EventPath
        {
            get { return eventPath; }
        }

        public string EventName
        {
            get { return eventName; }
        }

        public long Size
        {
            get { return size; }
        }

        public string SerialNumber
        {
            get { return serialNumber; }
        }

        public int DeviceID
        {
            get { return deviceID; }
        }

        public int VehicleID
        {
            get { return vehicleID; }
        }

        public int TransferStatus
        {
            get { return transferStatus; }
        }

        public int DecryptStatus
        {
            get { return decryptStatus; }
        }

        public bool EventValidGps
        {
            get { return eventValidGps; }
        }

        public DateTime GpsFileStartDate
        {
            get { return gpsFileStartDate; }
        }

        public DateTime GpsFileEndDate
        {
            get { return gpsFileEndDate; }
        }

        public int GpsFileTotalGoodCoordinates
        {
            get { return gpsFileTotalGoodCoordinates; }
        }

        public int GpsFileTotalBadCoordinates
        {
            get { return gpsFileTotalBadCoordinates; }
        }

        public string DeviceLog
        {
            get { return deviceLog; }
        }

        /// <summary>
        /// A vehicleID of 0 means it is not known yet. It is then filled from the database row if
        /// one is found.
        /// </summary>
        public Event(string eventPath, ImportType importType, int vehicleID)
        {
            fileStatus = FileStatus.Skipped;

            fileType = FileType.Unknown;
            fileTypeID = 0;
            this.eventPath = eventPath;
            eventName = "";
            eventImageName = "";
            size = 0;
            serialNumber = "";
            deviceID = 0;
            this.vehicleID = vehicleID;
            eventID = 0;
            // All three dates default to the moment of construction. Files whose names carry no
            // date (gps, log, ign) keep these values, and downloadDate is never changed
            // afterwards.
            recordDate = DateTime.Now;
            recordDateLocal = DateTime.Now;
            downloadDate = DateTime.Now;
            transferStatus = 0;
            decryptStatus = 0;
            eventValidGps = false;
            gpsFileStartDate = DateTime.MinValue;
            gpsFileEndDate = DateTime.MinValue;
            gpsFileTotalGoodCoordinates = 0;
            gpsFileTotalBadCoordinates = 0;
            deviceLog = string.Empty;
            customFileTypeID = 0;

            // FileInfo.Length throws if the file does not exist, so the path must point to an
            // existing file.
            FileInfo fi = new FileInfo(this.eventPath);

            eventName = fi.Name;
            size = fi.Length;

            // For device imports the checks run in this order: a recognised event name, then the
            // extensions .gps, .log and .ign (compared in lower case), then the custom-file check.
            // A file that matches none of them is InvalidFile.
            if (importType == ImportType.Brivedor)
            {
                // EVENTI
                if (ExtractFile.IsBrivedorEvent(fi.Name, out x1EventType))
                {
                    fileType = FileType.BrivedorEvent;

                    bool x1Event = false;
                    if (x1EventType == X1EventType.ContinuousRecording)
                    {
                        // Continuous recordings get the fixed code 133. Other events take the
                        // number from the extension, for example "name.017" becomes "017" and then
                        // 17.
                        fileTypeID = 133;
                        x1Event = true;
                    }
                    else fileTypeID = Convert.ToInt32(fi.Extension.Replace(".", ""));

                    // ricava il n° di serie e la data dell'evento dalla nome
                    if (!ExtractFile.ExtractFromFileName(eventName, ref serialNumber, ref recordDate))
                    {
                        // Each early return here skips the database lookup, so deviceID and
                        // eventID stay 0.
                        fileStatus = FileStatus.UnableToDecrypt;
                        return;
                    }

                    // controllo che la grandezza del file sia giusta
                    if (!ExtractFile.ValidateFileSize(size, !x1Event))
                    {
                        fileStatus = FileStatus.UnableToDecrypt;
                        return;
                    }

                    // The local record date is derived from the date parsed from the name.
                    recordDateLocal = recordDate.ToLocalTime();
                }

                // GPS
                else if (fi.Extension.ToLower() == ".gps")
                {
                    fileType = FileType.Gps;

                    // ricava il n° di serie dalla nome
                    if (!ExtractFile.ExtractFromFileName(eventName, ref serialNumber))
                    {
                        fileStatus = FileStatus.UnableToDecrypt;
                        return;
                    }
                }

                // LOG dal dispositivo
                else if (fi.Extension.ToLower() == ".log")
                {
                    fileType = FileType.DeviceLog;

                    // ricava il n° di serie dalla nome
                    if (!ExtractFile.ExtractFromFileName(eventName, ref serialNumber))
                    {
                        fileStatus = FileStatus.UnableToDecrypt;
                        return;
                    }
                }

                // IGNITION
                else if (fi.Extension.ToLower() == ".ign")
                {
                    fileType = FileType.Ignition;

                    // ricava il n° di serie dalla nome
                    if (!ExtractFile.ExtractFromFileName(eventName, ref serialNumber))
                    {
                        fileStatus = FileStatus.UnableToDecrypt;
                        return;
                    }
                }

                // Custom Files
                else
                {
                    // Serial number, record date and type ID all come from the custom-file check
                    // rather than from name parsing.
                    CustomFileInfo customFileInfo = ExtractCustomFile.CheckFile(fi.Name, "");
                    if (customFileInfo.isCustomFile)
                    {
                        fileType = FileType.CustomFile;

                        serialNumber = customFileInfo.serialNumber;
                        recordDate = customFileInfo.recordDate;
                        recordDateLocal = recordDate.ToLocalTime();
                        customFileTypeID = customFileInfo.fileTypeID;
                    }
                    else
                    {
                        fileType = FileType.Unknown;
                        fileStatus = FileStatus.InvalidFile;
                        return;
                    }
                }
            }
            // FILE ESTERNI "VEDR"
            else
            {
                // External files have no name to parse. The file's creation time is taken as the
                // local date, the UTC date is derived from it, and serialNumber stays empty.
                recordDateLocal = fi.CreationTime;
                recordDate = recordDateLocal.ToUniversalTime();

                fileType = FileType.OtherEvent;
                fileTypeID = 102;
            }

            // verifica nel database
            DataTable dtResult = DbImport.GetEventInfo((int)fileType, eventName, serialNumber);
            if (dtResult == null) return;
            if (dtResult.Rows.Count == 0) return;
            DataRow dr = dtResult.Rows[0];

            // Conversion.ToInteger falls back to 0, so a missing or null column reads as "not
            // known" in the checks below.
            deviceID = Conversion.ToInteger(dr["device_id"], 0);
            // A vehicle ID passed in by the caller takes precedence over the one from the
            // database.
            if (this.vehicleID == 0) this.vehicleID = Conversion.ToInteger(dr["vehicle_id"], 0);
            eventID = Conversion.ToInteger(dr["event_id"], 0);

            // Device events are imported when there is no event row yet, or when the existing row
            // is not transferred, not decrypted or deleted. For example, device 5, event 12,
            // transfer 1, decrypt 1, deleted 0 matches none of these checks and stays Skipped. Any
            // file with no device row becomes InvalidDevice.
            if (fileType == FileType.BrivedorEvent)
            {
                if (deviceID == 0)
                {
                    fileStatus = FileStatus.InvalidDevice;
                    return;
                }
                if (eventID == 0)
                {
                    fileStatus = FileStatus.ToBeImported;
                    return;
                }
                if ((!Conversion.ToBool(dr["transfer_status"]) || !Conversion.ToBool(dr["decrypt_status"]) || Conversion.ToBool(dr["deleted"])))
                {
                    fileStatus = FileStatus.ToBeImported;
                    return;
                }
            }
            else if (fileType == FileType.CustomFile)
            {
                if (deviceID == 0)
                {
                    fileStatus = FileStatus.InvalidDevice;
                    return;
                }
                if (eventID == 0)
                {
                    fileStatus = FileStatus.ToBeImported;
                    return;
                }
            }
            else if (fileType == FileType.Gps || fileType == FileType.Ignition || fileType == FileType.DeviceLog)
            {
                if (deviceID == 0)
                {
                    fileStatus = FileStatus.InvalidDevice;
                    return;
                }
                else
                {
                    fileStatus = FileStatus.ToBeImported;
                    return;
                }
            }
            else
            {
                // External files skip the device check and use the same re-import rule as device
                // events.
                if (eventID == 0)
                {
                    fileStatus = FileStatus.ToBeImported;
                    return;
                }
                if ((!Conversion.ToBool(dr["transfer_status"]) || !Conversion.ToBool(dr["decrypt_status"]) || Conversion.ToBool(dr["deleted"])))
                {
                    fileStatus = FileStatus.ToBeImported;
                }
            }
        }

        /// <summary>
        /// transferStatus is set for every type. Other file types get nothing more here.
        /// </summary>
        public void DecryptAndSaveEvent(string destinationFolder)
        {
            transferStatus = 1;

            if (fileType == FileType.BrivedorEvent)
            {
                HeaderEvent headerEvent = new HeaderEvent();
                // decryptStatus becomes 1 only if extraction succeeds. The event row is saved
                // either way, so a failed decryption is still recorded with decrypt status 0.
                if (ExtractEvent.ExtractFirstTimeSameImageFolder(eventName, destinationFolder + "\\", headerEvent, out eventImageName))
                {
                    decryptStatus = 1;
                    eventValidGps = headerEvent.ValidGpsSignal;
                }
                SaveEventX1(headerEvent);
            }
            else if (fileType == FileType.OtherEvent)
            {
                // External files need no decryption, so they are marked decrypted straight away.
                decryptStatus = 1;
                SaveEventVedr();
            }
        }

        public void DecryptAndSaveGps(out string gpsFileName)
        {
            gpsFileName = "";
            transferStatus = 1;

            // decritta i file ed estrae le informazioni
            HeaderGps headerGps = ExtractGps.ExtractHeader(eventPath, MainSettings.GpsValidationList);
            // An invalid header returns with an empty file name and no database write, and
            // decryptStatus stays 0.
            if (!headerGps.IsValid) return;

            // These fields must be filled before InsertGpsTracker, which reads them to build its
            // parameter list.
            gpsFileTotalGoodCoordinates = headerGps.ValidCoordinates;
            gpsFileTotalBadCoordinates = headerGps.InvalidCoordinates;
            gpsFileStartDate = headerGps.GpsStartDate.Value;
            gpsFileEndDate = headerGps.GpsEndDate.Value;

            // salva il gps, prelevando il nome del file che va salvato sul disco rigido
            if (InsertGpsTracker(headerGps.XmlDrivers, headerGps.XmlReport, out gpsFileName)) 
            {
                // The file counts as decrypted only when the database also returned a file name to
                // save it under.
                if (gpsFileName != string.Empty) decryptStatus = 1;
            }
        }

        public void DecryptAndSaveIgnition()
        {
            transferStatus = 1;

            // per questo tipo di file ovviamente non ce nulla da salvare nel database
            decryptStatus = 1;
        }

        public void DecryptDeviceLog()
        {
            transferStatus = 1;

            // Any read failure is swallowed. deviceLog and decryptStatus then keep their previous
            // values.
            try
            {
                deviceLog = File.ReadAllText(eventPath);

                // togliamo gli zero e i NULL del file di log
                deviceLog = deviceLog.Replace("\0", "");
                deviceLog = deviceLog.Replace("\n", Environment.NewLine);

                decryptStatus = 1;
            }
            catch { }
        }

        public void DecryptAndSaveCustomFile()
        {
            transferStatus = 1;
            if (InsertCustomFile()) decryptStatus = 1;
        }

        /// <summary>
        /// Builds the parameter list by position to match the procedure listed below. Optional
        /// values are added as DBNull rather than left out, so every later value stays in its slot.
        /// The event ID is added only for an update, so the insert list is one entry shorter.
        /// </summary>
        private void SaveEventX1(HeaderEvent headerEvent)
        {
            List<object> DbList = new List<object>();

            // Db_Common_Event_X1_Insert
            // IN _operator_id int
            // IN _event_id int
            // IN _record_type_code nvarchar(50)
            // IN _event_type int
            // IN _device_id int
            // IN _vehicle_id int
            // IN _face_recognition_driver_uid bigint
            // IN _face_recognition_score real
            // IN _face_recognition_time datetime
            // IN _face_recognition_time_local datetime
            // IN _driver_id nvarchar(100)
            // IN _size_mb float
            // IN _session_name nvarchar(300)
            // IN _image_folder nvarchar(300)
            // IN _record_date datetime
            // IN _record_date_local datetime
            // IN _download_date datetime
            // IN _total_seconds int
            // IN _max_gforce float
            // IN _trigger_gforce float
            // IN _valid_gps bit
            // IN _max_speed real
            // IN _avg_speed real
            // IN _latitude float
            // IN _longitude float
            // IN _camera_mode int
            // IN _smart_shock_type int
            // IN _smart_incident_status int
            // IN _smart_incident_probability int
            // IN _smart_incident_probability_threshold int
            // IN _sdw_feature_available bit
            // IN _sdw_distance_type int
            // IN _sdw_weight float
            // IN _sdw_vehicle_top_left_x float
            // IN _sdw_vehicle_top_left_y float
            // IN _sdw_vehicle_bottom_right_x float
            // IN _sdw_vehicle_bottom_right_y float
            // IN _transfer_status bit
            // IN _demcrypt_status bit
            // IN _transfer_tool_version int
            // IN _first_event_id uniqueidentifier
            // IN _event_uid nvarchar(100)
            // IN _session_id int
            // IN _xml_videos ntext
            // IN _xml_internal_info ntext

            DbList.Add(MainSettings.UserID);
            if (eventID != 0) DbList.Add(eventID);
            DbList.Add(fileTypeID);

            // Event Type
            if (headerEvent.IsX1Event) DbList.Add(1);
            else DbList.Add(2);

            // fields
            if (deviceID != 0) DbList.Add(deviceID);
            else DbList.Add(DBNull.Value);

            if (vehicleID != 0) DbList.Add(vehicleID); 
            else DbList.Add(DBNull.Value);
            
            DbList.Add(headerEvent.FaceRecognitionDriverUid);
            DbList.Add(headerEvent.FaceRecognitionScore);

            if (headerEvent.FaceRecognitionTime != null) DbList.Add(headerEvent.FaceRecognitionTime.Value);
            else DbList.Add(DBNull.Value);

            if (headerEvent.FaceRecognitionTimeLocal != null) DbList.Add(headerEvent.FaceRecognitionTimeLocal.Value);
            else DbList.Add(DBNull.Value);

            // An empty driver ID is stored as NULL.
            if (headerEvent.DriverID != string.Empty) DbList.Add(headerEvent.DriverID);
            else DbList.Add(DBNull.Value);

            DbList.Add(Conversion.ToSizeMB(size));

            DbList.Add(eventName);
            DbList.Add(eventImageName);

            DbList.Add(recordDate);
            DbList.Add(recordDateLocal);
            DbList.Add(downloadDate);
            DbList.Add(headerEvent.TotalSeconds);

            if (headerEvent.MaxGforce != null) DbList.Add(headerEvent.MaxGforce.Value);
            else DbList.Add(DBNull.Value);

            if (headerEvent.TriggerGforce != null) DbList.Add(headerEvent.TriggerGforce.Value);
            else DbList.Add(DBNull.Value);

            // Three slots are always written: a valid flag of 1 with max and average speed, or 0
            // with two NULLs.
            if (headerEvent.ValidGpsSignal)
            {
                DbList.Add(1);
                DbList.Add(headerEvent.MaxSpeed.Value);
                DbList.Add(headerEvent.AvgSpeed.Value);
            }
            else
            {
                DbList.Add(0);
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
            }

            // Latitude and longitude are stored together, or both as NULL if either one is
            // missing.
            if (headerEvent.Latitude != null && headerEvent.Longitude != null)
            {
                DbList.Add(headerEvent.Latitude.Value);
                DbList.Add(headerEvent.Longitude.Value);
            }
            else
            {
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
            }

            // A camera mode of 0 is stored as NULL.
            if (headerEvent.CameraMode != 0) DbList.Add(headerEvent.CameraMode);
            else DbList.Add(DBNull.Value);

            DbList.Add(headerEvent.SmartShockType);
            DbList.Add(headerEvent.SmartIncidentStatus);
            DbList.Add(headerEvent.SmartIncidentProbability);
            DbList.Add(headerEvent.SmartIncidentProbabilityThreshold);

            // sdw stuffs
            if (headerEvent.SdwFeatureAvailable)
            {
                DbList.Add(headerEvent.SdwDistanceType);
                DbList.Add(headerEvent.SdwWeight);
                DbList.Add(headerEvent.SdwVehicleTopLeftX);
                DbList.Add(headerEvent.SdwVehicleTopLeftY);
                DbList.Add(headerEvent.SdwVehicleBottomRightX);
                DbList.Add(headerEvent.SdwVehicleBottomRightY);
            }
            else
            {
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
            }

            // These are the values DecryptAndSaveEvent set before calling this method.
            DbList.Add(transferStatus);
            DbList.Add(decryptStatus);
            DbList.Add(2); // Transfer Tool version

            if (!string.IsNullOrEmpty(headerEvent.EventId)) DbList.Add(headerEvent.EventId);
            else DbList.Add(DBNull.Value);

            if (!string.IsNullOrEmpty(headerEvent.EventUid)) DbList.Add(headerEvent.EventUid);
            else DbList.Add(DBNull.Value);

            if (!string.IsNullOrEmpty(headerEvent.EventSessionId)) DbList.Add(headerEvent.EventSessionId);
            else DbList.Add(DBNull.Value);

            string xmlVideos = headerEvent.XmlVideos;

            // video xml
            if (xmlVideos != string.Empty) DbList.Add(xmlVideos);
            else DbList.Add(DBNull.Value);

            // internal info xml
            DbList.Add(headerEvent.XmlInternalInfo);

            // insert new record
            if (eventID == 0) DbImport.InsertEvent_X1(DbList, ref eventID);
            else DbImport.UpdateEvent_X1(DbList);
        }

        /// <summary>
        /// Uses the same positional pattern, with the event ID added only for an update. vehicleID
        /// is always sent, even when it is 0.
        /// </summary>
        private void SaveEventVedr()
        {
            List<object> DbList = new List<object>();

            // Db_Event_Vedr_Insert
            // IN _operator_id int
            // IN _event_id int
            // IN _vehicle_id int
            // IN _size_mb float
            // IN _session_name nvarchar(300)

            DbList.Add(MainSettings.UserID);
            if (eventID != 0) DbList.Add(eventID);
            DbList.Add(vehicleID);
            DbList.Add(Conversion.ToSizeMB(size));
            DbList.Add(eventName);

            // insert new record
            if (eventID == 0) DbImport.InsertEvent_Vedr(DbList, ref eventID);
            else DbImport.UpdateEvent_Vedr(DbList);
        }

        /// <summary>
        /// deviceID is always sent. A vehicleID of 0 and empty XML strings become NULL. Each GPS
        /// date is sent twice, as stored and converted with ToLocalTime. The file name comes back
        /// from DbImport.InsertGpsTracker.
        /// </summary>
        private bool InsertGpsTracker(string xmlDrivers, string xmlReport, out string gpsFileName)
        {
            List<object> DbList = new List<object>();

            DbList.Add(deviceID);
            if (vehicleID != 0) DbList.Add(vehicleID);
            else DbList.Add(DBNull.Value);
            DbList.Add(gpsFileStartDate);
            DbList.Add(gpsFileStartDate.ToLocalTime());
            DbList.Add(gpsFileEndDate);
            DbList.Add(gpsFileEndDate.ToLocalTime());
            DbList.Add(gpsFileTotalGoodCoordinates);
            DbList.Add(gpsFileTotalBadCoordinates);

            if (xmlDrivers != string.Empty) DbList.Add(xmlDrivers);
            else DbList.Add(DBNull.Value);

            if (xmlReport != string.Empty) DbList.Add(xmlReport);
            else DbList.Add(DBNull.Value);

            return DbImport.InsertGpsTracker(DbList, out gpsFileName);
        }

        /// <summary>
        /// A custom type ID of 0 becomes NULL. The download time is the moment of insertion, not
        /// the constructor's downloadDate.
        /// </summary>
        private bool InsertCustomFile()
        {
            List<object> DbList = new List<object>();

            if (customFileTypeID != 0) DbList.Add(customFileTypeID);
            else DbList.Add(DBNull.Value);

            DbList.Add(deviceID);

            if (vehicleID != 0) DbList.Add(vehicleID);
            else DbList.Add(DBNull.Value);

            DbList.Add(recordDate);
            DbList.Add(recordDateLocal);
            DbList.Add(DateTime.Now);
            DbList.Add(eventName);

            return DbImport.InsertCustomFile(DbList);
        }
    }
}
