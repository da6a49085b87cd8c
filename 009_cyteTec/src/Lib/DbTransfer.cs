using System;
using System.Data;

// Brivedor Components
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using quaviVia.Extract;
using quaviVia.Wifi;

namespace cyteTec.Lib
{
    /// <summary>
    /// Static wrapper around stored procedures. Most methods return exceptions as an error message
    /// instead of throwing, so callers have to check that string.
    /// </summary>
    class DbTransfer
    {
        #region Public Methods

        #region General

        public static void Init()
        {
            // Set DB connection string
            Database.SetConnString();
        }

        #endregion

        #region Data transfer

        #region Load - Settings

        /// <summary>
        /// Each out value gets a default first, and each column read falls back to the current
        /// value, so a missing or invalid column keeps its default. Returns false only when the
        /// query throws; an empty result set still returns true with all defaults.
        /// </summary>
        public static bool LoadDefaultData(out string ipAddress, out int listenPortWiFi, out int listenPortTerminals, out int maxConnectionsPerRouter, out int reconnectDelaySeconds, out int maxPendingExceeded, 
            out bool applyLogFile, out bool keepDeviceLog, out bool runAsDrivePad)
        {
            //Default values
            ipAddress = "192.168.0.10";
            listenPortWiFi = 4660;
            listenPortTerminals = 6660;
            maxConnectionsPerRouter = 3;
            reconnectDelaySeconds = 30;
            maxPendingExceeded = 10;
            applyLogFile = false;
            keepDeviceLog = false;
            runAsDrivePad = false;

            try
            {
                using (IDataReader dr = Database.ExecuteDataReader("TT_GetSettings"))
                {
                    if(dr.Read())
                    {
                        ipAddress = Conversion.ToString(dr["base_station_ip_transfer"], ipAddress);
                        listenPortWiFi = Conversion.ToInteger(dr["base_station_port_transfer"], listenPortWiFi);
                        listenPortTerminals = Conversion.ToInteger(dr["base_station_port_transfer_terminals"], listenPortTerminals);
                        maxConnectionsPerRouter = Conversion.ToInteger(dr["max_connections_per_router"], maxConnectionsPerRouter);
                        reconnectDelaySeconds = Conversion.ToInteger(dr["reconnect_delay_seconds"], reconnectDelaySeconds);
                        maxPendingExceeded = Conversion.ToInteger(dr["max_pending_exceeded"], maxPendingExceeded);
                        applyLogFile = Conversion.ToBool(dr["transfer_log_enabled"], applyLogFile);
                        keepDeviceLog = Conversion.ToBool(dr["keep_device_log"], keepDeviceLog);
                        // Unlike the other columns, this one has no fallback and is written
                        // directly into the global path settings used by CreateDefaultFolders, so
                        // on the first load the folders are created from the path that was set
                        // before this read.
                        PathSettingsExt.DataFolder = Conversion.ToString(dr["data_path_custom"]);
                        runAsDrivePad = Conversion.ToBool(dr["run_as_drivepad"], runAsDrivePad);
                    }
                }
            }
            catch
            {
                //Return false if exception found
                return false;
            }

            //Loaded
            return true;
        }

		/// <summary>
		/// Errors are swallowed; types read before a failure stay registered. Called again by the
		/// 8-hour timer, so AddFileType receives the same ids again on each reload.
		/// </summary>
		public static void LoadCustomFileTypes()
		{
            IDataReader dr = null;

			try
			{
				dr = Database.ExecuteDataReader("Common_Custom_Files_Types_Get");

				while (dr.Read())
				{
					ExtractCustomFile.AddFileType(	Conversion.ToInteger(dr["type_id"], 0), 
													Conversion.ToString(dr["file_extension"]));
				}
			}
			catch { }

            // The reader is closed outside the try so it is released on both success and failure.
            if (dr != null) { dr.Close(); dr.Dispose(); }
		}

		#endregion

        #region Load - Connection

		/// <summary>
		/// When the procedure returns no row, the read of dr["device_id"] throws, so the call
		/// returns false with the exception message in error.
		/// </summary>
		public static bool LoadConnectionDataInitial(object[] DbParams, 
													 out int deviceID, 
													 out object wifiCommandID, 
													 out object wifiCommandType, 
													 out string error)
		{
			deviceID = 0;
			wifiCommandID = null;
			wifiCommandType = null;
			error = string.Empty;

			bool loaded = true;
            IDataReader dr = null;

			try
			{
                dr = Database.ExecuteDataReader("TT_Connection_GetInfo_Initial", DbParams);
                dr.Read();

                deviceID = Conversion.ToInteger(dr["device_id"], 0);
                wifiCommandID = dr["wifi_command_id"];
                wifiCommandType = dr["wifi_command_key"];
			}
			catch (Exception ex)
			{
				error = ex.Message;
				loaded = false;
			}

            if (dr != null) { dr.Close(); dr.Dispose(); }

            return loaded;
		}

