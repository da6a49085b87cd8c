/*
 * Static wrappers over the Database helper, whose connection string Init sets. GetServerData reads
 * the first TS_GetSettings row, pushes the MySQL settings into an ACRequests, and returns the
 * terminal port, custom data path and drive pad flag. CheckDrivePadLogin and WriteDeadlock call
 * their own procedures and swallow any errors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using quaviVia.DatabaseSql;
using quaviVia.Settings;

namespace caltaVel.Util {
    internal class DbConnector {
        public static void Init() {
            Database.SetConnString();
        }

        public static Boolean GetServerData(ACRequests acRequests, out Int32 baseStationPortTerminals, out string dataPathCustom, out bool runAsDrivePad) {
            const Int32 DEFAULT_BASESTATION_PORT = 5560;
            // 5560 is returned when no row is read or the read throws.
            baseStationPortTerminals = DEFAULT_BASESTATION_PORT;

            dataPathCustom = string.Empty;
            runAsDrivePad = false;

            bool success = false;
            try {
                using (IDataReader dataReader = Database.ExecuteDataReader("TS_GetSettings")) {
                    // Only the first row is used; if an exception hits midway, acRequests may
                    // already hold some of the new values while false is returned.
                    if (dataReader.Read()) {
                        acRequests.LocationUID = dataReader["LocationUid"];
                        acRequests.MySqlHost = dataReader["MySqlHost"];
                        acRequests.MySqlPort = dataReader["MySqlPort"];
                        acRequests.MySqlUser = dataReader["MySqlUser"];
                        acRequests.MySqlPassword = dataReader["MySqlPassword"];
                        acRequests.MySqlDatabase = dataReader["MySqlDatabase"];
                        acRequests.MySqlPooling = dataReader["MySqlPooling"];
                        acRequests.MySqlConnectWithoutSsl = dataReader["MySqlConnectWithoutSsl"];
                        acRequests.MySqlEnableMonitor = dataReader["MySqlEnableMonitor"];

                        baseStationPortTerminals = Conversion.ToInteger(dataReader["base_station_port_terminals"], baseStationPortTerminals);
                        dataPathCustom = Conversion.ToString(dataReader["data_path_custom"]);
                        runAsDrivePad = Conversion.ToBool(dataReader["run_as_drivepad"], runAsDrivePad);

                        // True only once every column has been read without an exception.
                        success = true;
                    }                    
                }
            }
            catch {
            }

            return success;
        }

        public static void WriteDeadlock(List<object> DbList) {
            try {
                Database.ExecuteNonQuery("Common_Settings_Insert", DbList.ToArray());
            }
            catch {
            }
        }

        #region Requests

        /// <summary>
        /// Returns true with the base station uid and name when found_location is true. Because
        /// isDrivePadLogin starts true, no row or a failed query also returns true, with both names
        /// empty.
        /// </summary>
        public static bool CheckDrivePadLogin(string drivePadLocationUid, out string baseStationUid, out string baseStationName) {
            bool isDrivePadLogin = true;
            baseStationUid = string.Empty;
            baseStationName = string.Empty;
            
            List<object> DbList = new List<object>();
            DbList.Add(drivePadLocationUid);
            DbList.Add(true);
            
            try {
                using (IDataReader dataReader = Database.ExecuteDataReader("CC_DrivePad_ValidateBaseStation", DbList.ToArray())) {
                    if (dataReader.Read()) {
                        // found location
                        isDrivePadLogin = Conversion.ToBool(dataReader["found_location"], false);
                        if (isDrivePadLogin) {
                            baseStationName = Conversion.ToString(dataReader["basestation_name"]);
                            baseStationUid = Conversion.ToString(dataReader["basestation_uid"]);
                        }
                    }
                }                
            }
            catch {
            }
            return isDrivePadLogin;
        }

        #endregion
    }
}
