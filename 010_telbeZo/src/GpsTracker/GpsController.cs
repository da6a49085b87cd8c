/*
 * Builds and filters a GPS route for one entity inside a DataSet shared with the caller. The
 * parameter overload of LoadGpsTracker reloads the Vehicles, GpsFiles, IgnitionEventsList,
 * GpsTracker and Days tables from the database. The entity overload then reads that entity's GPS
 * files from disk, first fetching missing ones from a base station when this install is not one.
 * It turns each line into a GpsTracker row, records new days in Days and appends the entity's
 * ignition and event rows. It ends in the filtering overload, which can also be called alone to
 * refilter the loaded rows into a sorted view with speed and distance totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using quaviVia.Gps;
using telbeZo.Main;
using quaviVia.Settings;

namespace telbeZo.GpsTracker
{
    class GpsController
    {
        /// <summary>
        /// Owned by the caller and read by every method. It must already hold the five tables named
        /// here, with the columns that CopyGpsLine and CopyIgnitionEventsLine write.
        /// </summary>
        private DataSet dataSet = null;

        public GpsController(DataSet dataSet)
        {
            this.dataSet = dataSet;
        }

        /// <summary>
        /// Clearing all five tables first keeps rows from an earlier entity or query out of the
        /// reload.
        /// </summary>
        public void LoadGpsTracker(object[] parameters, int entityType)
        {
            dataSet.Tables["Vehicles"].Clear();
            dataSet.Tables["GpsFiles"].Clear();
            dataSet.Tables["IgnitionEventsList"].Clear();
            dataSet.Tables["GpsTracker"].Clear();
            dataSet.Tables["Days"].Clear();
            
            DbGps.LoadGpsTracker(dataSet, parameters, entityType);
        }

        /// <summary>
        /// Rebuilds GpsTracker and Days for entityID within the date interval. If selectedDate
        /// comes in as DateTime.MinValue, it is set to the first day read, so the result shows only
        /// that day. An entityID of 0, no GpsFiles rows for it, or no lines read from disk each
        /// return an empty GpsTrackerResult with a null view, and no ignition rows are added in
        /// those cases.
        /// </summary>
        public GpsTrackerResult LoadGpsTracker(int entityID, DateTime startDateInterval, DateTime endDateInterval, ref DateTime selectedDate, DateTime minTime, DateTime maxTime, bool showIgnition, bool showEvents, bool showOnlyValidCoordinates)
        {
            DataTable gpsTrackerDT = dataSet.Tables["GpsTracker"];
            gpsTrackerDT.Clear();

            DataTable daysDT = dataSet.Tables["Days"];
            daysDT.Clear();

            // Days always starts with a row whose different_days is null. It is added before any
            // early return, so even an empty load leaves that one row.
            DataRow daysDR = daysDT.NewRow();
            daysDR["different_days"] = DBNull.Value;
            daysDT.Rows.Add(daysDR);

            if (entityID == 0)
                return new GpsTrackerResult();

            DataTable gpsFilesDT = dataSet.Tables["GpsFiles"];
            DataRow[] gpsFilesDRs = gpsFilesDT.Select("entity_id = " + entityID.ToString());
            if (gpsFilesDRs.Length == 0)
                return new GpsTrackerResult();

            string lastLocalFolder;
            #region Remote GPS Read

            // Only files missing on disk are fetched, and lastLocalFolder holds the gps_ip of the
            // group being collected. Example: missing files A and B on ip1, then C on ip2. A first
            // triggers a call with an empty list, which returns at once. A and B then go to ip1 in
            // one dialog when C arrives, and C goes to ip2 after the loop. A group with an empty
            // gps_ip is sent to MainSettings.BaseStationHost.
            if (!GlobalSettings.C_IS_BASE_STATION)
            {
                lastLocalFolder = "";
                List<RemoteGpsStruct> remoteGpsList = new List<RemoteGpsStruct>();
                foreach (DataRow gpsFilesDR in gpsFilesDRs)
                {
                    string gpsFileName = Conversion.ToString(gpsFilesDR["file_name"]);
                    string serialNumber = Conversion.ToString(gpsFilesDR["serial_number"]);
                    string localFolder = PathSettingsExt.GetSettings(PathSettings.GpsFolder) + serialNumber + "\\";
                    string localFullName = localFolder + gpsFileName;

                    localFullName = System.IO.Path.GetFullPath(localFullName);
                    if (System.IO.File.Exists(localFullName))
                        continue;

                    #region Add Remote Infos
                    RemoteGpsStruct remoteGpsStruct = new RemoteGpsStruct();
                    remoteGpsStruct.serialNumber = serialNumber;
                    remoteGpsStruct.gpsFileName = gpsFileName;
                    remoteGpsStruct.localFolder = localFolder;

                    // Consecutive missing files with the same gps_ip are grouped into one transfer
                    // dialog; a change of IP flushes the previous group, from its own IP, first.
                    if (lastLocalFolder == Conversion.ToString(gpsFilesDR["gps_ip"]))
                    {
                        remoteGpsList.Add(remoteGpsStruct);
                    }
                    else
                    {
                        TransferGpsFromBaseStation(remoteGpsList, lastLocalFolder);
                        lastLocalFolder = Conversion.ToString(gpsFilesDR["gps_ip"]);
                        remoteGpsList.Clear();
                        remoteGpsList.Add(remoteGpsStruct);
                    }
                    #endregion

                }

                if (remoteGpsList.Count != 0)
                {
                    TransferGpsFromBaseStation(remoteGpsList, lastLocalFolder);
                }
            }
            #endregion
            
            // countRows numbers GPS rows 1, 2, 3 and so on in read order across all files, so a
            // record_id of 0 never names a GPS row. firstValidGpsID and LoadSelectedGpsTracker
            // rely on this.
            int countRows = 0;
            DateTime lastGpsDate = DateTime.MinValue;
            foreach (DataRow gpsFilesDR in gpsFilesDRs)
            {
                //GPS FOLDER + DEVICE FOLDER + FILENAME
                string gpsFileName = PathSettingsExt.GetSettings(PathSettings.GpsFolder) + Conversion.ToString(gpsFilesDR["serial_number"]) + "\\" + Conversion.ToString(gpsFilesDR["file_name"]);
                gpsFileName = System.IO.Path.GetFullPath(gpsFileName);
                // Files still absent after the transfer step are skipped by this check.
                if (System.IO.File.Exists(gpsFileName))
                {
                    List<GpsLineExt> gpsLineList = quaviVia.Events.Extractor.ExtractGps(gpsFileName, MainSettings.GpsValidationList, startDateInterval, endDateInterval, MainSettings.UseLocalTime);
                    for (int j = 0; j < gpsLineList.Count; j++)
                    {
                        DataRow gpsTrackerDR = gpsTrackerDT.NewRow();

                        CopyGpsLine(gpsTrackerDR, gpsLineList[j], ++countRows);
                        gpsTrackerDT.Rows.Add(gpsTrackerDR);

                        DateTime gpsLineDate;
                        // Uses the same local-time rule as CopyGpsLine, so each Days entry matches
                        // the record_date stored for that line.
                        if (MainSettings.UseLocalTime)
                            gpsLineDate = gpsLineList[j].gpsLine.gpsDate.ToLocalTime();
                        else
                            gpsLineDate = gpsLineList[j].gpsLine.gpsDate;

                        // Only the previous line's day is compared, and the comparison starts from
                        // DateTime.MinValue, so the first line always adds a day. Lines dated the
                        // 3rd, 3rd, 4th and 3rd give Days rows for the 3rd, the 4th and the 3rd
                        // again, after the leading null row.
                        if (gpsLineDate.Year != lastGpsDate.Year || gpsLineDate.Month != lastGpsDate.Month || gpsLineDate.Day != lastGpsDate.Day)
                        {
                            lastGpsDate = new DateTime(gpsLineDate.Year, gpsLineDate.Month, gpsLineDate.Day);
                            DataRow daysDR2 = daysDT.NewRow();
                            daysDR2["different_days"] = lastGpsDate;
                            daysDT.Rows.Add(daysDR2);
                            if (selectedDate == DateTime.MinValue)
                                selectedDate = lastGpsDate;
                        }
                    }
                }
            }

            if (gpsTrackerDT.Rows.Count == 0)
                return new GpsTrackerResult();

            // Ignition and event rows are appended without coordinates. The filtering overload
            // counts only GpsValid rows in its totals, so these rows appear in the view but never
            // change the statistics.
            DataTable ignitionEventsListDT = dataSet.Tables["IgnitionEventsList"];
            DataRow[] ignitionEventsListDRs = ignitionEventsListDT.Select("entity_id = " + entityID.ToString());

            if (ignitionEventsListDRs.Length != 0)
            {
                foreach (DataRow ignitionEventsListDR in ignitionEventsListDRs)
                {
                    DataRow dataRow = gpsTrackerDT.NewRow();
                    
                    CopyIgnitionEventsLine(dataRow, ignitionEventsListDR);
                    gpsTrackerDT.Rows.Add(dataRow);
                    
                }
            }

            return LoadGpsTracker(selectedDate, minTime, maxTime, showIgnition, showEvents, showOnlyValidCoordinates);
        }

        /// <summary>
        /// Filters the rows already in GpsTracker into a view sorted by record_date, and gathers
        /// the valid points and their totals, without reading files or the database. A selectedDate
        /// of DateTime.MinValue applies no date limit, so every loaded day is shown.
        /// </summary>
        public GpsTrackerResult LoadGpsTracker(DateTime selectedDate, DateTime minTime, DateTime maxTime, bool showIgnition, bool showEvents, bool showOnlyValidCoordinates)
        {
            GpsTrackerResult result = new GpsTrackerResult();

            string rowFilter = "1=1";
            if (selectedDate != DateTime.MinValue)
            {
                // When either time bound is DateTime.MinValue, the whole selected day is used.
                // Otherwise only the hour, minute and second of minTime and maxTime are passed,
                // with selectedDate, to UtilsDateTime.ToString.
                if (minTime == DateTime.MinValue || maxTime == DateTime.MinValue)
                {
                    rowFilter += " and record_date >= '#" + UtilsDateTime.ToString(
                        selectedDate, UtilsDateTime.DateTimePart.Begin) + "#'";
                    rowFilter += " and record_date <= '#" + UtilsDateTime.ToString(
                        selectedDate, UtilsDateTime.DateTimePart.End) + "#'";
                }
                else
                {
                    rowFilter += " and record_date >= '#" + UtilsDateTime.ToString(
                        selectedDate, minTime.Hour, minTime.Minute, minTime.Second) + "#'";
                    rowFilter += " and record_date <= '#" + UtilsDateTime.ToString(
                        selectedDate, maxTime.Hour, maxTime.Minute, maxTime.Second) + "#'";
                }
            }

            // Hiding ignition removes all three ignition record types. showOnlyValidCoordinates
            // removes only GpsInvalid rows, so ignition and event rows stay even though they have
            // no coordinates.
            if (!showIgnition)
            {
                rowFilter += " and record_type <> " + ((int)RecordType.IgnitionOn).ToString();
                rowFilter += " and record_type <> " + ((int)RecordType.IgnitionOff).ToString();
                rowFilter += " and record_type <> " + ((int)RecordType.IgnitionStart).ToString();
            }

            if (!showEvents)
                rowFilter += " and record_type <> " + ((int)RecordType.Events).ToString();

            if (showOnlyValidCoordinates)
                rowFilter += " and record_type <> " + ((int)RecordType.GpsInvalid).ToString();

            DataTable gpsTrackerDT = dataSet.Tables["GpsTracker"];
            result.GpsDataSource = new DataView(gpsTrackerDT, rowFilter, "record_date asc", DataViewRowState.CurrentRows);

            // firstGpsDate marks that at least one GpsValid row was seen. Without one, the result
            // keeps -1 for maxSpeed, avgSpeed and totalDistance from its constructor.
            bool firstGpsDate = false;
            double totalDistance = 0;
            double maxSpeed = 0;
            double avgSpeed = 0;
            int countAvgSpeed = 0;
            for (int i = 0; i < result.GpsDataSource.Count; i++)
            {
                int recordType = Conversion.ToInteger(result.GpsDataSource[i]["record_type"], (int)RecordType.GpsInvalid);
                if (recordType == (int)RecordType.GpsValid)
                {
                    if (!firstGpsDate)
                        firstGpsDate = true;
                    // GPS record ids start at 1, so 0 means unset, and this captures the earliest
                    // valid row in time order.
                    if (result.firstValidGpsID == 0)
                        result.firstValidGpsID = Conversion.ToInteger(result.GpsDataSource[i]["record_id"], 0);

                    DateTime recordDate = Conversion.ToDateTime(result.GpsDataSource[i]["record_date"]);
                    double latitude = Conversion.NZDouble(result.GpsDataSource[i]["latitude"]);
                    double longitude = Conversion.NZDouble(result.GpsDataSource[i]["longitude"]);
                    double speed = Conversion.NZDouble(result.GpsDataSource[i]["speed"]);
                    double distance = Conversion.NZDouble(result.GpsDataSource[i]["distance"]);
                    int idleMinutes = Conversion.ToInteger(result.GpsDataSource[i]["idle_minutes"], 0);

                    GpsLine gpsLine = new GpsLine(recordDate, latitude, longitude, speed);
                    GpsLineExt gpsLineExt = new GpsLineExt(gpsLine, distance, idleMinutes);

                    result.TrackerDataSource.Add(gpsLineExt);

                    totalDistance += distance;
                    maxSpeed = Math.Max(maxSpeed, speed);
                    // Zero speeds are left out of the average but still count for maxSpeed and
                    // distance. Speeds 0, 40 and 60 give maxSpeed 60 and avgSpeed 100 / 2 = 50.
                    if (speed != 0)
                    {
                        avgSpeed += speed;
                        countAvgSpeed++;
                    }
                }

            }

            if (firstGpsDate)
            {
                result.maxSpeed = maxSpeed;
                // If every valid row had speed 0, avgSpeed becomes 0 rather than the -1 that means
                // no valid row.
                if (countAvgSpeed != 0)
                    result.avgSpeed = avgSpeed / countAvgSpeed;
                else
                    result.avgSpeed = 0;
                result.totalDistance = totalDistance;
            }

            return result;
        }

        /// <summary>
        /// Searches the whole GpsTracker table rather than the filtered view, so a row hidden by
        /// the current filter is still found. The record_type condition matters because event rows
        /// reuse record_id for their event_id, which can equal a GPS row number. When nothing
        /// matches, a default GpsLineExt is returned.
        /// </summary>
        public GpsLineExt LoadSelectedGpsTracker(int gpsID)
        {
            string rowFilter = "record_id = " + gpsID.ToString() + " and ";
            rowFilter += "record_type = " + ((int)RecordType.GpsValid).ToString();
            DataTable gpsTrackerDT = dataSet.Tables["GpsTracker"];
            DataRow[] gpsTrackerDR = gpsTrackerDT.Select(rowFilter);

            GpsLineExt result;
            if (gpsTrackerDR.Length != 0)
            {
                DateTime recordDate = Conversion.ToDateTime(gpsTrackerDR[0]["record_date"]);
                double latitude = Conversion.NZDouble(gpsTrackerDR[0]["latitude"]);
                double longitude = Conversion.NZDouble(gpsTrackerDR[0]["longitude"]);
                double speed = Conversion.NZDouble(gpsTrackerDR[0]["speed"]);
                double distance = Conversion.NZDouble(gpsTrackerDR[0]["distance"]);
                int idleMinutes = Conversion.ToInteger(gpsTrackerDR[0]["idle_minutes"], 0);

                result = new GpsLineExt(new GpsLine(recordDate, latitude, longitude, speed), distance, idleMinutes);
            }
            else
            {
                result = new GpsLineExt();
            }

            return result;

        }

        /// <summary>
        /// Reads one row's event columns and opens the event in a new PlayerController as a popup.
        /// Rows added by CopyIgnitionEventsLine carry every column read here. The event_device_name
        /// value goes into the parameter named serialNumber.
        /// </summary>
        public void LoadEvent(DataRow dataRow)
        {
            int recordID = Conversion.ToInteger(dataRow["record_id"], 0);
            int eventTypeID = Conversion.ToInteger(dataRow["event_type_id"], 0);
            string eventType = Conversion.ToString(dataRow["event_type"]);
            string eventFileName = Conversion.ToString(dataRow["event_filename"]);
            string eventImageFileName = Conversion.ToString(dataRow["event_image_filename"]);
            DateTime recordDate = Conversion.ToDateTime(dataRow["record_date"]);
            bool isNewEvent = Conversion.ToBool(dataRow["event_new"]);
            string eventIP = Conversion.ToString(dataRow["event_ip"]);

            string deviceName = Conversion.ToString(dataRow["event_device_name"]);
            string vehicleName = Conversion.ToString(dataRow["event_vehicle_name"]);
            string driverName = Conversion.ToString(dataRow["event_driver_name"]);

            telbeZo.Player.PlayerController playerController = new telbeZo.Player.PlayerController();
            playerController.LoadEvent(recordID, eventTypeID, eventType, eventFileName, eventImageFileName, recordDate, isNewEvent, eventIP, deviceName, vehicleName, driverName, true);
        }

        /// <summary>
        /// Returns the position of the first view row whose record_date equals gpsDate, or -1.
        /// ToTable copies the view's rows in filter and sort order, so an index in the copy is the
        /// same index in the view. For view rows at 10:00, 10:01 and 10:02 and a gpsDate of 10:01,
        /// the result is 1. Any exception, such as a null view, also gives -1.
        /// </summary>
        public int LoadGpsTrackerRowIndex(DataView GpsDataSource, DateTime gpsDate)
        {
            int index = -1;
            try
            {
                DataTable dt = GpsDataSource.ToTable();

                string filter = "record_date = '#" + gpsDate.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo) + "#'";
                DataRow[] dr = dt.Select(filter);

                if (dr.Length > 0)
                {
                    index = dt.Rows.IndexOf(dr[0]);
                }
                else
                {
                    index = -1;
                }

            }
            catch
            {
                index = -1;
            }
            return index;
        }


        #region Private

        /// <summary>
        /// Returns false at once for an empty list, which happens when a load's first missing file
        /// has a non-empty gps_ip. Otherwise it names each file by serial number plus file name for
        /// the remote side, with its local folder and name. It runs the modal transfer form against
        /// ipAddress, or MainSettings.BaseStationHost when that is empty, on the terminals port.
        /// The result is FormTransfer.TransferOK. The wait dialog is hidden while the form runs and
        /// shown again in both outcomes.
        /// </summary>
        private bool TransferGpsFromBaseStation(List<RemoteGpsStruct> RemoteGpsFiles, string ipAddress)
        {
            List<TransferInfoFile> fileTransferList = new List<TransferInfoFile>();

            if (RemoteGpsFiles.Count == 0)
                return false;

            foreach (RemoteGpsStruct gpsFile in RemoteGpsFiles)
            {
                TransferInfoFile fileTransfer = new TransferInfoFile(gpsFile.serialNumber + "\\" + gpsFile.gpsFileName, gpsFile.localFolder, gpsFile.gpsFileName, FileTransferType.Gps, true);
                fileTransferList.Add(fileTransfer);
            }

            FormTransfer formTransfer = new FormTransfer();
            formTransfer.FileTransferList = fileTransferList;
            if (ipAddress == "")
                formTransfer.IpAddress = MainSettings.BaseStationHost;
            else
                formTransfer.IpAddress = ipAddress;
            formTransfer.Port = MainSettings.BaseStationPortTerminals;
            WaitDialog.Hide();
            formTransfer.ShowDialog();
            formTransfer.Close();
            WaitDialog.Show("");
            if (!FormTransfer.TransferOK)
            {
                return false;
            }
            WaitDialog.Wait(0.05);
            return true;
        }

        /// <summary>
        /// One missing file waiting to be fetched: its device serial number, its file name and the
        /// local folder it should land in.
        /// </summary>
        private struct RemoteGpsStruct
        {
            public string serialNumber;
            public string gpsFileName;
            public string localFolder;
        }

        /// <summary>
        /// Fills one GpsTracker row from an extracted line, with lineID as its record_id. Speed and
        /// distance use the unit picked by MainSettings.UseMilesPerHour, so the filtering
        /// overload's totals come out in that unit. An invalid line keeps its date but gets
        /// GpsInvalid and null position and motion values. event_type_id and event_ip are left at
        /// the new row's defaults.
        /// </summary>
        private void CopyGpsLine(DataRow dataRow, GpsLineExt lineData, int lineID)
        {
            dataRow["record_id"] = lineID;
            if (MainSettings.UseLocalTime)
            {
                dataRow["record_date"] = lineData.gpsLine.gpsDate.ToLocalTime();
            }
            else
                dataRow["record_date"] = lineData.gpsLine.gpsDate;
            if (lineData.gpsLine.validGps)
            {
                dataRow["record_type"] = (int)RecordType.GpsValid;
                dataRow["latitude"] = lineData.gpsLine.latitude;
                dataRow["longitude"] = lineData.gpsLine.longitude;
                if (MainSettings.UseMilesPerHour)
                {
                    dataRow["speed"] = lineData.gpsLine.speed;
                    dataRow["distance"] = lineData.distance;
                }
                else
                {
                    dataRow["speed"] = lineData.gpsLine.speedKm;
                    dataRow["distance"] = lineData.distanceKm;
                }
                dataRow["idle_minutes"] = lineData.idleMinutes;
            }
            else
            {
                dataRow["record_type"] = (int)RecordType.GpsInvalid;
                dataRow["latitude"] = DBNull.Value;
                dataRow["longitude"] = DBNull.Value;
                dataRow["speed"] = DBNull.Value;
                dataRow["distance"] = DBNull.Value;
                dataRow["idle_minutes"] = DBNull.Value;
            }
            
            dataRow["event_type"] = DBNull.Value;
            dataRow["event_filename"] = DBNull.Value;
            dataRow["event_image_filename"] = DBNull.Value;
            dataRow["event_device_name"] = DBNull.Value;
            dataRow["event_vehicle_name"] = DBNull.Value;
            dataRow["event_driver_name"] = DBNull.Value;
            dataRow["event_location_name"] = DBNull.Value;
            dataRow["event_valid_gps_line"] = DBNull.Value;
            dataRow["event_speed_max"] = DBNull.Value;
            dataRow["event_speed_avg"] = DBNull.Value;
            dataRow["event_new"] = DBNull.Value;
        }

        /// <summary>
        /// Only Events rows get a record_id, taken from event_id, and a speed, taken from
        /// event_speed_max. Ignition rows get null for both. record_date, record_type and every
        /// event column are copied unchanged.
        /// </summary>
        private void CopyIgnitionEventsLine(DataRow dataRow, DataRow dataRowIgnEvt)
        {

            if (Conversion.ToInteger(dataRowIgnEvt["record_type"], 0) == (int)RecordType.Events)
                dataRow["record_id"] = dataRowIgnEvt["event_id"];
            else
                dataRow["record_id"] = DBNull.Value;

            dataRow["record_date"] = dataRowIgnEvt["record_date"];
            dataRow["record_type"] = dataRowIgnEvt["record_type"];
            dataRow["latitude"] = DBNull.Value;
            dataRow["longitude"] = DBNull.Value;
            
            if (Conversion.ToInteger(dataRowIgnEvt["record_type"], 0) == (int)RecordType.Events)
                dataRow["speed"] = dataRowIgnEvt["event_speed_max"];
            else
                dataRow["speed"] = DBNull.Value;

            dataRow["distance"] = DBNull.Value;
            dataRow["idle_minutes"] = DBNull.Value;

            dataRow["event_type_id"] = dataRowIgnEvt["event_type_id"];
            dataRow["event_type"] = dataRowIgnEvt["event_type"];
            dataRow["event_filename"] = dataRowIgnEvt["event_filename"];
            dataRow["event_image_filename"] = dataRowIgnEvt["event_image_filename"];
            dataRow["event_device_name"] = dataRowIgnEvt["event_device_name"];
            dataRow["event_vehicle_name"] = dataRowIgnEvt["event_vehicle_name"];
            dataRow["event_driver_name"] = dataRowIgnEvt["event_driver_name"];
            dataRow["event_location_name"] = dataRowIgnEvt["event_location_name"];
            dataRow["event_valid_gps_line"] = dataRowIgnEvt["event_valid_gps_line"];
            dataRow["event_speed_max"] = dataRowIgnEvt["event_speed_max"];
            dataRow["event_speed_avg"] = dataRowIgnEvt["event_speed_avg"];
            dataRow["event_new"] = dataRowIgnEvt["event_new"];
            dataRow["event_ip"] = dataRowIgnEvt["event_ip"];
        }


        /// <summary>
        /// These numbers are stored in record_type and compared in the filters. IgnitionEventsList
        /// rows bring their record_type from the loaded data, so changing a value would misclassify
        /// those rows.
        /// </summary>
        public enum RecordType { GpsValid = 1, GpsInvalid = 2, IgnitionStart = 3, IgnitionOn = 4, IgnitionOff = 5, Events = 6 };

        #endregion
    }
}