        /// <summary>
        /// On failure an empty DataSet is returned instead of null, so callers have to check error
        /// or the table count.
        /// </summary>
        public static DataSet LoadConnectionData(object[] DbParams, out string error)
        {
            error = string.Empty;

            try
            {
                return Database.ExecuteDataSet("TT_Connection_GetInfo", DbParams);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return new DataSet();
            }
        }

		public static DataSet LoadConnectionDataPendingState(object[] DbParams, out string error)
		{
			error = string.Empty;

			try
			{
				return Database.ExecuteDataSet("TT_Connection_GetInfo_PendingState", DbParams);
			}
			catch (Exception ex)
			{
				error = ex.Message;
				return new DataSet();
			}
		}

		public static DataSet LoadConnectionDataCustomConfig(object[] DbParams,
															out string error)
		{
			error = string.Empty;

			try
			{
				return Database.ExecuteDataSet("TT_Connection_GetInfo_CustomConfig", DbParams);
			}
			catch (Exception ex)
			{
				error = ex.Message;
				return new DataSet();
			}
		}

		#endregion

        #region Update - GeneralUse

		public static void UpdateEvent(object[] DbParams, out string error)
		{
			error = string.Empty;

			try
			{
				Database.ExecuteNonQuery("Common_Event_X1_Update", DbParams);
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}
		}

        public static void InsertGpsTracker(object[] DbParams, out string gpsFileName, out string error)
        {
			error = string.Empty;

            try
            {
                // Returns the file name produced by the insert procedure; on failure it is an
                // empty string.
                gpsFileName = Conversion.ToString(Database.ExecuteScalar("Common_GpsTracker_Insert", DbParams));
            }
            catch (Exception ex)
            {
				gpsFileName = "";
                error = ex.Message;
            }
        }

		public static void InsertCustomFile(object[] DbParams, out string error)
		{
			error = string.Empty;

			try
			{
				Database.ExecuteNonQuery("Common_Custom_Files_Insert", DbParams);
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}
		}

		#endregion

		#region Update - Connection

		public static void InsertTransferLogs(object[] DbParams, out string error)
		{
			error = string.Empty;

			try
			{
				Database.ExecuteNonQuery("TT_Connection_Write_All_Logs", DbParams);
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}
		}

		public static void InsertTransferIssues(object[] DbParams, out string error)
		{
			error = string.Empty;

			try
			{
				Database.ExecuteNonQuery("TT_Connection_Transfer_Issues", DbParams);
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}
		}

		public static void WriteInvalidFile(int deviceID, string fileName, long fileSize, int fixedStatus, out string error)
		{
            error = string.Empty;

            try
            {
                Database.ExecuteNonQuery("TT_BadFileSdCard_Write", deviceID, fileName, fileSize, fixedStatus);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
		}

        public static void UpdateDeviceConfig(object[] DbParams, out string error)
        {
            error = string.Empty;

            try
            {
                Database.ExecuteNonQuery("TT_DeviceConfig_Update", DbParams);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

		public static void UpdateDeviceFirmware(int deviceID, int deviceType, out string error)
		{
			error = string.Empty;

			try
			{
				Database.ExecuteNonQuery("TT_DeviceFirmware_Update", deviceID, deviceType);
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}
		}

		public static void UpdateDeviceKernel(int deviceID, out string error)
		{
			error = string.Empty;

			try
			{
				Database.ExecuteNonQuery("TT_DeviceKernel_Update", deviceID);
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}
		}

		public static void UpdateDeviceAosp(int deviceID, out string error)
		{
			error = string.Empty;

			try
			{
				Database.ExecuteNonQuery("TT_DeviceAosp_Update", deviceID);
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}
		}

        public static void UpdateWifiCommand(int commandID, bool commandSucceeded, out string error)
        {
            error = string.Empty;

            try
            {
                Database.ExecuteNonQuery("TT_WiFiCommand_Update", commandID, commandSucceeded);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

		public static void UpdateWifiRequest(object[] DbParams, out string error)
		{
			error = string.Empty;

			try
			{
				Database.ExecuteNonQuery("TT_WifiRequest_Update", DbParams);
			}
			catch (Exception ex)
			{
				error = ex.Message;
			}
		}

		#endregion

		#region Terminals

		/// <summary>
		/// Returns 0 both on failure and when the row holds no event id; error tells the two apart.
		/// </summary>
		public static int GetWifiRequestEventID(object[] DbParams, out bool transferStatus, out string error)
		{
			transferStatus = false;
			error = string.Empty;
			int eventID = 0;
            IDataReader dr = null;

			try
			{
                dr = Database.ExecuteDataReader("TT_WifiRequest_GetEventID", DbParams);
                dr.Read();

                eventID = Conversion.ToInteger(dr["event_id"], 0);
                transferStatus = Conversion.ToBool(dr["transfer_status"]);
			}
			catch (Exception ex)
			{
				error = ex.Message;
				eventID = 0;
			}

            if (dr != null) { dr.Close(); dr.Dispose(); }

			return eventID;
		}

		#endregion

		#endregion

		#endregion
    }
}
