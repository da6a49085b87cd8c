/*
 * Runs one device session over an accepted socket on a background worker thread. The constructor
 * subscribes to the bridge's progress events and starts the worker. InspectConnection then walks
 * the bridge through a fixed order of inspections: device type, firmware, kernel, AOSP, serial,
 * database, SD card, network, g-force, events, router admission, GSM, database settings and
 * uploads. It then uploads, and downloads if allowed. Most early exits close through
 * CloseConnection, then write the closing log block and clear the logger. The transfer record is
 * taken from a registry keyed by device IP, so other sessions and the progress handlers write to
 * the same object. transferState 1 means active, 2 transferred and 3 pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using cyteTec.Lib;

namespace cyteTec.WiFi
{
	/// <summary>
	/// Each instance serves exactly one socket. The constructor starts the whole session, and the
	/// class exposes no other entry point.
	/// </summary>
	class WlanTransfer
	{
		/// <summary>
		/// The constructor returns while the session is still running on the worker thread, so the
		/// caller must not treat the transfer as finished. Both bridge events are subscribed before
		/// RunWorkerAsync, so progress from the very first bridge call already lands on
		/// transferObj.
		/// </summary>
		public WlanTransfer(System.Net.Sockets.Socket socket, int maxConnectionsPerRouter, int reconnectDelaySeconds, int maxPendingExceeded, bool applyLogFile, bool keepDeviceLog)
		{
			wlanBridge = new WlanBridge(socket, keepDeviceLog);
			wlanBridge.OnTransferProgress += new WlanBridge.TransferProgressHandler(TransferProgress);
			wlanBridge.OnRateProgress += new WlanBridge.RateProgressHandler(RateProgress);

			// RemoteEndPoint renders an IPv4 endpoint as "address:port". Taking the part before
			// the first ':' keeps only the address, which becomes the registry key and the log
			// file name.
			string remoteIP = socket.RemoteEndPoint.ToString();
			try
			{
				remoteIP = remoteIP.Split(':')[0];
			}
			catch
			{
			}
			// This record is only a carrier for the IP. InspectConnection swaps it for the
			// registry entry of the same IP before any other field is used.
			transferObj = new quaviVia.Wifi.TransferMembers(remoteIP);

			EventList = new List<Event>();
			UploadListFirmware = new List<Upload>();
			UploadListKernel = new List<Upload>();
			UploadListAosp = new List<Upload>();
			RequestsList = new List<WifiRequests>();

			this.maxConnectionsPerRouter = maxConnectionsPerRouter;
			this.reconnectDelaySeconds = reconnectDelaySeconds;
			this.maxPendingExceeded = maxPendingExceeded;

			this.applyLogFile = applyLogFile;

			// RunWorkerAsync runs DoWork, and therefore the entire InspectConnection sequence, on
			// a thread-pool thread.
			backgroundWorker = new System.ComponentModel.BackgroundWorker();
			backgroundWorker.WorkerReportsProgress = true;
			backgroundWorker.WorkerSupportsCancellation = true;
			backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorker_DoWork);
			backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);

			backgroundWorker.RunWorkerAsync();
		}

		// PRIVATE
		//###################

		private void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			InspectConnection();
		}

		private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
		}

		/// <summary>
		/// Each step depends on values from the earlier steps, for example firmwareVersion feeds
		/// most later inspections, so the order of the blocks below cannot be changed freely. Every
		/// return path writes the closing log block and clears the logger first; a new exit must do
		/// the same.
		/// </summary>
		private void InspectConnection()
		{
			// This value is used twice: as the bad-file retry count for InspectEventList, and as
			// the fallback for the three delete-days settings read from the database. Changing it
			// changes both.
			const int C_NUMBER_OF_RETRIES_BAD_FILE = 3;
			// Retry count handed to SetReconnectDelay when the router refuses the connection.
			const int C_RECONNECT_RETRY_COUNT = 15;

			// *************************
			// Initial
			// *************************

			string logFile = string.Empty;

			if (applyLogFile)
			{
				// The log path is the folder setting joined directly to the device IP and ".txt".
				// No separator is added in this code.
				string logFolder = quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.WiFiTransferLogs);

				if (!System.IO.Directory.Exists(logFolder))
				{
					try
					{
						System.IO.Directory.CreateDirectory(logFolder);
					}
					catch
					{
						// Clearing the field, not a local, also makes
						// WriteLogBeforeAfterConnection skip the before and after blocks for the
						// rest of this session.
						applyLogFile = false;
					}
				}

				logFile = quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.WiFiTransferLogs) + transferObj.deviceIP + ".txt";
			}

			// The logger is created only after applyLogFile is final, so a failed folder creation
			// yields a logger with file logging off.
			Logger logger = new Logger(applyLogFile, logFile);

			// PRE: Write log file ---------------
			// -----------------------------------

			WriteLogBeforeConnection(logger);

			// *************************

			bool foundConnection;
			// Replaces the local object with the registry entry for this IP. When foundConnection is
			// true, the entry already exists and may still belong to a session that is running.
			transferObj = cyteTec.Lib.WiFiConn.GetConnection(transferObj.deviceIP, out foundConnection);
			// startDate is stamped on the shared registry entry. For an existing entry it is saved
			// and restored around ResetFields further down, so this session's start time survives
			// the reset.
			transferObj.startDate = DateTime.Now;

			// *************************
			// Keep alive if device has another active connection
			// *************************

			if (foundConnection && transferObj.transferState == 1) // Active
			{
				// The loop waits while another session on this IP is still active. It keeps this
				// socket alive every 100 ms for at most 600 successful calls, which is about a
				// minute plus bridge time.
				bool isKeepAlive = true;
				int keepAliveTotalTimes = 0;

				logger.WriteFileLog("!!!!! Detecting another active connection on " + transferObj.deviceIP, true);

				// The loop ends in three cases: the other session leaves state 1, a keep-alive
				// fails, or the cap is reached.
				while (transferObj.transferState == 1 && isKeepAlive != false)
				{
					isKeepAlive = this.wlanBridge.KeepAlive();

					if (isKeepAlive)
					{
						keepAliveTotalTimes++;

						if (keepAliveTotalTimes > 600)
						{
							// Hitting the cap forces the same outcome as a failed keep-alive. The
							// 601st success sets isKeepAlive to false, so the session takes the
							// closing branch below.
							isKeepAlive = false;
						}
						else
						{
							System.Threading.Thread.Sleep(100);
						}
					}
				}

				logger.WriteFileLog("Keep alive current connection: " + keepAliveTotalTimes.ToString() + " times", true);

				// If the link dropped or the wait timed out, this session ends without inspecting
				// the device. It uses the bridge close and a registry removal rather than
				// CloseConnection, so no database logs or issues are written on this path.
				if (!isKeepAlive) // current connection closed
				{
					this.wlanBridge.CloseConnection(true, logger);
					cyteTec.Lib.WiFiConn.RemoveConnection(transferObj);
					logger.WriteFileLog("Current connection closed", true);

					// POST: Write log file ---------------
					// ------------------------------------

					WriteLogAfterConnection(logger);
					logger.Clear();

					// ------------------------------------

					return;
				}
				else
				{
					// Reaching here means the other session left state 1 while this link stayed
					// alive, so inspection continues on the same registry entry.
					logger.WriteFileLog("!!!!! Current connection not closed.", true);
				}
			}

			// *************************


			logger.WriteFileLog("InspectDeviceType Start", true);
			// *************************
			// (*) 1.- DEVICE TYPE
			// *************************
			int deviceType;
			// From here on, each failed inspection follows the same exit: mark the end and close
			// through CloseConnection without detailed client logs, write the closing log block,
			// clear the logger, and return.
			if (!wlanBridge.InspectDeviceType(out deviceType, logger))
			{
				logger.WriteFileLog("InspectDeviceType End", true);
				CloseConnection(logger, false);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}
			// *************************
			logger.WriteFileLog("InspectDeviceType End", true);


			logger.WriteFileLog("InspectFirmware Start", true);
			// *************************
			// (*) 2.- FIRMWARE VERSION
			// *************************
			decimal firmwareVersion;
			bool inspectFirmwareOk;
			// Eye devices are read with the older firmware routine, which needs the DATA base
			// path. All other types use the newer routine without it.
			if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye)
			{
				String basePath = quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.DATA);
				inspectFirmwareOk = this.wlanBridge.InspectFirmwareOld(basePath, out firmwareVersion, logger);
			}
			else
			{
				inspectFirmwareOk = this.wlanBridge.InspectFirmwareNew(out firmwareVersion, logger);
			}
			if (!inspectFirmwareOk)
			{
				logger.WriteFileLog("InspectFirmware End", true);
				CloseConnection(logger, false);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}
			// *************************
			logger.WriteFileLog("InspectFirmware End", true);


			logger.WriteFileLog("InspectKernel Start", true);
			// *************************
			// (*) 3.- KERNEL VERSION
			// *************************
			decimal kernelVersion;
			// The kernel and AOSP reads both take firmwareVersion, so they must stay after the
			// firmware step.
			if (!wlanBridge.InspectKernel(firmwareVersion, out kernelVersion, logger))
			{
				logger.WriteFileLog("InspectKernel End", true);
				CloseConnection(logger, false);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}
			// *************************
			logger.WriteFileLog("InspectKernel End", true);


			logger.WriteFileLog("InspectAosp Start", true);
			// *************************
			// (*) 4.- AOSP VERSION
			// *************************
			decimal aospVersion;
			if (!wlanBridge.InspectAosp(firmwareVersion, out aospVersion, logger))
			{
				logger.WriteFileLog("InspectAosp End", true);
				CloseConnection(logger, false);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}
			// *************************
			logger.WriteFileLog("InspectAosp End", true);


			// The registry entry is added only after the four version reads succeed, so a device
			// that fails early leaves no new entry. An existing entry instead gets its connection
			// count raised and its fields reset.
			if (!foundConnection)
			{
				cyteTec.Lib.WiFiConn.AddConnection(transferObj);
			}
			else
			{
				transferObj.connections++;
				DateTime startDate = transferObj.startDate;
				transferObj.ResetFields();
				transferObj.startDate = startDate;
			}

			// These values are written after ResetFields so the reset cannot wipe them.
			transferObj.deviceType = deviceType;
			transferObj.firmwareVersion = firmwareVersion;
			transferObj.kernelVersion = kernelVersion;
			transferObj.aospVersion = aospVersion;
			transferObj.transferLog = "inspecting device...";

			logger.WriteFileLog("InspectSerialNumber Start", true);
			// *************************
			// (*) 5.- INSPECT SERIAL NUMBER
			// *************************
			string serialNumber;
			if (!wlanBridge.InspectSerialNumber(firmwareVersion, out serialNumber, logger))
			{
				logger.WriteFileLog("InspectSerialNumber End", true);
				// From this step on the record is in the registry. Each failure sets a transferLog
				// text before closing, so the logs written by CloseConnection carry the reason.
				transferObj.transferLog = "transfer interrupted";
				CloseConnection(logger, false);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}
			// *************************
			logger.WriteFileLog("InspectSerialNumber End", true);
			transferObj.serialNumber = serialNumber;


			logger.WriteFileLog("InspectDeviceDatabase Start", true);
			// *************************
			// (*) 12.- INSPECT DEVICE DATABASE
			// *************************
			int deviceID;
			object wifiCommandID;
			object wifiCommandType;
			if (!wlanBridge.InspectDeviceDatabase(serialNumber, out deviceID, out wifiCommandID, out wifiCommandType, logger))
			{
				logger.WriteFileLog("InspectDeviceDatabase End", true);
				transferObj.transferLog = "database connection failed";
				CloseConnection(logger, false);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}
			// *************************
			logger.WriteFileLog("InspectDeviceDatabase End", true);
			// A successful lookup can still return deviceID 0. The code treats 0 as a serial
			// number with no matching device and ends the session.
			if (deviceID == 0)
			{
				logger.WriteLog("- Unrecognized device in database", true);
				transferObj.transferLog = "unrecognized device";
				CloseConnection(logger, false);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}
			transferObj.deviceID = deviceID;

			// When the device command runs with a true result, the session ends right away with
			// detailed logs and no transfers. Otherwise the same command object is kept and later
			// passed to DoDownload.
			WiFiCommand wifiCommand = new WiFiCommand(wifiCommandID, wifiCommandType);
			if (wlanBridge.RunWifiCommand(transferObj, wifiCommand, logger) == true)
			{
				CloseConnection(logger, true);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}


			logger.WriteFileLog("InspectSdCardStatus Start", true);
			// *************************
			// (*) 6.- INSPECT SD CARD STATUS
			// *************************
			wlanBridge.InspectSdCardStatus(firmwareVersion, transferObj, logger);
			// *************************
			logger.WriteFileLog("InspectSdCardStatus End", true);
			// Only an SD card status of exactly 2 stops the session. A null or any other value
			// lets it continue.
			if (transferObj.sdCardStatus.HasValue && transferObj.sdCardStatus.Value == 2)
			{
				transferObj.transferLog = "transfer interrupted";
				CloseConnection(logger, false);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}


			logger.WriteFileLog("InspectNetworkStatus Start", true);
			// *************************
			// (*) 13.- INSPECT NETWORK STATUS
			// *************************
			wlanBridge.InspectNetworkStatus(firmwareVersion, transferObj, logger);
			// *************************
			logger.WriteFileLog("InspectNetworkStatus End", true);


			// The choice depends on device type and firmware. A non-Eye device on firmware 2.42
			// takes the separate g-force and axes reads, while one on 2.43 or later takes the
			// single thresholds read.
			if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye || firmwareVersion < (decimal)2.43)
			{
				logger.WriteFileLog("InspectGforceValue Start", true);
				// *************************
				// (*) 14.- INSPECT G-FORCE VALUE
				// *************************
				wlanBridge.InspectGforceValue(firmwareVersion, logger);
				// *************************
				logger.WriteFileLog("InspectGforceValue End", true);


				logger.WriteFileLog("InspectAxesValues Start", true);
				// *************************
				// (*) 15.- INSPECT AXIS VALUES
				// *************************
				wlanBridge.InspectAxesValues(firmwareVersion, logger);
				// *************************
				logger.WriteFileLog("InspectAxesValues End", true);
			}
			else
			{
				logger.WriteFileLog("InspectGforceThresholds Start", true);
				// *************************
				// (*) 14 & 15 (new) - INSPECT G-FORCE THRESHOLDS
				// *************************
				wlanBridge.InspectGforceThresholds(logger);
				// *************************
				logger.WriteFileLog("InspectGforceThresholds End", true);
			}


			logger.WriteFileLog("InspectSdCard Start", true);
			// *************************
			// (*) 7.- INSPECT SD CARD
			// *************************
			if (!wlanBridge.InspectSdCard(transferObj, EventList, logger))
			{
				logger.WriteFileLog("InspectSdCard End", true);
				transferObj.transferLog = "transfer interrupted";
				CloseConnection(logger, false);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}
			// *************************
			logger.WriteFileLog("InspectSdCard End", true);


			logger.WriteFileLog("GetMacAddress Start", true);
			// *************************
			// (*) 16.- INSPECT MAC ADDRESS
			// *************************
			string macAddress = wlanBridge.GetMacAddress(firmwareVersion, logger);
			// *************************
			logger.WriteFileLog("GetMacAddress End", true);
			// The MAC address is stored as the router name first. If the database row later has an
			// empty router name, the MAC is kept.
			transferObj.routerName = macAddress;

			bool routerConnSuccess;
			// An empty MAC skips router admission entirely. No per-router limit applies, and
			// connectionsPendings is left as it was.
			if (macAddress != string.Empty)
			{
				logger.WriteFileLog("AllowConnection Start", true);
				// *************************
				// (*) 17.- ROUTER CONNECTION
				// *************************
				routerConnSuccess = cyteTec.Lib.RoutersConn.AllowConnection(macAddress, transferObj.serialNumber, this.maxConnectionsPerRouter);
				// *************************
				logger.WriteFileLog("AllowConnection End", true);

				// *************************
				if (!routerConnSuccess)
				{
					logger.WriteFileLog("SetReconnectDelay Start", true);
					// *************************
					// (*) 18.- SET RECONNECTION DELAY
					// *************************
					wlanBridge.LoadFromDatabasePendingState(transferObj, macAddress, logger);

					if (wlanBridge.SetReconnectDelay(C_RECONNECT_RETRY_COUNT, this.reconnectDelaySeconds, logger))
					// *************************
					{
						logger.WriteFileLog("SetReconnectDelay End", true);
						// The comparison allows a fixed number of pending rounds. With
						// maxPendingExceeded 3, counts 0, 1 and 2 become 1, 2 and 3 and close as
						// pending; at 3 the session is interrupted instead. CloseConnection then
						// resets the count to 0.
						if (transferObj.connectionsPendings < this.maxPendingExceeded)
						{
							transferObj.connectionsPendings++;
							transferObj.transferLog = "pending...";
							transferObj.internalLogStatus = 2;
							// A pending close keeps the router slot and the pending counter, and
							// sets state 3 instead of 2.
							CloseConnectionPending(logger);
						}
						else
						{
							logger.WriteLog("Max pending connections (" + this.maxPendingExceeded.ToString() + ") exceeded", true);
							transferObj.transferLog = "transfer interrupted";
							transferObj.internalLogStatus = 2;
							CloseConnection(logger, false);
						}
					}
					else
					{
						logger.WriteFileLog("SetReconnectDelay End", true);
						transferObj.transferLog = "transfer interrupted";
						transferObj.internalLogStatus = 2;
						CloseConnection(logger, false);
					}

					// POST: Write log file ---------------
					// ------------------------------------

					WriteLogAfterConnection(logger);
					logger.Clear();

					// ------------------------------------

					return;
				}

				// A successful admission clears the pending counter, so earlier refusals no longer
				// count toward the limit.
				transferObj.connectionsPendings = 0;
			}


			logger.WriteFileLog("InspectGsmSettings Start", true);
			// *************************
			// (*) 19.- INSPECT GSM SETTINGS
			// *************************
			string gsmImei;
			string gsmImsi;
			string gsmMsisdn;
			wlanBridge.InspectGsmSettings(firmwareVersion, logger, out gsmImei, out gsmImsi, out gsmMsisdn);
			// *************************
			logger.WriteFileLog("InspectGsmSettings End", true);


			transferObj.transferLog = "inspecting database...";
			logger.WriteFileLog("LoadFromDatabase Start", true);
			// *************************
			// (*) 10.- LOAD FROM DATABASE
			// *************************
			DataSet connectionData = wlanBridge.LoadFromDatabase(transferObj, macAddress, gsmImei, gsmImsi, gsmMsisdn, EventList, logger);
			// *************************
			logger.WriteFileLog("LoadFromDatabase End", true);
			// A dataset with no tables, or a first table with no rows, is reported as a database
			// failure. The dataset is released before returning because nothing else disposes it
			// on this path.
			if (connectionData.Tables.Count == 0)
			{
				connectionData.Clear();
				connectionData.Dispose();
				transferObj.transferLog = "database connection failed";
				CloseConnection(logger, false);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}
			if (connectionData.Tables[0].Rows.Count == 0)
			{
				connectionData.Clear();
				connectionData.Dispose();
				transferObj.transferLog = "database connection failed";
				CloseConnection(logger, false);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}
			// Only the first row is used. Every vehicle, router and permission value below comes
			// from it.
			DataRow data0 = connectionData.Tables[0].Rows[0];

			transferObj.vehicleID = quaviVia.Settings.Conversion.ToInteger(data0["vehicle_id"], 0);
			transferObj.vehicleName = quaviVia.Settings.Conversion.ToString(data0["vehicle_name"]);
			transferObj.routerID = quaviVia.Settings.Conversion.ToInteger(data0["router_id"], 0);
			transferObj.routerName = quaviVia.Settings.Conversion.ToString(data0["router_name"]);

			if (transferObj.routerName == string.Empty)
			{
				transferObj.routerName = macAddress;
			}

			// Get shared settings between devices
			bool allowEventsTransfer = quaviVia.Settings.Conversion.ToBool(data0["allow_events_transfer"], true);
			bool isDoorAllowTransfer = quaviVia.Settings.Conversion.ToBool(data0["door_allow_transfer"], false);
			bool isPanicAllowTransfer = quaviVia.Settings.Conversion.ToBool(data0["panic_allow_transfer"], true);
			bool isAlarmAllowTransfer = quaviVia.Settings.Conversion.ToBool(data0["alarm_allow_transfer"], true);
			int doorDeleteEventDays = quaviVia.Settings.Conversion.ToInteger(data0["door_delete_events_days"], C_NUMBER_OF_RETRIES_BAD_FILE);
			int panicDeleteEventDays = quaviVia.Settings.Conversion.ToInteger(data0["panic_delete_events_days"], C_NUMBER_OF_RETRIES_BAD_FILE);
			int alarmDeleteEventDays = quaviVia.Settings.Conversion.ToInteger(data0["alarm_delete_events_days"], C_NUMBER_OF_RETRIES_BAD_FILE);


			transferObj.transferLog = "inspecting events...";
			logger.WriteFileLog("InspectEventList Start", true);
			// *************************
			// (*) 20.- INSPECT DEVICE EVENTS
			// *************************
			cyteTec.WiFi.Event.Sort(EventList); // Sort events from file name
			// RequestsList is only passed to the bridge, here and in DoWifiRequests. This method
			// never adds to it itself.
			wlanBridge.InspectEventList(connectionData, EventList, RequestsList, transferObj, isDoorAllowTransfer, isPanicAllowTransfer, isAlarmAllowTransfer, doorDeleteEventDays, panicDeleteEventDays, alarmDeleteEventDays, C_NUMBER_OF_RETRIES_BAD_FILE, allowEventsTransfer, logger);
			// *************************
			logger.WriteFileLog("InspectEventList End", true);


			transferObj.transferLog = "inspecting uploads...";
			logger.WriteFileLog("InspectUploadListBeta Start", true);
			// *************************
			// (*) 8.- INSPECT UPLOADS BETA
			// *************************
			UploadModeType uploadModeFirmware = wlanBridge.InspectUploadListBeta(UploadListFirmware, transferObj, logger, UploadType.Firmware);
			UploadModeType uploadModeKernel = wlanBridge.InspectUploadListBeta(UploadListKernel, transferObj, logger, UploadType.Kernel);
			UploadModeType uploadModeAosp = wlanBridge.InspectUploadListBeta(UploadListAosp, transferObj, logger, UploadType.Aosp);
			// *************************
			logger.WriteFileLog("InspectUploadListBeta End", true);

			// The standard lookup runs only for the types whose beta list stayed empty. For
			// example, a firmware beta match leaves kernel and AOSP to the standard lookup.
			if (UploadListFirmware.Count == 0 || UploadListKernel.Count == 0 || UploadListAosp.Count == 0)
			{
				logger.WriteFileLog("InspectUploadList Start", true);
				// *************************
				// (*) 9.- INSPECT UPLOADS
				// *************************
				if (UploadListFirmware.Count == 0)
				{
					// Reads from data0, so it must run before connectionData is disposed below.
					wlanBridge.InspectUploadList(data0, UploadListFirmware, transferObj, logger, UploadType.Firmware);
				}

				if (UploadListKernel.Count == 0)
				{
					// Reads data0, so it must run before connectionData is disposed below.
					wlanBridge.InspectUploadList(data0, UploadListKernel, transferObj, logger, UploadType.Kernel);
				}

				if (UploadListAosp.Count == 0)
				{
					wlanBridge.InspectUploadList(data0, UploadListAosp, transferObj, logger, UploadType.Aosp);
				}
				// *************************
				logger.WriteFileLog("InspectUploadList End", true);
			}

			// Release data local
			// *************************
			connectionData.Clear();
			// data0 is a row of this dataset, so the dataset is released only after its last use.
			connectionData.Dispose();
			// *************************


			if (EventList.Count == 0 && UploadListFirmware.Count == 0 && UploadListKernel.Count == 0 && UploadListAosp.Count == 0 && RequestsList.Count == 0)
			{
				// When all five lists are empty there is nothing to transfer, so the session
				// closes normally with detailed logs.
				logger.WriteLog("- No files to transfer.", true);
				transferObj.transferLog = "no files to transfer.";
				CloseConnection(logger, true);

				// POST: Write log file ---------------
				// ------------------------------------

				WriteLogAfterConnection(logger);
				logger.Clear();

				// ------------------------------------

				return;
			}


			logger.WriteFileLog("DoUpload Start", true);
			// *************************
			// (*) 21.- DO UPLOAD
			// *************************
			wlanBridge.DoUpload(UploadListFirmware, uploadModeFirmware, UploadListKernel, uploadModeKernel, UploadListAosp, uploadModeAosp, transferObj, logger);
			// *************************
			logger.WriteFileLog("DoUpload End", true);


			// allowEventsTransfer controls only the request and download steps. Uploads above have
			// already run either way.
			if (allowEventsTransfer) // Allow download
			{
				logger.WriteFileLog("DoWifiRequests Start", true);
				// *************************
				// (*) 24.- INSPECT AND UPLOAD WIFI REQUEST
				// *************************
				wlanBridge.DoWifiRequests(RequestsList, EventList, transferObj, logger);
				// *************************
				logger.WriteFileLog("DoWifiRequests End", true);


				logger.WriteFileLog("DoDownload Start", true);
				// *************************
				// (*) 22.- DO DOWNLOAD
				// *************************
				wlanBridge.DoDownload(EventList, transferObj, wifiCommand, logger);
				// *************************
				logger.WriteFileLog("DoDownload End", true);
			}
			else // Deny download
			{
				// internalLogStatus is set to 1 when download is denied. The router refusal paths
				// set it to 2.
				transferObj.internalLogStatus = 1;
				logger.WriteLog(string.Empty, true);
				logger.WriteLog("Non-Local organization device denied download", true);
				transferObj.transferLog = "Non-Local organization device denied download";
			}

			// This is the normal end of a full session. It closes with detailed client logs.
			CloseConnection(logger, true);

			// POST: Write log file ---------------
			// ------------------------------------

			WriteLogAfterConnection(logger);
			logger.Clear();

			// ------------------------------------
		}

		/// <summary>
		/// Shared close for all non-pending outcomes. It stamps endDate, closes the link, sets
		/// state 2, resets the pending counter, releases the router slot, then writes logs and
		/// issues. Database errors are only written to the log file and never stop the close.
		/// </summary>
		private void CloseConnection(Logger logger, bool writeClientLogDetailed)
		{
			transferObj.endDate = DateTime.Now;

			// Logger
			logger.WriteLog(string.Empty, true);

			// Close connection
			this.wlanBridge.CloseConnection(true, logger);

			// The state and counter are set before WriteLogs, so the written log already reflects
			// the final state.
			transferObj.transferState = 2; // Transferred
			transferObj.connectionsPendings = 0;


			// Delete from list
			logger.WriteFileLog("RemoveConnection Start", true);
			// The router slot is released by serial number. On closes before the serial is read,
			// whatever serialNumber the record holds is used.
			cyteTec.Lib.RoutersConn.RemoveConnection(transferObj.serialNumber);
			logger.WriteFileLog("RemoveConnection End", true);


			logger.WriteFileLog("Execute SQL TT_Connection_Write_All_Logs Start", true);
			// Update connections logs table with transfer status
			string errorReport;
			this.wlanBridge.WriteLogs(writeClientLogDetailed, transferObj, logger, out errorReport);
			if (errorReport != string.Empty)
			{
				logger.WriteFileLog("Execute SQL TT_Connection_Write_All_Logs End - NOT OK", true);
				logger.WriteFileLog("Error: " + errorReport, false);
			}
			else
			{
				logger.WriteFileLog("Execute SQL TT_Connection_Write_All_Logs End - OK", true);
			}


			logger.WriteFileLog("Execute SQL TT_Connection_Transfer_Issues Start", true);
			// Write transfer issues on our database
			this.wlanBridge.WriteIssues(transferObj, EventList, maxPendingExceeded, out errorReport);
			if (errorReport != string.Empty)
			{
				logger.WriteFileLog("Execute SQL TT_Connection_Transfer_Issues End - NOT OK", true);
				logger.WriteFileLog("Error: " + errorReport, false);
			}
			else
			{
				logger.WriteFileLog("Execute SQL TT_Connection_Transfer_Issues End - OK", true);
			}
		}

		/// <summary>
		/// The pending close differs from CloseConnection: the bridge close gets false, the state
		/// becomes 3, the router slot and pending counter are kept, logs are written without
		/// detail, and no issues are written.
		/// </summary>
		private void CloseConnectionPending(Logger logger)
		{
			transferObj.endDate = DateTime.Now;

			// Close connection
			this.wlanBridge.CloseConnection(false, logger);

			transferObj.transferState = 3; // Pending


			logger.WriteFileLog("Execute SQL TT_Connection_Write_All_Logs Start", true);
			// Update connections logs table with transfer status
			string errorReport;
			this.wlanBridge.WriteLogs(false, transferObj, logger, out errorReport);
			if (errorReport != string.Empty)
			{
				logger.WriteFileLog("Execute SQL TT_Connection_Write_All_Logs End - NOT OK", true);
				logger.WriteFileLog("Error: " + errorReport, false);
			}
			else
			{
				logger.WriteFileLog("Execute SQL TT_Connection_Write_All_Logs End - OK", true);
			}
		}

		/// <summary>
		/// Both size fields receive the same running byte count.
		/// </summary>
		private void TransferProgress(long totalBytesTransferred, long totalFileSize)
		{
			transferObj.currentFileSizeTransferred = totalBytesTransferred;
			transferObj.currentFileSizeTransferring = totalBytesTransferred;
		}

		/// <summary>
		/// Keeps current, maximum, minimum and running-total rate statistics on the shared record.
		/// For rates 40, 25 and 60 this gives min 25, max 60, total 125 and count 3.
		/// </summary>
		private void RateProgress(float kbRate)
		{
			transferObj.currentRateTransfer = kbRate;

			transferObj.maxRateTransfer = Math.Max(kbRate, transferObj.maxRateTransfer);

			// A minimum of 0 is treated as unset, so the next rate replaces it. A real rate of 0
			// is therefore overwritten by the following rate.
			if (transferObj.minRateTransfer != 0)
				transferObj.minRateTransfer = Math.Min(kbRate, transferObj.minRateTransfer);
			else
				transferObj.minRateTransfer = kbRate;
			try
			{
				transferObj.totalRateTransfer += kbRate;
				transferObj.totalRateTransferNumber++;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Writes nothing when file logging is off. A failure while building the block is
		/// swallowed, and an empty block is not written, so logging problems never stop the
		/// session.
		/// </summary>
		private void WriteLogBeforeAfterConnection(Logger logger, bool useLogBefore)
		{
			if (!applyLogFile) return;
			string logBlock = string.Empty;

			try
			{
				if (useLogBefore)
					logBlock = GetLogBeforeConnection();
				else
					logBlock = GetLogAfterConnection();
			}
			catch
			{
			}

			if (logBlock != string.Empty)
			{
				logger.WriteFileLog(logBlock, false);
			}
		}

		private void WriteLogBeforeConnection(Logger logger)
		{
			WriteLogBeforeAfterConnection(logger, true);
		}

		private void WriteLogAfterConnection(Logger logger)
		{
			WriteLogBeforeAfterConnection(logger, false);
		}

		/// <summary>
		/// Opens a session block with a blank line, a separator, a registry snapshot and the
		/// process CPU usage. A result of -1 is turned into an exception so the error text is
		/// written as "Error: ..." after the CPU label.
		/// </summary>
		private static string GetLogBeforeConnection()
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendLine();
			sb.AppendLine("----------------------------------------------------------------------------------------------------------------------");
			sb.AppendLine(DateTime.Now.ToString() + " - Check existing connections");
			cyteTec.Lib.WiFiConn.GetWiFiConnectionsLog(sb);
			sb.Append(DateTime.Now.ToString() + " - WiFi Service CPU Usage: ");
			int cpuUsage;
			string cpuErrors;
			try
			{
				cpuUsage = quaviVia.Win32.CpuUsage.GetCpuUsage(System.Diagnostics.Process.GetCurrentProcess().ProcessName, out cpuErrors);
				if (cpuUsage == -1) throw new Exception(cpuErrors);
				sb.Append(cpuUsage.ToString());
			}
			catch (Exception ex)
			{
				sb.Append("Error: " + ex.Message);
			}
			sb.AppendLine();

			return sb.ToString();
		}

		/// <summary>
		/// Closes the block opened by GetLogBeforeConnection. It writes CPU usage again, then a
		/// separator and a blank line, so each session reads as one block in the shared per-IP
		/// file.
		/// </summary>
		private static string GetLogAfterConnection()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(DateTime.Now.ToString() + " - WiFi Service CPU Usage: ");
			int cpuUsage;
			string cpuErrors;
			try
			{
				cpuUsage = quaviVia.Win32.CpuUsage.GetCpuUsage(System.Diagnostics.Process.GetCurrentProcess().ProcessName, out cpuErrors);
				if (cpuUsage == -1) throw new Exception(cpuErrors);
				sb.Append(cpuUsage.ToString());
			}
			catch (Exception ex)
			{
				sb.Append("Error: " + ex.Message);
			}
			sb.AppendLine();
			sb.AppendLine("----------------------------------------------------------------------------------------------------------------------");
			sb.AppendLine();

			return sb.ToString();
		}
		// VARIABLES
		//###################

		private System.ComponentModel.BackgroundWorker backgroundWorker;
		/// <summary>
		/// All device I/O and database writes for this session go through this bridge, which wraps
		/// the accepted socket.
		/// </summary>
		private WlanBridge wlanBridge;

		// LIsts
		private List<Event> EventList;
		/// <summary>
		/// Each upload type has its own list so the beta and standard lookups can be filled and
		/// checked separately.
		/// </summary>
		private List<Upload> UploadListFirmware;
		private List<Upload> UploadListKernel;
		private List<Upload> UploadListAosp;
		private List<WifiRequests> RequestsList;
		
		/// <summary>
		/// After the registry lookup this is the shared registry entry, not a private copy. The
		/// progress handlers, other sessions on the same IP and the registry log snapshot all see
		/// its fields.
		/// </summary>
		quaviVia.Wifi.TransferMembers transferObj;

		/// <summary>
		/// Per-router connection limit passed to RoutersConn.AllowConnection.
		/// </summary>
		int maxConnectionsPerRouter;
		/// <summary>
		/// Delay passed to SetReconnectDelay when the router refuses the connection.
		/// </summary>
		int reconnectDelaySeconds;
		/// <summary>
		/// Number of pending rounds allowed before a refused session is interrupted. Also passed to
		/// WriteIssues.
		/// </summary>
		int maxPendingExceeded;

		/// <summary>
		/// This field is not read-only: InspectConnection clears it when the log folder cannot be
		/// created.
		/// </summary>
		bool applyLogFile;
	}

	enum WifiCommandType
	{
		None = 0,
		EraseSdCard = 1,
		FormatSdCard = 2,
		ScanDisk = 3
	}

	/// <summary>
	/// InspectConnection uses only Firmware, Kernel and Aosp from this enum.
	/// </summary>
	enum UploadType
	{
		Settings = 0,
		Ip = 1,
		Firmware = 2,
		Kernel = 3,
		Aosp = 4
	}

	/// <summary>
	/// Returned by InspectUploadListBeta for each upload type and handed to DoUpload alongside the
	/// matching list.
	/// </summary>
	enum UploadModeType
	{
		Standard = 0,
		Beta = 1,
		BetaAll = 2
	}
}
