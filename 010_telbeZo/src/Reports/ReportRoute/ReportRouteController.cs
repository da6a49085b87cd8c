/*
 * Builds the route report for one entity from GPS log files and publishes it through the GpsRoute
 * table of the shared DataSet. The parameters overload of LoadRouteReport fills the DataSet from
 * the database. The date-range overload then takes that entity's GpsFiles rows and, on a client,
 * fetches missing files from a base station. It reads and converts the valid points, sorts them by
 * time, splits them into routes of one-second samples and writes one row per route, with totals.
 * The route-ID overload and LoadFirstRouteReport turn a stored row back into points, and events
 * pass address lookups and position changes to subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using quaviVia.Events;
using quaviVia.Settings;
using telbeZo.Main;
using quaviVia.Gps;

namespace telbeZo.Reports.ReportRoute {
    /// <summary>
    /// All state lives in the DataSet passed in and in the boundRoutes flag; the date-range
    /// LoadRouteReport reads GpsFiles, so that table must be filled first, as the parameters
    /// overload does.
    /// </summary>
    class ReportRouteController {
        #region Events
        public delegate void OnLoadRouteReportHandler(int routeID);
        public delegate void OnPrintReportHandler(string maxSpeed, string avgSpeed, string totalDistance, string journeyTime);
        public delegate string OnGetAddressHandler(double latitude, double longitude);
        public delegate void OnChangeCurrentSpeedHandler(DateTime gpsDate);
        public delegate void OnChangeCurrentMapHandler(int currentLine);

        /// <summary>
        /// Raised twice per route while rows are built, for the first and the last point; an empty
        /// answer, or no subscriber, is stored as N/A.
        /// </summary>
        public event OnGetAddressHandler OnGetAddress;
        public event OnChangeCurrentSpeedHandler OnChangeCurrentSpeed;
        public event OnChangeCurrentMapHandler OnChangeCurrentMap;
        #endregion

        /// <summary>
        /// One GPS file that is absent locally and must be fetched; localFolder already ends with a
        /// backslash, so the file name can be appended to it.
        /// </summary>
        private struct RemoteGpsStruct {
            public string serialNumber;
            public string gpsFileName;
            public string localFolder;
        }

        /// <summary>
        /// One route: five parallel lists where index i in each belongs to the same GPS point, plus
        /// the first and last time and position. The constructor and AddLineData append to every
        /// list, so their lengths stay equal, which GetGpsFromRoute checks again later.
        /// </summary>
        private class RouteLineData {
            #region Fields
            public DateTime startTime;
            public double startLatitude;
            public double startLongitude;
            public DateTime endTime;
            public double endLatitude;
            public double endLongitude;
            public List<DateTime> TimeList;
            public List<double> SpeedList;
            public List<double> DistanceList;
            public List<double> LatitudeList;
            public List<double> LongitudeList;
            #endregion

            #region Methods
            public RouteLineData(GpsLineExt gpsLineData) {
                startTime = gpsLineData.gpsLine.gpsDate;
                startLatitude = gpsLineData.gpsLine.latitude;
                startLongitude = gpsLineData.gpsLine.longitude;

                // A new route holds a single point, so its end equals its start and its duration
                // is zero seconds until AddLineData runs.
                endTime = startTime;
                endLatitude = startLatitude;
                endLongitude = startLongitude;

                TimeList = new List<DateTime>();
                TimeList.Add(gpsLineData.gpsLine.gpsDate);

                SpeedList = new List<double>();
                SpeedList.Add(gpsLineData.gpsLine.speed);

                DistanceList = new List<double>();
                DistanceList.Add(gpsLineData.distance);

                LatitudeList = new List<double>();
                LatitudeList.Add(gpsLineData.gpsLine.latitude);

                LongitudeList = new List<double>();
                LongitudeList.Add(gpsLineData.gpsLine.longitude);
            }

            /// <summary>
            /// Appends the next point and moves the end to it; CreateRouteList compares each new
            /// sample with endTime to decide whether the route continues.
            /// </summary>
            public void AddLineData(GpsLineExt gpsLineData) {
                endTime = gpsLineData.gpsLine.gpsDate;
                endLatitude = gpsLineData.gpsLine.latitude;
                endLongitude = gpsLineData.gpsLine.longitude;

                TimeList.Add(gpsLineData.gpsLine.gpsDate);
                SpeedList.Add(gpsLineData.gpsLine.speed);
                DistanceList.Add(gpsLineData.distance);
                LatitudeList.Add(gpsLineData.gpsLine.latitude);
                LongitudeList.Add(gpsLineData.gpsLine.longitude);
            }

            /// <summary>
            /// Empties the lists only; the start and end fields keep their values.
            /// </summary>
            public void Clear() {
                TimeList.Clear();
                SpeedList.Clear();
                DistanceList.Clear();
                LatitudeList.Clear();
                LongitudeList.Clear();
            }
            #endregion
        }

        #region Properties
        /// <summary>
        /// True only while BoundRouteList is writing rows; it is set back to false before that
        /// method returns.
        /// </summary>
        private bool boundRoutes;
        public bool BoundRoutes {
            get { return boundRoutes; }
        }
        #endregion

        #region Fields
        private DataSet dataSet;
        #endregion

        #region Constructors
        public ReportRouteController(DataSet dataSet) {
            this.dataSet = dataSet;            
        }
        #endregion

        #region Methods
        /// <summary>
        /// Empties the four tables and refills them from the database for the given parameters.
        /// </summary>
        public void LoadRouteReport(object[] parameters, int entityType) {
            dataSet.Tables["Vehicles"].Clear();
            dataSet.Tables["GpsFiles"].Clear();
            dataSet.Tables["IgnitionList"].Clear();
            dataSet.Tables["GpsRoute"].Clear();

            DbReportRoute.LoadRouteReport(dataSet, parameters, entityType);
        }

        public ReportRouteResult LoadRouteReport(int entityID, DateTime startDateInterval,  DateTime endDateInterval) {
            #region Verify valid entityID
            // GpsRoute is cleared before any early return, so a call that finds no data leaves the
            // table empty and returns a null view with zero totals.
            DataTable dtGpsRoute = dataSet.Tables["GpsRoute"];
            dtGpsRoute.Clear();

            if (entityID == 0) {
                return new ReportRouteResult();
            }
            #endregion

            #region Get GpsFiles to compute route
            DataTable dtGpsFiles = dataSet.Tables["GpsFiles"];
            // The filter is built from the integer ID, e.g. entity 42 gives "entity_id = 42".
            DataRow[] gpsFilesArray = dtGpsFiles.Select("entity_id = " + entityID.ToString());
            if (gpsFilesArray.Length == 0) {
                return new ReportRouteResult();
            }

            // Only missing files are fetched, and consecutive missing files with the same gps_ip
            // go in one batch. Example: IPs A, A, B give a batch of two for A and one for B; a
            // repeated A later would start a new batch. Because lastIpAddress starts empty, the
            // first call gets an empty list and returns at once when the first IP is not empty.
            if (!GlobalSettings.C_IS_BASE_STATION) {
                string lastIpAddress = "";
                List<RemoteGpsStruct> RemoteGpsFiles = new List<RemoteGpsStruct>();
                foreach (DataRow dataRow in gpsFilesArray) {
                    string gpsFileName = Conversion.ToString(dataRow["file_name"]);
                    string serialNumber = Conversion.ToString(dataRow["serial_number"]);
                    string localFolder = PathSettingsExt.GetSettings(PathSettings.GpsFolder) + serialNumber + @"\";
                    string localPath = localFolder + gpsFileName;
                    localPath = System.IO.Path.GetFullPath(localPath);
                    if (!System.IO.File.Exists(localPath)) {
                        RemoteGpsStruct remoteGpsStruct = new RemoteGpsStruct();
                        remoteGpsStruct.serialNumber = serialNumber;
                        remoteGpsStruct.gpsFileName = gpsFileName;
                        remoteGpsStruct.localFolder = localFolder;

                        if (lastIpAddress == Conversion.ToString(dataRow["gps_ip"])) {
                            RemoteGpsFiles.Add(remoteGpsStruct);
                        } else {
                            TransferGpsFromBaseStation(RemoteGpsFiles, lastIpAddress);
                            lastIpAddress = Conversion.ToString(dataRow["gps_ip"]);
                            RemoteGpsFiles.Clear();
                            RemoteGpsFiles.Add(remoteGpsStruct);
                        }
                    }
                }
                // Sends the last batch, which the loop itself does not send.
                if (RemoteGpsFiles.Count != 0) {
                    TransferGpsFromBaseStation(RemoteGpsFiles, lastIpAddress);
                }
            }
            #endregion

            #region Load GPS log
            List<GpsLineExt> GpsListAll = new List<GpsLineExt>();
            foreach (DataRow dataRow in gpsFilesArray) {
                string gpsReportPath = PathSettingsExt.GetSettings(PathSettings.GpsFolder) +
                    Conversion.ToString(dataRow["serial_number"]) + @"\" + Conversion.ToString(dataRow["file_name"]);
                gpsReportPath = System.IO.Path.GetFullPath(gpsReportPath);
                // Files still missing after any transfer are skipped without error.
                if (System.IO.File.Exists(gpsReportPath)) {
                    List<GpsLineExt> GpsListFile = Extractor.ExtractGps(
                        gpsReportPath, MainSettings.GpsValidationList,
                        startDateInterval, endDateInterval, MainSettings.UseLocalTime);
                    // Only points flagged valid are kept; each is copied with its date in local
                    // time and its speed and distance in miles or kilometres, as the settings
                    // choose.
                    List<GpsLineExt> GpsListFileValid = GpsListFile.Where(gpsLineExt => gpsLineExt.gpsLine.validGps).ToList();
                    GpsListFileValid.ForEach(delegate(GpsLineExt gpsLineExt) {
                        GpsLineExt newGpsLineExt = new GpsLineExt(
                            new GpsLine(
                                MainSettings.UseLocalTime ? gpsLineExt.gpsLine.gpsDate.ToLocalTime() : gpsLineExt.gpsLine.gpsDate,
                                gpsLineExt.gpsLine.latitude,
                                gpsLineExt.gpsLine.longitude,
                                MainSettings.UseMilesPerHour ? gpsLineExt.gpsLine.speed : gpsLineExt.gpsLine.speedKm),
                            MainSettings.UseMilesPerHour ? gpsLineExt.distance : gpsLineExt.distanceKm,
                            gpsLineExt.idleMinutes);
                        GpsListAll.Add(newGpsLineExt);
                    });
                    GpsListFile.Clear();
                }
            }
            if (GpsListAll.Count == 0) {
                return new ReportRouteResult();
            }
            #endregion

            #region Sort list (mandatory hack)
            // Points from several files are merged here, and CreateRouteList needs them in time
            // order because it compares each point with the end of the last route.
            GpsListAll.Sort(delegate(GpsLineExt gpsLine1, GpsLineExt gpsLine2) { return gpsLine1.gpsLine.gpsDate.CompareTo(gpsLine2.gpsLine.gpsDate); });
            #endregion

            #region Create report data
            // The raw list is cleared after the split; from here only the route data is used.
            List<RouteLineData> RouteList = CreateRouteList(GpsListAll);
            GpsListAll.Clear();
            #endregion

            #region Bind data to DataView
            ReportRouteResult returnRouteResult = BoundRouteList(dtGpsRoute, RouteList);
            // The rows hold arrays made by ToArray, which are copies, so clearing the lists leaves
            // the data in GpsRoute intact.
            foreach (RouteLineData routeLineData in RouteList) {
                routeLineData.Clear();
            }
            RouteList.Clear();
            return returnRouteResult;
            #endregion
        }

        /// <summary>
        /// Returns the points of the first GpsRoute row with this route_id, or an empty list;
        /// BoundRouteList numbers routes from 1.
        /// </summary>
        public List<GpsLineExt> LoadRouteReport(int routeID) {
            List<GpsLineExt> returnList;
            string filter = "route_id = " + routeID.ToString();
            DataTable dataTable = dataSet.Tables["GpsRoute"];
            DataRow[] dataRows = dataTable.Select(filter);
            if (dataRows.Length > 0) {
                returnList = GetGpsFromRoute(dataRows[0]);
            } else {
                returnList = new List<GpsLineExt>();
            }
            return returnList;
        }

        /// <summary>
        /// Returns the points of the first GpsRoute row, or an empty list when the table has no
        /// rows.
        /// </summary>
        public List<GpsLineExt> LoadFirstRouteReport() {
            List<GpsLineExt> returnList;
            DataTable dataTable = dataSet.Tables["GpsRoute"];
            if (dataTable.Rows.Count != 0) {
                returnList = GetGpsFromRoute(dataTable.Rows[0]);
            } else {
                returnList = new List<GpsLineExt>();
            }
            return returnList;
        }

        /// <summary>
        /// Passes the selected time on to OnChangeCurrentSpeed subscribers; with no subscriber
        /// nothing happens.
        /// </summary>
        public void ChangeCurrentSpeed(DateTime gpsDate) {
            if (OnChangeCurrentSpeed != null) {
                OnChangeCurrentSpeed(gpsDate);
            }
        }

        public void ChangeCurrentMap(int currentLine) {
            if (OnChangeCurrentMap != null) {
                OnChangeCurrentMap(currentLine);
            }
        }

        /// <summary>
        /// Shows the print form modally over the current GpsRoute rows; the summary values arrive
        /// already formatted as strings.
        /// </summary>
        public void LaunchPrintReport(
            string entityName, int entityType, 
            string maxSpeed, string avgSpeed, string totalDistance, string journeyTime) {
            FormRouteReportPrint form = new FormRouteReportPrint();
            form.InitData(dataSet.Tables["GpsRoute"], entityName, entityType, maxSpeed, avgSpeed, totalDistance, journeyTime);
            form.ShowDialog();
            form.Close();
        }

        /// <summary>
        /// Fetches the listed files from the base station through the modal transfer form and
        /// returns whether that succeeded; an empty list returns false without showing anything.
        /// </summary>
        private bool TransferGpsFromBaseStation(List<RemoteGpsStruct> RemoteGpsFiles, string ipAddress) {
            List<Terminal.BaseStation.TransferInfoFile> fileTransferList =
                new List<Terminal.BaseStation.TransferInfoFile>();

            if (RemoteGpsFiles.Count == 0) {
                return false;
            }

            foreach (RemoteGpsStruct remoteGpsStruct in RemoteGpsFiles) {
                // The remote path joins serial number and file name with a backslash, matching the
                // local layout under the GPS folder.
                Terminal.BaseStation.TransferInfoFile transferInfoFile =
                    new Terminal.BaseStation.TransferInfoFile(
                        remoteGpsStruct.serialNumber + @"\" + remoteGpsStruct.gpsFileName,
                        remoteGpsStruct.localFolder,
                        remoteGpsStruct.gpsFileName,
                        Terminal.BaseStation.FileTransferType.Gps, true);
                fileTransferList.Add(transferInfoFile);
            }

            {
                Terminal.BaseStation.FormTransfer formTransfer = new Terminal.BaseStation.FormTransfer();
                formTransfer.FileTransferList = fileTransferList;
                // An empty IP, as for rows with a blank gps_ip, falls back to the configured base
                // station host.
                if (ipAddress == "") {
                    formTransfer.IpAddress = MainSettings.BaseStationHost;
                } else {
                    formTransfer.IpAddress = ipAddress;
                }
                formTransfer.Port = MainSettings.BaseStationPortTerminals;
                // The wait dialog is hidden while the transfer form is up, then shown again with
                // empty text.
                WaitDialog.Hide();
                formTransfer.ShowDialog();
                formTransfer.Close();
                WaitDialog.Show("");
                // Success is read from a static flag on FormTransfer after the form has closed.
                if (Terminal.BaseStation.FormTransfer.TransferOK == false) {
                    return false;
                }
                //wait 50 ms to ensure wirteing of file              
                WaitDialog.Wait(0.05);
            }
            return true;
        }

        /// <summary>
        /// Splits time-sorted points into routes: a point joins the last route only when it is
        /// exactly one second after that route's end time, otherwise it starts a new route.
        /// Example: samples at 10:00:00, 10:00:01, 10:00:02 and 10:00:05 give two routes, one of
        /// three points and one of one. A repeated timestamp does not differ by 1, so it also
        /// starts a route.
        /// </summary>
        List<RouteLineData> CreateRouteList(List<GpsLineExt> GpsList) {
            List<RouteLineData> RouteList = new List<RouteLineData>();
            for (int i = 0; i < GpsList.Count; i++) {
                GpsLineExt gpsLineData = GpsList[i];
                if (RouteList.Count == 0) {
                    RouteLineData routeLineData = new RouteLineData(gpsLineData);
                    RouteList.Add(routeLineData);
                } else {
                    RouteLineData lastAddedRouteLineData = RouteList[RouteList.Count - 1];
                    if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second, lastAddedRouteLineData.endTime, gpsLineData.gpsLine.gpsDate) == 1) {
                        lastAddedRouteLineData.AddLineData(gpsLineData);
                        RouteList[RouteList.Count - 1] = lastAddedRouteLineData;
                    } else {
                        RouteLineData newRouteLineData = new RouteLineData(gpsLineData);
                        RouteList.Add(newRouteLineData);
                    }
                }
            }
            return RouteList;
        }

        /// <summary>
        /// Writes one GpsRoute row per route: its duration, maximum speed, average of its non-zero
        /// speeds, summed distance, point arrays and start and end addresses. The totals are the
        /// highest maximum, the average over every non-zero sample, the summed distance and the
        /// summed durations.
        /// </summary>
        ReportRouteResult BoundRouteList(DataTable dtGpsRoute, List<RouteLineData> RouteList) {
            WaitDialog.Show("Generating report (0%) - Please wait");
            boundRoutes = true;

            double maxSpeed = 0;
            double avgSpeed = 0;
            double totalDistance = 0;
            long journeyTime = 0;

            int totalSpeedAvg = 0;
            double totalSpeedSum = 0;
            int routeNumber = 0;
            foreach (RouteLineData routeLineData in RouteList) {
                // Duration runs from the first point to the last, so a one-point route adds zero
                // seconds, and gaps between routes are not counted in journeyTime.
                long interval = UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second, routeLineData.startTime, routeLineData.endTime);
                journeyTime += interval;
                DataRow dataRow = dtGpsRoute.NewRow();

                dataRow["route_id"] = ++routeNumber;
                dataRow["start_time"] = routeLineData.startTime;
                dataRow["end_time"] = routeLineData.endTime;
                dataRow["journey_time"] = UtilsDateTime.GetFormattedTime(interval);

                // Integer percentage of routes done, e.g. route 3 of 8 gives 300 / 8 = 37%.
                int percentageValue = (routeNumber * 100) / RouteList.Count;
                string waitText = "Generating report (" + percentageValue.ToString() + "%) - Please wait";
                WaitDialog.Show(waitText);

                int speedAvg = 0;
                double maxSpeedRoute = 0;
                double avgSpeedRoute = 0;
                // Zero speeds count for the maximum but for neither average. Example: speeds 0, 20
                // and 40 give a maximum of 40 and an average of 30, not 20.
                foreach (double speed in routeLineData.SpeedList) {
                    double speedDouble = (double)speed;
                    maxSpeedRoute = Math.Max(maxSpeedRoute, speedDouble);
                    if (speedDouble != 0) {
                        avgSpeedRoute += speedDouble;
                        ++speedAvg;
                        totalSpeedSum += speedDouble;
                        ++totalSpeedAvg;
                    }
                }
                maxSpeed = Math.Max(maxSpeedRoute, maxSpeed);
               
                // A route with only zero speeds keeps an average of 0 rather than dividing by
                // zero.
                if (speedAvg != 0) {
                    avgSpeedRoute = avgSpeedRoute / speedAvg;
                }
                dataRow["speed_max"] = maxSpeedRoute;
                dataRow["speed_avg"] = avgSpeedRoute;

                double distanceRoute = 0;
                foreach (double distance in routeLineData.DistanceList) {
                    double distanceDouble = (double)distance;
                    distanceRoute += distanceDouble;
                }
                totalDistance += distanceRoute;                
                dataRow["distance"] = distanceRoute;
                dataRow["time_list"] = routeLineData.TimeList.ToArray();
                dataRow["speed_list"] = routeLineData.SpeedList.ToArray();
                dataRow["latitude_list"] = routeLineData.LatitudeList.ToArray();
                dataRow["longitude_list"] = routeLineData.LongitudeList.ToArray();

                string startAddress = "";
                string endAddress = "";
                if (routeLineData.LatitudeList.Count > 0 && routeLineData.LongitudeList.Count > 0) {
                    if (OnGetAddress != null) {
                        startAddress = OnGetAddress(routeLineData.LatitudeList[0], routeLineData.LongitudeList[0]);
                        endAddress = OnGetAddress(routeLineData.LatitudeList[routeLineData.LatitudeList.Count - 1], routeLineData.LongitudeList[routeLineData.LongitudeList.Count - 1]);
                    }
                }
                if (startAddress == "") startAddress = "N/A";
                if (endAddress == "") endAddress = "N/A";
                dataRow["start_address"] = startAddress;
                dataRow["end_address"] = endAddress;

                dtGpsRoute.Rows.Add(dataRow);
            }
            // The overall average is weighted by sample count: routes with speeds {10} and {20,
            // 30, 40} give 25, not 20, the mean of the route averages.
            if (totalSpeedAvg != 0) {
                avgSpeed = totalSpeedSum / totalSpeedAvg;
            }

            ReportRouteResult reportRouteResult = new ReportRouteResult();
            reportRouteResult.ReportRouteSource = dtGpsRoute.DefaultView;
            reportRouteResult.maxSpeed = maxSpeed;
            reportRouteResult.avgSpeed = avgSpeed;
            reportRouteResult.totalDistance = totalDistance;
            reportRouteResult.journeyTime = journeyTime;

            boundRoutes = false;
            return reportRouteResult;
        }

        /// <summary>
        /// Rebuilds points from a route row's arrays, with distance and idle minutes set to 0; if
        /// the four arrays differ in length, an empty list is returned.
        /// </summary>
        List<GpsLineExt> GetGpsFromRoute(DataRow dataRowRoute) {
            List<GpsLineExt> returnList = new List<GpsLineExt>();

            DateTime[] timeList = (DateTime[])dataRowRoute["time_list"];
            double[] speedList = (double[])dataRowRoute["speed_list"];
            double[] latitudeList = (double[])dataRowRoute["latitude_list"];
            double[] longitudeList = (double[])dataRowRoute["longitude_list"];

            if (timeList.Length == speedList.Length && 
                timeList.Length == latitudeList.Length &&
                timeList.Length == longitudeList.Length) {
                for (int i = 0; i < timeList.Length; i++) {
                    GpsLineExt gpsLineExt = new GpsLineExt(
                        new GpsLine(
                            timeList[i],
                            latitudeList[i],
                            longitudeList[i],
                            speedList[i]),
                        0, 0);
                    returnList.Add(gpsLineExt);
                }
            }
            return returnList;
        }
        #endregion        
    }
}
