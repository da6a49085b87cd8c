/*
 * Imports one GPS tracker file. It finds the device and vehicle for the serial number in the file
 * name and checks the file's coordinates against location zones read from the database. It then
 * inserts a tracker row and copies the file into a per-serial GPS folder under the name the insert
 * returns. The source file is deleted afterwards whether or not the import succeeded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using quaviVia.DatabaseSql;
using quaviVia.Extract;
using quaviVia.Gps;
using quaviVia.Settings;

namespace caltaVel.Import {

    internal class ImportGps : ImportBase {

        #region members

        private int totalGoodCoordinates;
        private int totalBadCoordinates;
        private DateTime startDate = DateTime.MinValue;
        private DateTime endDate = DateTime.MinValue;

        #endregion

        #region public


        public ImportGps(string filePath)
            : base(filePath) {
        }

        /// <summary>
        /// The file is deleted after every attempt, since a successful import has already copied it
        /// into the GPS folder; a failed delete is ignored.
        /// </summary>
        public override bool DoImport() {
            bool retVal = base.DoImport();
            try {
                File.Delete(filePath);
            } catch { }

            return retVal;
        }

        #endregion

        #region protected

        protected override bool ExtractFromFileName() {

            if (!ExtractFile.ExtractFromFileName(fileName, ref serialNumber)) {
                lastError = fileName + " is not a valid gps file";
                return false;
            }

            return true;
        }

        protected override bool GetDatabaseInfo() {
            // false puts 4 as the lookup's first parameter; the returned row's DataSet is disposed
            // below once its columns are read.
            DataRow drData = GetDatabaseInfo(false);
            if (drData == null) return false;

            deviceID = Conversion.ToInteger(drData["device_id"], 0);
            vehicleID = Conversion.ToInteger(drData["vehicle_id"], 0);

            try {
                DataSet ds = drData.Table.DataSet;
                ds.Clear();
                ds.Dispose();
            } catch { }

            if (deviceID == 0) {
                lastError = "the serial number of the event " + fileName + " does not exists in the local database";
                return false;
            }

            return true;
        }

        protected override bool DecryptAndSave() {

            List<GpsTrackerValidation> lstGpsValidations = GetGpsValidationList();

            HeaderGps headerGps = ExtractGps.ExtractHeader(filePath, lstGpsValidations);
            totalGoodCoordinates = headerGps.ValidCoordinates;
            totalBadCoordinates = headerGps.InvalidCoordinates;

            // An invalid header counts as success without saving anything, so DoImport still
            // deletes the file; the start and end dates are only read once the header is valid.
            if (!headerGps.IsValid) return true;
            startDate = headerGps.GpsStartDate.Value;
            endDate = headerGps.GpsEndDate.Value;

            string gpsFileName = string.Empty;
            if (!SaveGps(headerGps, out gpsFileName)) return false;

            // The serial number is appended to the folder setting as it is: a setting of D:\gps\
            // and serial AB12 give D:\gps\AB12.
            string path = PathSettingsExt.GetSettings(PathSettings.GpsFolder) + serialNumber;
            if (!Directory.Exists(path)) {
                try {
                    Directory.CreateDirectory(path);
                } catch (Exception ex) {
                    lastError = ex.Message;
                    return false;
                }
            }

            try {
                string fileFrom = Path.GetFullPath(filePath);
                // The destination name comes from the insert procedure, and an existing file with
                // that name is overwritten.
                string fileTo = Path.GetFullPath(path + Path.DirectorySeparatorChar + gpsFileName);

                File.Copy(fileFrom, fileTo, true);
            } catch (Exception ex) {
                lastError = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Positional arguments for the insert procedure: the device, the optional vehicle, the
        /// start and end dates each as stored and in local time, the good and bad coordinate
        /// counts, then the driver and report XML, or DBNull when empty.
        /// </summary>
        private bool SaveGps(HeaderGps headerGps, out string gpsFileName) {
            List<object> objs = new List<object>();

            objs.Add(deviceID);

            if (vehicleID != 0) objs.Add(vehicleID);
            else objs.Add(DBNull.Value);

            objs.Add(startDate);
            objs.Add(startDate.ToLocalTime());
            objs.Add(endDate);
            objs.Add(endDate.ToLocalTime());

            objs.Add(totalGoodCoordinates);
            objs.Add(totalBadCoordinates);

            string xmlDrivers = headerGps.XmlDrivers;
            string xmlReport = headerGps.XmlReport;

            if (xmlDrivers != string.Empty) objs.Add(xmlDrivers);
            else objs.Add(DBNull.Value);

            if (xmlReport != string.Empty) objs.Add(xmlReport);
            else objs.Add(DBNull.Value);

            return InsertGps(objs.ToArray(), out gpsFileName, out lastError);
        }

        private static bool InsertGps(object[] GpsParams, out string gpsFileName, out string error) {

            error = string.Empty;
            try {
                gpsFileName = Conversion.ToString(Database.ExecuteScalar("Common_GpsTracker_Insert", GpsParams));
                return true;
            } catch (Exception ex) {
                error = "Common_GpsTracker_Insert---" + ex.Message;
                gpsFileName = "";
                return false;
            }
        }

        /// <summary>
        /// Each row of the procedure's first table becomes a latitude, longitude and radius entry.
        /// Any failure leaves the list with the rows read so far, possibly empty, and the DataSet
        /// is disposed either way.
        /// </summary>
        private static List<GpsTrackerValidation> GetGpsValidationList() {
            List<GpsTrackerValidation> lstGpsValidations = new List<GpsTrackerValidation>();

            DataSet dsData = null;
            try {
                dsData = Database.ExecuteDataSet("Common_GpsLocations_Get", new object[] { });
                if (dsData.Tables.Count == 0) throw new Exception();

                foreach (DataRow drData in dsData.Tables[0].Rows) {
                    double latitude = Conversion.NZDouble(drData["latitude"]);
                    double longitude = Conversion.NZDouble(drData["longitude"]);
                    double radius = Conversion.NZDouble(drData["radius"]);

                    lstGpsValidations.Add(new GpsTrackerValidation(latitude, longitude, radius));
                }
            } catch { }

            if (dsData != null) {
                dsData.Clear();
                dsData.Dispose();
            }

            return lstGpsValidations;
        }

        #endregion
    }
}
