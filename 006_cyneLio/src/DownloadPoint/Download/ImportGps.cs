/*
 * Imports one GPS tracker file. The serial number is read from the file name, and the device and
 * vehicle IDs are looked up by that serial. The file header is then parsed against a list of known
 * locations, a row is inserted through Common_GpsTracker_Insert, and the file is copied into a
 * per-serial folder under the name that insert returns. The overrides share state through
 * inherited fields, so later steps rely on serialNumber, deviceID and vehicleID set by earlier
 * ones, and each failure returns false with lastError set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using quaviVia.DatabaseSql;
using quaviVia.Extract;
using quaviVia.Gps;
using quaviVia.Settings;

namespace cyneLio.DownloadPoint.Download
{
    internal class ImportGps : ImportBase
    {
        /// <summary>
        /// Counts and date range are copied from the parsed header in DecryptAndSave and then read
        /// by SaveGps.
        /// </summary>
        private int totalGoodCoordinates, totalBadCoordinates;
        private DateTime startDate = DateTime.MinValue, endDate = DateTime.MinValue;

        public ImportGps(string filePath) : base(filePath) { }

        protected override bool ExtractFromFileName()
        {
            // serialNumber is filled by reference from the file name, and a false result rejects
            // the file before any database lookup.
            if (!ExtractFile.ExtractFromFileName(fileName, ref serialNumber))
            {
                lastError = fileName + " is not a valid gps file";
                return false;
            }
            return true;
        }

        protected override bool GetDatabaseInfo()
        {
            // Both IDs are read before the row's DataSet is cleared and disposed, and errors from
            // that cleanup are ignored.
            DataRow DBRow = GetDatabaseInfo(false);
            if (DBRow == null)
                return false;

            deviceID = Conversion.ToInteger(DBRow["device_id"], 0);
            vehicleID = Conversion.ToInteger(DBRow["vehicle_id"], 0);

            try
            {
                DataSet dataSet = DBRow.Table.DataSet;
                dataSet.Clear();
                dataSet.Dispose();
            }
            catch { }

            // A device_id of 0, which is also the fallback passed to Conversion.ToInteger, counts
            // as an unknown serial; a vehicle_id of 0 is allowed and later stored as null.
            if (deviceID == 0)
            {
                lastError = "the serial number of the event " + fileName + " does not exists in the local database";
                return false;
            }

            return true;
        }

        protected override bool DecryptAndSave()
        {
            List<GpsTrackerValidation> validationList = GetGpsValidationList();

            HeaderGps headerGps = ExtractGps.ExtractHeader(filePath, validationList);
            totalGoodCoordinates = headerGps.ValidCoordinates;
            totalBadCoordinates = headerGps.InvalidCoordinates;

            // A header that fails validation ends the import as a success with nothing inserted or
            // copied.
            if (!headerGps.IsValid)
                return true;

            startDate = headerGps.GpsStartDate.Value;
            endDate = headerGps.GpsEndDate.Value;

            string gpsFileName = string.Empty;
            if (!SaveGps(headerGps, out gpsFileName))
                return false;

            // The folder path is the configured GPS folder string followed directly by the serial
            // number, with no separator added here.
            string targetFolder = PathSettingsExt.GetSettings(PathSettings.GpsFolder) + serialNumber;
            if (!Directory.Exists(targetFolder))
            {
                try { Directory.CreateDirectory(targetFolder); }
                catch (Exception ex) { lastError = ex.Message; return false; }
            }
            // copy file
            try
            {
                string cSourcePath = Path.GetFullPath(filePath);
                string cDestinationPath = Path.GetFullPath(targetFolder + Path.DirectorySeparatorChar + gpsFileName);
                // Overwrite is true, so a file already stored under the returned name is replaced.
                File.Copy(cSourcePath, cDestinationPath, true);
            }
            catch (Exception ex) { lastError = ex.Message; return false; }

            return true;
        }

        private bool SaveGps(HeaderGps headerGps, out string gpsFileName)
        {
            // Parameters are positional, so this order must match the procedure: device, vehicle,
            // start date as parsed and via ToLocalTime, end date likewise, good and bad counts,
            // then drivers and report XML.
            List<object> GpsParams = new List<object>();
            GpsParams.Add(deviceID);
            if (vehicleID != 0)
                GpsParams.Add(vehicleID);
            else
                GpsParams.Add(DBNull.Value);

            GpsParams.Add(startDate);
            GpsParams.Add(startDate.ToLocalTime());
            GpsParams.Add(endDate);
            GpsParams.Add(endDate.ToLocalTime());
            GpsParams.Add(totalGoodCoordinates);
            GpsParams.Add(totalBadCoordinates);

            string xmlDrivers = headerGps.XmlDrivers;
            string xmlReport = headerGps.XmlReport;

            // Empty XML strings are sent as database nulls.
            if (xmlDrivers != string.Empty)
                GpsParams.Add(xmlDrivers);
            else
                GpsParams.Add(DBNull.Value);

            if (xmlReport != string.Empty)
                GpsParams.Add(xmlReport);
            else
                GpsParams.Add(DBNull.Value);

            return InsertGps(GpsParams.ToArray(), out gpsFileName, out lastError);
        }

        private static bool InsertGps(object[] GpsParams, out string gpsFileName, out string error)
        {
            error = string.Empty;
            try
            {
                // The scalar result, converted to a string, becomes the file name that
                // DecryptAndSave copies to.
                gpsFileName = Conversion.ToString(Database.ExecuteScalar("Common_GpsTracker_Insert", GpsParams));
                return true;
            }
            catch (Exception ex)
            {
                error = "Common_GpsTracker_Insert---" + ex.Message;
                gpsFileName = "";
                return false;
            }
        }

        private static List<GpsTrackerValidation> GetGpsValidationList()
        {
            List<GpsTrackerValidation> validationList = new List<GpsTrackerValidation>();
            DataSet gpsLocations = null;
            try
            {
                gpsLocations = Database.ExecuteDataSet("Common_GpsLocations_Get");
                if (gpsLocations.Tables.Count == 0)
                    throw new Exception();

                foreach (DataRow Line in gpsLocations.Tables[0].Rows)
                {
                    double lat = Conversion.NZDouble(Line["latitude"]);
                    double lng = Conversion.NZDouble(Line["longitude"]);
                    double radius = Conversion.NZDouble(Line["radius"]);

                    validationList.Add(new GpsTrackerValidation(lat, lng, radius));
                }
            }
            catch { }
            // Failures are swallowed, so the list may be empty or hold only the rows read before
            // the error, and parsing goes on with it.
            if (gpsLocations != null)
            {
                gpsLocations.Clear();
                gpsLocations.Dispose();
            }

            return validationList;
        }

    }
}
