/*
 * Classifies one file from a device by its name and the device serial number, then stores what it
 * holds. The constructor sets FileType, TransferAction and, where the name or custom-file info
 * supplies one, RecordDate. The static Sort orders a list through CompareTo, which puts GPS files
 * first and device events newest first. Each DecryptSave or DecryptDeviceLog method handles one
 * kind of file: it reads the downloaded file, writes progress to the shared Logger and, for
 * events, GPS and custom files, passes a positional parameter array to DbTransfer. An event built
 * from a WifiRequests object marks that request Transferred once its database update succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using quaviVia.Settings;
using Settings = quaviVia.Settings;
using quaviVia.Extract;
using cyteTec.Lib;

using quaviVia.Events;
using quaviVia.Wifi;
using quaviVia.Gps;

namespace cyteTec.WiFi
{
    class Event : IComparable<Event>
    {
        /// <summary>
        /// Shock through Seatbelt are the X1 event kinds that the constructor maps from
        /// Settings.X1EventType and that DecryptSaveEvent maps to AllEventsType. The remaining
        /// members come from the serial-number, internal-log and custom-file name checks, and Other
        /// marks every file the constructor decides to delete.
        /// </summary>
        public enum EventFileType
        {
            Shock, // X1 shock
            Panic, // X1 panic
            WirePanic, // X1 wire panic
            Door, // X1 door
            Alarm, // X1 alarm
            PowerOff, // X1 power off
            Periodic, // X1 periodic
            Speed, // X1 speed
            SuperSpeed, // X1 superSpeed
            ContinuousRecording, // X1 continuous recording
            Telematics, // X1 telematics
            Sdw, // X1 sdw
            FaceUnrecognized, // X1 face recognition unrecognized
            FaceRecognized, // X1 face recognition recognized
            Distractions, // X1 distractions
            CoveredCamera, // X1 covered camera
            Seatbelt, // X1 seatbelt
            Gps, //Gps
            Ignition, // Ignition
            BrivedorLog, // Logs
            DeviceLog, // Device log
            CustomFile, // Custom file
            Other, // Other files
        }

        /// <summary>
        /// The constructor assigns only Transfer or Delete; Skip reaches an instance only through
        /// the TransferAction setter.
        /// </summary>
        public enum TransferActionType { Transfer, Skip, Delete };

        TransferActionType transferAction;
        EventFileType fileType;
        /// <summary>
        /// Writable so code outside the constructor can override the decision taken from the file
        /// name, for example with Skip.
        /// </summary>
        public TransferActionType TransferAction
        {
            get
            {
                return transferAction;
            }
            set
            {
                transferAction = value;
            }
        }

        public EventFileType FileType { get { return fileType; } }

        /// <summary>
        /// Sent as the second parameter of the event update; it stays 0 unless the WifiRequests
        /// constructor or this setter supplies a value.
        /// </summary>
        int eventID;
        public int EventID { set { eventID = value; } }

        /// <summary>
        /// Starts as DateTime.Now at construction. Device events overwrite it through the ref
        /// parameter of ExtractFromFileName, custom files take the date from CustomFileInfo, and
        /// the other kinds keep the construction time.
        /// </summary>
        DateTime recordDate;

        string fileName;
        public string FileName { get { return fileName; } }

        long fileSize;
        public long FileSize { get { return fileSize; } }

        public DateTime RecordDate { get { return recordDate; } }

        /// <summary>
        /// One-line summary for the log; the size is shown in kilobytes with one decimal, and
        /// invariant culture keeps the text the same whatever the machine locale.
        /// </summary>
        public string EventLog
        {
            get
            {
                string eventLog = "file: " + this.fileName + " - size: " + ((double)(fileSize / 1024)).ToString("N1", System.Globalization.CultureInfo.InvariantCulture) + " kb - type: " + fileType.ToString();

                // Gps, Ignition, DeviceLog and BrivedorLog never get a date from their file, so
                // their record date is only the construction time and is left out; it is left out
                // for Other as well.
                if (fileType != EventFileType.Gps && fileType != EventFileType.Ignition && fileType != EventFileType.DeviceLog && fileType != EventFileType.Other && fileType != EventFileType.BrivedorLog)
                    eventLog += " - record date: " + recordDate.ToLocalTime().ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo);

                return eventLog;
            }
        }

        // ----- for unexpected disconnections
        WifiRequests wifiRequests;
        /// <summary>
        /// Linking a request here makes DecryptSaveEvent set its status to Transferred and save it
        /// after a successful database update; without a request that step is skipped.
        /// </summary>
        public WifiRequests WifiRequests { set { wifiRequests = value; } }

        /// <summary>
        /// Custom file type id taken from CustomFileInfo; 0 means none and is sent as DBNull by
        /// DecryptSaveCustomFile.
        /// </summary>
        int customFileTypeID;

        // ----- first constructor
        public Event(string fileName, long fileSize, string serialNumber)
        {
            this.fileName = fileName;
            this.fileSize = fileSize;
            this.recordDate = DateTime.Now;
            this.wifiRequests = null;
            this.customFileTypeID = 0;

            // Matching is done on the upper-cased name, against the upper-cased serial number.
            string fileNameUpper = fileName.ToUpper();

            // Checks run in a fixed order and the first match wins: device event name format, then
            // the serial number followed by .GPS, .IGN or .LOG, then the internal log name, then
            // custom files. Any exception inside the try ends in the catch with the file marked
            // Other and Delete, but a null file name throws at the ToUpper call above, before the
            // try.
            try
            {
                // if it's an event
                Settings.X1EventType x1EventType;
                // An event-format name is always settled in this branch. When such a name parses
                // but carries another serial number, the file is deleted rather than tried as a
                // GPS, log or custom file.
                if (ExtractFile.IsBrivedorEvent(fileNameUpper, out x1EventType))
                {
                    // check file name vs serial number
                    string deviceSerialNumber = string.Empty;
                    // The serial number and record date are read out of the name itself; a name
                    // that looks like an event but does not parse is deleted.
                    if (ExtractFile.ExtractFromFileName(fileNameUpper, ref deviceSerialNumber, ref recordDate))
                    {
                        // Both sides are upper-cased, so the comparison ignores case; a mismatch
                        // means the file belongs to another device.
                        string serialNumberUpper = serialNumber.ToUpper();

                        // same record has valid format and is the same serial number -- transfer
                        if(deviceSerialNumber.ToUpper() == serialNumberUpper)
                        {
                            // checkt event type
                            if (x1EventType == Settings.X1EventType.Door)
                                this.fileType = EventFileType.Door;
                            else if (x1EventType == Settings.X1EventType.Shock)
                                this.fileType = EventFileType.Shock;
                            else if (x1EventType == Settings.X1EventType.PowerOff)
                                this.fileType = EventFileType.PowerOff;
                            else if (x1EventType == Settings.X1EventType.Panic)
                                this.fileType = EventFileType.Panic;
                            else if (x1EventType == Settings.X1EventType.WirePanic)
                                this.fileType = EventFileType.WirePanic;
                            else if (x1EventType == Settings.X1EventType.Alarm)
                                this.fileType = EventFileType.Alarm;
                            else if (x1EventType == Settings.X1EventType.Periodic)
                                this.fileType = EventFileType.Periodic;
                            else if (x1EventType == Settings.X1EventType.ContinuousRecording)
                                this.fileType = EventFileType.ContinuousRecording;
                            else if (x1EventType == Settings.X1EventType.Speed)
                                this.fileType = EventFileType.Speed;
                            else if (x1EventType == Settings.X1EventType.Telematics)
                                this.fileType = EventFileType.Telematics;
                            else if (x1EventType == Settings.X1EventType.Sdw)
                                this.fileType = EventFileType.Sdw;
                            else if (x1EventType == Settings.X1EventType.FaceUnrecognized)
                                this.fileType = EventFileType.FaceUnrecognized; 
                            else if (x1EventType == Settings.X1EventType.FaceRecognized)
                                this.fileType = EventFileType.FaceRecognized;
                            else if (x1EventType == Settings.X1EventType.Distractions)
                                this.fileType = EventFileType.Distractions;
                            else if (x1EventType == Settings.X1EventType.CoveredCamera)
                                this.fileType = EventFileType.CoveredCamera;
                            else if (x1EventType == Settings.X1EventType.Seatbelt)
                                this.fileType = EventFileType.Seatbelt;
                            else
                                this.fileType = EventFileType.SuperSpeed;

                            // Only a matching serial number leads to Transfer. Any X1 type not
                            // listed in the chain above falls to the final else and becomes
                            // SuperSpeed.
                            this.transferAction = TransferActionType.Transfer;
                        }
                        else // serial number mismatch -- delete
                        {
                            this.fileType = EventFileType.Other;
                            this.transferAction = TransferActionType.Delete;
                        }
                    }
                    else // invalid format -- delete
                    {
                        this.fileType = EventFileType.Other;
                        this.transferAction = TransferActionType.Delete;
                    }
                }
                else if (fileNameUpper == serialNumber.ToUpper() + ".GPS") //gps tracker
                {
                    // Example: with serial number ab12, a file named AB12.gps upper-cases to
                    // AB12.GPS, which equals AB12 + .GPS, so it becomes a Gps file to transfer
                    // whose record date stays the construction time.
                    this.fileType = EventFileType.Gps;
                    this.transferAction = TransferActionType.Transfer;
                }
                else if (fileNameUpper == serialNumber.ToUpper() + ".IGN") // ignition
                {
                    this.fileType = EventFileType.Ignition;
                    this.transferAction = TransferActionType.Transfer;
                }
                else if (fileNameUpper == serialNumber.ToUpper() + ".LOG") // logs
                {
                    this.fileType = EventFileType.DeviceLog;
                    this.transferAction = TransferActionType.Transfer;
                }
                else if (fileNameUpper == "DRIVEEYE.LOG") // internal log
                {
                    //check if directory exists
                    string internalLogsDirectory = PathSettingsExt.GetSettings(PathSettings.DevicesLogs) + serialNumber;
                    // The folder path is the configured path with the serial number appended
                    // directly, so the setting must end in a path separator. When that folder does
                    // not exist, the internal log is deleted instead of transferred.
                    if (!Directory.Exists(internalLogsDirectory))
                    {
                        this.fileType = EventFileType.Other;
                        this.transferAction = TransferActionType.Delete;
                    }
                    else
                    {
                        this.fileType = EventFileType.BrivedorLog;
                        this.transferAction = TransferActionType.Transfer;
                    }
                }
                else
                {
                    // check is it's a custom file
                    CustomFileInfo customFileInfo = ExtractCustomFile.CheckFile(fileName, serialNumber);
                    // CheckFile receives the name in its original case; when it recognises the
                    // file, both the record date and the custom type id come from it.
                    if (customFileInfo.isCustomFile)
                    {
                        this.fileType = EventFileType.CustomFile;
                        this.transferAction = TransferActionType.Transfer;
                        this.recordDate = customFileInfo.recordDate;
                        this.customFileTypeID = customFileInfo.fileTypeID;
                    }
                    else
                    {
                        this.fileType = EventFileType.Other;
                        this.transferAction = TransferActionType.Delete;
                    }
                }

            }
            catch
            {
                // unknown format -- delete
                this.fileType = EventFileType.Other;
                // Exceptions from any check above, for example from a null serial number, end here
                // with the file marked for deletion.
                this.transferAction = TransferActionType.Delete;
            }
        }

        // ----- Second constructor for unexpected disconnections (events only)
        public Event(WifiRequests wifiRequests, string serialNumber)
            : this(wifiRequests.requestedFile, wifiRequests.requestedFileSize, serialNumber)
        {
            // The first constructor has already classified the requested file. The request and its
            // event id are kept so DecryptSaveEvent updates the right record and can mark the
            // request Transferred.
            this.wifiRequests = wifiRequests;
            this.eventID = wifiRequests.eventID;
        }

        /// <summary>
        /// Decrypts the downloaded event into eventFolder, checks the extended videos on the
        /// device, then writes the event through DbTransfer.UpdateEvent. extractEvent reports
        /// whether decryption worked and validGpsSignal comes from the header; both out values are
        /// set before the only early return. The database update runs even when decryption fails,
        /// using whatever the header holds and an Extraction Flag of 0.
        /// </summary>
        public void DecryptSaveEvent(WlanFileInterface wlanObj, TransferMembers transferObj, string eventFolder, int deviceID, int vehicleID, out bool extractEvent, out bool validGpsSignal, Logger logger)
        {
            string imageFileName = "";

            // Filled by ExtractFirstTimeSameImageFolder; every later parameter is read from this
            // object.
            HeaderEvent HeaderEventObj = new HeaderEvent();

            logger.WriteLog("Decrypting event  (" + DateTime.Now.ToString() + ")", false);
            //keep extracted image
            extractEvent = ExtractEvent.ExtractFirstTimeSameImageFolder(fileName, eventFolder, HeaderEventObj, out imageFileName);

            if (extractEvent)
            {
                logger.WriteLog(" ---- OK (" + DateTime.Now.ToString() + ")", true);

                logger.WriteLog("Max G-Force: " + (HeaderEventObj.MaxGforce != null ? HeaderEventObj.MaxGforce.Value.ToString() : "N/A"), false);
                logger.WriteLog(" - Trigger G-Force: " + (HeaderEventObj.TriggerGforce != null ? HeaderEventObj.TriggerGforce.Value.ToString() : "N/A"), false);
                logger.WriteLog(" - Max speed: " + (HeaderEventObj.MaxSpeed != null ? HeaderEventObj.MaxSpeed.Value.ToString() : "N/A"), false);
                logger.WriteLog("", true);
            }
            else
            {
                logger.WriteLog(" ---- Unable to decrypt (" + DateTime.Now.ToString() + ")", true);
            }

            if (extractEvent)
            {
                //aditional video files
                List<string> videosList = HeaderEventObj.VideoFiles;
                // Each video named in the header is looked up on the device over wlanObj before
                // its result is stored in the header.
                if (videosList.Count > 0)
                {
                    logger.WriteLog(" - Found " + videosList.Count + " extended videos", true);

                    foreach (string videoFileName in videosList)
                    {
                        // fileExists stays false when the firmware is older than 2.10 or the
                        // FileExists call fails, so such videos are recorded as missing.
                        bool fileExists = false;

                        // for the old firmware, do nothing
                        if (transferObj.firmwareVersion >= 2.10M)
                        {
                            logger.WriteLog("------- Inspecting video file " + videoFileName + " ---- ", false);
                            // A false return means the query itself failed, and LastError is
                            // logged; only after a true return does fileExists hold the lookup
                            // result.
                            if (!wlanObj.FileExists(videoFileName, out fileExists))
                            {
                                logger.WriteLog("NOT OK", true);
                                logger.WriteLog("Error: " + wlanObj.LastError, true);
                            }
                            else
                            {
                                if (fileExists)
                                {
                                    logger.WriteLog("OK", true);
                                }
                                else
                                {
                                    logger.WriteLog("file not found", true);
                                }
                            }
                        }
                        else
                            logger.WriteLog("------- Inspecting video file " + videoFileName + " ---- skipped (old firmware version)", true);

                        // Called for every listed video whatever the outcome, so each one gets an
                        // existence flag in the header.
                        HeaderEventObj.SetVideoFile(videoFileName, fileExists);
                    }
                }
            }

            // Parameters are positional and must stay in the order the update procedure expects.
            // Adding or removing one entry shifts every entry after it, which is why absent values
            // are pushed as DBNull instead of being skipped. Entry 0 is the placeholder for the
            // XML output.
            List<object> myStoreParams = new List<object>();
            //adding XML
            myStoreParams.Add(DBNull.Value); //0-output XML
            //adding EVENT ID
            myStoreParams.Add(this.eventID); // 1-Common_Event_Transfer --> eventID

            //INPUT parameters
            if (fileType == EventFileType.Door)
                myStoreParams.Add((int)AllEventsType.Door);
            else if (fileType == EventFileType.Shock)
                myStoreParams.Add((int)AllEventsType.Shock);
            else if (fileType == EventFileType.PowerOff)
                myStoreParams.Add((int)AllEventsType.PowerOff);
            else if (fileType == EventFileType.Panic)
                myStoreParams.Add((int)AllEventsType.Panic);
            else if (fileType == EventFileType.WirePanic)
                myStoreParams.Add((int)AllEventsType.WirePanic);
            else if (fileType == EventFileType.Alarm)
                myStoreParams.Add((int)AllEventsType.Alarm);
            else if (fileType == EventFileType.Periodic)
                myStoreParams.Add((int)AllEventsType.Periodic);
            else if (fileType == EventFileType.Speed)
                myStoreParams.Add((int)AllEventsType.Speed);
            else if (fileType == EventFileType.SuperSpeed)
                myStoreParams.Add((int)AllEventsType.SuperSpeed);
            else if (fileType == EventFileType.ContinuousRecording)
                myStoreParams.Add((int)AllEventsType.ContinuousRecording);
            else if (fileType == EventFileType.Telematics)
                myStoreParams.Add((int)AllEventsType.Telematics);
            else if (fileType == EventFileType.Sdw)
                myStoreParams.Add((int)AllEventsType.Sdw);
            else if (fileType == EventFileType.FaceUnrecognized)
                myStoreParams.Add((int)AllEventsType.FaceUnrecognized);
            else if (fileType == EventFileType.FaceRecognized)
                myStoreParams.Add((int)AllEventsType.FaceRecognized);
            else if (fileType == EventFileType.Distractions)
                myStoreParams.Add((int)AllEventsType.Distractions);
            else if (fileType == EventFileType.CoveredCamera)
                myStoreParams.Add((int)AllEventsType.CoveredCamera);
            else if (fileType == EventFileType.Seatbelt)
                myStoreParams.Add((int)AllEventsType.Seatbelt);
            else // It must never happen
                myStoreParams.Add(DBNull.Value);

            // Event family flag: 1 when the header identifies an X1 event, otherwise 2.
            if (HeaderEventObj.IsX1Event)
                myStoreParams.Add(1);
            else
                myStoreParams.Add(2);

            //ADDING DEVICE ID
            if (deviceID != 0)
                myStoreParams.Add(deviceID);
            else
                myStoreParams.Add(DBNull.Value);
            //ADDING VEHICLE ID
            if (vehicleID != 0)
                myStoreParams.Add(vehicleID);
            else
                myStoreParams.Add(DBNull.Value);

            // Driver uid and score are added as the header holds them, with no DBNull substitute.
            myStoreParams.Add(HeaderEventObj.FaceRecognitionDriverUid);

            myStoreParams.Add(HeaderEventObj.FaceRecognitionScore);
            if (HeaderEventObj.FaceRecognitionTime != null)
                myStoreParams.Add(HeaderEventObj.FaceRecognitionTime);
            else
                myStoreParams.Add(DBNull.Value);
            if (HeaderEventObj.FaceRecognitionTimeLocal != null)
                myStoreParams.Add(HeaderEventObj.FaceRecognitionTimeLocal);
            else
                myStoreParams.Add(DBNull.Value);
            // Only an empty DriverID becomes DBNull; any other value, including null, is passed on
            // unchanged.
            if (HeaderEventObj.DriverID != string.Empty)
                myStoreParams.Add(HeaderEventObj.DriverID);
            else
                myStoreParams.Add(DBNull.Value);

            //ADDING FILE SIZE
            myStoreParams.Add(Conversion.ToSizeMB(fileSize));

            //FILE INFORMATION
            myStoreParams.Add(fileName); // File name
            myStoreParams.Add(imageFileName); // Image file name

            //DATE AND TIMESTAMP EVENT OCCURED
            myStoreParams.Add(recordDate); // Date when event occured
            // The event date goes in twice, as stored and converted with ToLocalTime.
            myStoreParams.Add(recordDate.ToLocalTime()); // Date when event occured - LOCAL

            //Date trasnfer
            myStoreParams.Add(DateTime.Now); // Date transfer

            //EXTRACT SIGNIFICANT EVENT INFORMATION
            myStoreParams.Add(HeaderEventObj.TotalSeconds); // Total seconds of video clip

            // Nullable header values are unwrapped with .Value only after a null check, and a
            // missing value is sent as DBNull.
            if (HeaderEventObj.MaxGforce != null)
                myStoreParams.Add(HeaderEventObj.MaxGforce.Value); // Max G-Force Recorded
            else
                myStoreParams.Add(DBNull.Value);

            //G-Force recorded (smart X1)
            if (HeaderEventObj.TriggerGforce != null)
                myStoreParams.Add(HeaderEventObj.TriggerGforce.Value); // TriggerGForce
            else
                myStoreParams.Add(DBNull.Value); // TriggerGForce
            
            // isValid, speed
            validGpsSignal = HeaderEventObj.ValidGpsSignal;
            // With a valid signal, flag 1 is followed by MaxSpeed.Value and AvgSpeed.Value, so the
            // header must supply both speeds whenever it reports a valid signal. Without a signal,
            // flag 0 and two DBNulls fill the same three slots.
            if (validGpsSignal)
            {
                myStoreParams.Add(1);
                myStoreParams.Add(HeaderEventObj.MaxSpeed.Value); // Max speed registered

                // average speed
                myStoreParams.Add(HeaderEventObj.AvgSpeed.Value);
            }
            else
            {
                myStoreParams.Add(0);
                myStoreParams.Add(DBNull.Value);
                myStoreParams.Add(DBNull.Value);
            }

            // gps coordinates
            if (HeaderEventObj.Latitude != null && HeaderEventObj.Longitude != null)
            {
                myStoreParams.Add(HeaderEventObj.Latitude.Value);
                myStoreParams.Add(HeaderEventObj.Longitude.Value);
            }
            else
            {
                myStoreParams.Add(DBNull.Value);
                myStoreParams.Add(DBNull.Value);
            }

            // An Unknown camera mode is stored as DBNull; any other mode is added as the enum
            // value itself.
            if (HeaderEventObj.CameraMode != CameraModeType.Unknown)
                myStoreParams.Add(HeaderEventObj.CameraMode); // Camera Mode
            else
                myStoreParams.Add(DBNull.Value); // Camera Mode

            myStoreParams.Add(HeaderEventObj.SmartShockType);
            myStoreParams.Add(HeaderEventObj.SmartIncidentStatus);
            myStoreParams.Add(HeaderEventObj.SmartIncidentProbability);
            myStoreParams.Add(HeaderEventObj.SmartIncidentProbabilityThreshold);

            // Six SDW values or six DBNulls go in, so the parameter count is the same either way.
            if (HeaderEventObj.SdwFeatureAvailable)
            {
                myStoreParams.Add(HeaderEventObj.SdwDistanceType);
                myStoreParams.Add(HeaderEventObj.SdwWeight);
                myStoreParams.Add(HeaderEventObj.SdwVehicleTopLeftX);
                myStoreParams.Add(HeaderEventObj.SdwVehicleTopLeftY);
                myStoreParams.Add(HeaderEventObj.SdwVehicleBottomRightX);
                myStoreParams.Add(HeaderEventObj.SdwVehicleBottomRightY);
            }
            else
            {
                myStoreParams.Add(DBNull.Value);
                myStoreParams.Add(DBNull.Value);
                myStoreParams.Add(DBNull.Value);
                myStoreParams.Add(DBNull.Value);
                myStoreParams.Add(DBNull.Value);
                myStoreParams.Add(DBNull.Value);
            }

            // DataSource is always 1, the Extraction Flag mirrors extractEvent as 1 or 0, and the
            // EventType after it is always 1.
            myStoreParams.Add(1); // DataSource

            if (extractEvent)
                myStoreParams.Add(1); // Extraction Flag
            else
                myStoreParams.Add(0); // Extraction Flag

            //EVENTTYPE
            myStoreParams.Add(1); // EventType
            // EventId, EventUid and EventSessionId are tested with IsNullOrEmpty, so both null and
            // empty go in as DBNull.
            if (!string.IsNullOrEmpty(HeaderEventObj.EventId))
                myStoreParams.Add(HeaderEventObj.EventId); // EventID
            else
                myStoreParams.Add(DBNull.Value); // EventID

            if (!string.IsNullOrEmpty(HeaderEventObj.EventUid))
                myStoreParams.Add(HeaderEventObj.EventUid); // EventUID
            else
                myStoreParams.Add(DBNull.Value); // EventUID

            if(!string.IsNullOrEmpty(HeaderEventObj.EventSessionId))
                myStoreParams.Add(HeaderEventObj.EventSessionId); // EventSessionID
            else
                myStoreParams.Add(DBNull.Value); // EventSessionID

            // all videos are now in one field
            string xmlVideos = HeaderEventObj.XmlVideos;
            // An empty video XML becomes DBNull; the internal info XML after it is passed without
            // that check.
            if (xmlVideos != string.Empty)
                myStoreParams.Add(xmlVideos);
            else
                myStoreParams.Add(DBNull.Value);

            // internal info
            myStoreParams.Add(HeaderEventObj.XmlInternalInfo);

            // execute SQL
            logger.WriteLog("- Execute SQL Common_Event_X1_Update (" + DateTime.Now.ToString() + ")", true);
            string errorSql;
            // errorSql is the only outcome checked; an empty string means success.
            DbTransfer.UpdateEvent(myStoreParams.ToArray(), out errorSql);

            // Returning here leaves any linked request untouched, so it is not marked Transferred
            // when the update fails.
            if (errorSql != string.Empty)
            {
                logger.WriteLog("- Common_Event_X1_Update error (" + DateTime.Now.ToString() + "): " + errorSql, true);
                return;
            }
            else
                logger.WriteLog("- Common_Event_X1_Update OK (" + DateTime.Now.ToString() + ")", true);

            // set wifi request status (communication with web using unexpected disconnections)
            if (wifiRequests != null)
            {
                // The status is set before SaveRequest so the saved request carries Transferred
                // for this event id.
                wifiRequests.requestStatus = WiFiRequestStatus.Transferred;
                wifiRequests.SaveRequest(logger, eventID);
            }
        }

        /// <summary>
        /// Reads the GPS header from the file in tmpGpsFolder and inserts a tracker record when the
        /// header is valid. A copy is kept under the name the database returns, and the temporary
        /// file is deleted in every case. The ref values are overwritten only for a valid header,
        /// so for an invalid file the caller's dates and coordinate counts stay as they were.
        /// </summary>
        public void DecryptSaveGps(List<GpsTrackerValidation> GpsValidationList, string tmpGpsFolder, string finalGpsFolder, int deviceID, int vehicleID, ref DateTime gpsStartDate, ref DateTime gpsEndDate, ref int totalGoodCoordinates, ref int totalBadCoordinates, Logger logger)
        {
            logger.WriteLog("Decrypting gps  (" + DateTime.Now.ToString() + ")", false);
            // Built by plain concatenation, so tmpGpsFolder must end with a path separator; the
            // same path is read, copied and deleted below.
            string fullFilePath = tmpGpsFolder + fileName;

            HeaderGps header = ExtractGps.ExtractHeader(fullFilePath, GpsValidationList);
            logger.WriteLog(" ---- OK (" + DateTime.Now.ToString() + ")", true);

            if (header.IsValid)
            {
                List<object> myStoreParams = new List<object>();
                myStoreParams.Add(deviceID);
                if (vehicleID != 0)
                    myStoreParams.Add(vehicleID);
                else
                    myStoreParams.Add(DBNull.Value);
                // Start and end dates are unwrapped with .Value, which relies on a valid header
                // having both set; each is sent as stored and in local time.
                myStoreParams.Add(header.GpsStartDate.Value);
                myStoreParams.Add(header.GpsStartDate.Value.ToLocalTime());
                myStoreParams.Add(header.GpsEndDate.Value);
                myStoreParams.Add(header.GpsEndDate.Value.ToLocalTime());
                myStoreParams.Add(header.ValidCoordinates);
                myStoreParams.Add(header.InvalidCoordinates);

                string xmlDrivers = header.XmlDrivers;
                if (xmlDrivers != string.Empty)
                    myStoreParams.Add(xmlDrivers);
                else
                    myStoreParams.Add(DBNull.Value);

                string xmlGpsReport = header.XmlReport;
                if (xmlGpsReport != string.Empty)
                    myStoreParams.Add(xmlGpsReport);
                else
                    myStoreParams.Add(DBNull.Value);

                logger.WriteLog("- Execute SQL Common_GpsTracker_Insert (" + DateTime.Now.ToString() + ")", true);
                string newFileName;
                string errorSql;
                // Besides the error text, the insert returns the file name under which the GPS
                // file is kept.
                DbTransfer.InsertGpsTracker(myStoreParams.ToArray(), out newFileName, out errorSql);

                if (errorSql != string.Empty)
                    logger.WriteLog("- Common_GpsTracker_Insert error (" + DateTime.Now.ToString() + "): " + errorSql, true);
                else
                    logger.WriteLog("- Common_GpsTracker_Insert OK (" + DateTime.Now.ToString() + ")", true);

                //rename file        
                if (newFileName != "")
                {
                    // The copy depends only on newFileName, not on errorSql. File.Copy does not
                    // overwrite, so an existing target throws; that and any folder or copy failure
                    // are swallowed, and the file is simply not kept.
                    try
                    {
                        if (!Directory.Exists(finalGpsFolder))
                            Directory.CreateDirectory(finalGpsFolder);

                        string finalfilename = finalGpsFolder + newFileName;
                        File.Copy(fullFilePath, finalfilename);
                    }
                    catch
                    {
                    }
                }
            }


            try
            {
                // Runs for valid and invalid files alike, so the temporary file is gone after this
                // call whether or not a copy was made; a failed delete is ignored.
                File.Delete(fullFilePath);
            }
            catch
            {
            }

            if (header.IsValid)
            {
                //updating info
                gpsStartDate = header.GpsStartDate.Value;
                gpsEndDate = header.GpsEndDate.Value;
                totalGoodCoordinates = header.ValidCoordinates;
                totalBadCoordinates = header.InvalidCoordinates;
            }
        }

        /// <summary>
        /// Records a custom file through DbTransfer.InsertCustomFile with positional parameters:
        /// type id, device id, vehicle id, the record date as stored and in local time, the
        /// transfer time and the file name. The record date is the one CustomFileInfo gave the
        /// constructor. Unlike the type and vehicle ids, deviceID is sent as is even when it is 0.
        /// </summary>
        public void DecryptSaveCustomFile(int deviceID, int vehicleID, Logger logger)
        {
            List<object> myStoreParams = new List<object>();
            if(this.customFileTypeID != 0)
                myStoreParams.Add(this.customFileTypeID);
            else
                myStoreParams.Add(DBNull.Value);
            myStoreParams.Add(deviceID);
            if (vehicleID != 0)
                myStoreParams.Add(vehicleID);
            else
                myStoreParams.Add(DBNull.Value);
            myStoreParams.Add(recordDate);
            myStoreParams.Add(recordDate.ToLocalTime());
            myStoreParams.Add(DateTime.Now);
            myStoreParams.Add(fileName);

            // execute SQL
            logger.WriteLog("- Execute SQL Common_Custom_Files_Insert (" + DateTime.Now.ToString() + ")", true);
            string errorSql;
            DbTransfer.InsertCustomFile(myStoreParams.ToArray(), out errorSql);

            if (errorSql != string.Empty)
            {
                logger.WriteLog("- Common_Custom_Files_Insert error (" + DateTime.Now.ToString() + "): " + errorSql, true);
                return;
            }
            else
                logger.WriteLog("- Common_Custom_Files_Insert OK (" + DateTime.Now.ToString() + ")", true);
        }

        /// <summary>
        /// Only removes the ignition file from the temporary folder; nothing is read or stored, and
        /// a failed delete is ignored.
        /// </summary>
        public void DecryptSaveIgnition(string tmpIgnitionFolder, int deviceID, int vehicleID)
        {
            string fullFilePath = tmpIgnitionFolder + fileName;

            try
            {
                File.Delete(fullFilePath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// delete decides how tmpLogFolder is used. When true, it is a folder joined to fileName,
        /// and the file is deleted afterwards; when false, it is already the full path and the file
        /// is left in place. The text, or an empty string if reading fails, is appended to the
        /// logger's device log.
        /// </summary>
        public void DecryptDeviceLog(string tmpLogFolder, Logger logger, bool delete)
        {
            string logData = string.Empty;

            logger.WriteLog("Decrypting device log  (" + DateTime.Now.ToString() + ")", false);
            // full file path
            string fullFilePath = delete ? tmpLogFolder + fileName : tmpLogFolder;

            // try to read the file
            try
            {
                // Example: text reading a, a null character, b and a line feed becomes ab followed
                // by Environment.NewLine.
                logData = File.ReadAllText(fullFilePath);

                // clean log file - remove null characters
                logData = logData.Replace("\0", "");

                // format newlines
                logData = logData.Replace("\n", Environment.NewLine);

                logger.WriteLog(" ---- OK (" + DateTime.Now.ToString() + ")", true);
            }
            catch (Exception e)
            {
                logger.WriteLog(" ---- NOT OK (" + DateTime.Now.ToString() + ")", true);
                logger.WriteLog("Error: " + e.Message, true);
            }

            // add to log string
            logger.WriteDeviceLog(logData);

            if (delete)
            {
                try
                {
                    File.Delete(fullFilePath);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// List.Sort runs only when at least one entry is to be transferred; a list with only Skip
        /// or Delete entries keeps its order.
        /// </summary>
        public static void Sort(List<Event> EventList)
        {
            if (EventList.Count(item => item.transferAction == TransferActionType.Transfer) > 0)
                EventList.Sort();
        }

        /// <summary>
        /// Resulting order: Gps files first, then custom files newest first, then device logs, then
        /// internal logs, then all other files newest first. Items within Gps, DeviceLog or
        /// BrivedorLog compare equal, and List.Sort is not stable, so their relative order is not
        /// fixed. A null other sorts before this instance.
        /// </summary>
        public int CompareTo(Event other)
        {
            if (other == null)
                return 1;

            if (this.fileType == EventFileType.Gps)
            {
                if (other.fileType == EventFileType.Gps)
                    return 0;
                else
                    return -1;
            }
            else if (other.fileType == EventFileType.Gps)
                return 1;

            if (this.fileType == EventFileType.CustomFile)
            {
                if (other.fileType == EventFileType.CustomFile)
                    return other.recordDate.CompareTo(this.recordDate);
                else
                    return -1;
            }
            else if (other.fileType == EventFileType.CustomFile)
                return 1;

            if (this.fileType == EventFileType.DeviceLog)
            {
                if (other.fileType == EventFileType.DeviceLog)
                    return 0;
                else
                    return -1;
            }
            else if (other.fileType == EventFileType.DeviceLog)
                return 1;

            if (this.fileType == EventFileType.BrivedorLog)
            {
                if (other.fileType == EventFileType.BrivedorLog)
                    return 0;
                else
                    return -1;
            }
            else if (other.fileType == EventFileType.BrivedorLog)
                return 1;

            // The reversed comparison puts the newest first: with this at 10:00 and other at 11:00
            // the result is positive, so this sorts after other.
            return other.recordDate.CompareTo(this.recordDate);
        }
    }
}
