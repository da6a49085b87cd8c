/*
 * Drives one WLAN session with a camera device through a WlanFileInterface built on the given
 * socket, and writes every step to the caller's Logger. The Inspect methods read device
 * properties, log them and copy some of them into a TransferMembers object. LoadFromDatabase and
 * InspectEventList then match the SD card listing against database rows and mark each Event for
 * transfer, skip or delete. DoUpload, DoWifiRequests and DoDownload act on those lists, and
 * WriteLogs and WriteIssues send the collected counters to the database. Only InspectEventList
 * fills GpsValidationList and BadFilesList, and the download reads them, so InspectEventList must
 * run before DoDownload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Xml;
using quaviVia.Wifi;
using quaviVia.Gps;
using quaviVia.Settings;
using cyteTec.Lib;

namespace cyteTec.WiFi
{
    /// <summary>
    /// Holds one connection for its whole life. The constructor marks it active and CloseConnection
    /// closes it once; no member of this class reopens the wrapped interface afterwards.
    /// </summary>
    class WlanBridge
    {
        /// <summary>
        /// Raised with a byte count and a total each time the wrapped interface reports progress.
        /// TransferProgress passes both values to subscribers unchanged.
        /// </summary>
        public delegate void TransferProgressHandler(long totalBytesTransferred, long totalFileSize);
        public event TransferProgressHandler OnTransferProgress;

        /// <summary>
        /// Raised with the rate value the wrapped interface reports through its Rate event.
        /// RateProgress forwards it.
        /// </summary>
        public delegate void RateProgressHandler(float kbRate);
        public event RateProgressHandler OnRateProgress;

        /// <summary>
        /// Every device command in this class goes through this object. Its LastError and WlanError
        /// are read right after each failed call to build the log and error lines.
        /// </summary>
        private WlanFileInterface wlanObj;
        /// <summary>
        /// True from construction until CloseConnection runs. It makes CloseConnection do its work
        /// only once, however many times it is called.
        /// </summary>
        private bool connectionActive;
        /// <summary>
        /// Coordinate rows taken from table 1 of the connection data set, added in InspectEventList
        /// and passed to DecryptSaveGps for every GPS file downloaded in TransferFiles.
        /// </summary>
        private List<GpsTrackerValidation> GpsValidationList;
        /// <summary>
        /// Files the database reports as bad from earlier transfers, each flagged for deletion once
        /// its read count reached the retry limit. InspectEventList's totals, DeleteBadFileIfExists
        /// and TransferFiles all read it.
        /// </summary>
        private List<BadFiles> BadFilesList;
        /// <summary>
        /// When true, device log files are saved under the DevicesLogs folder with a timestamped
        /// name and kept after import. When false they are downloaded to the temp folder and
        /// DecryptDeviceLog is asked to delete them after import.
        /// </summary>
        private bool keepDeviceLog;

        public WlanBridge(Socket socket, bool keepDeviceLog)
        {
            // Both handlers are attached before any transfer, so any progress or rate the
            // interface reports later reaches OnTransferProgress and OnRateProgress.
            this.wlanObj = new WlanFileInterface(socket);
            this.wlanObj.Progress += new ProgressIndicator(TransferProgress);
            this.wlanObj.Rate += new RateIndicator(RateProgress);
            this.connectionActive = true;
            this.GpsValidationList = new List<GpsTrackerValidation>();
            this.BadFilesList = new List<BadFiles>();
            this.keepDeviceLog = keepDeviceLog;
        }

        #region Getters

        /// <summary>
        /// Returns the device type
        /// </summary>
        /// <param name="deviceType">device type</param>
        /// <param name="logger">log object</param>
        /// <returns>returns true if the operation succeded false otherwise</returns>
        public bool InspectDeviceType(out int deviceType, Logger logger)
        {
            // The label is written without a line break, so the value is appended to the same log
            // line. On failure the empty WriteLog with true ends that line first, and the error
            // then goes on its own line. Most Inspect methods below use the same pattern.
            logger.WriteLog("- Inspecting device type: ", false);
            if (!this.wlanObj.GetDeviceType(out deviceType))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                return false;
            }

            // Any type other than Plus or VirtualDevice, Eye and unknown values included, is
            // logged with this default label. The numeric deviceType is returned unchanged in
            // every case.
            string deviceTypeStr = "X1";
            if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Plus)
            {
                deviceTypeStr = "X2";
            }
            else if (deviceType == (int)GenericDevicesTypes.DeviceTypes.VirtualDevice)
            {
                deviceTypeStr = "X3";
            }

            logger.WriteLog(deviceTypeStr, true);
            return true;
        }

        /// <summary>
        /// Returns the firmware version of a wifi.cfg device (from firmware 0 to 0.9)
        /// </summary>
        /// <param name="localCfgFolder">local temporary confiquration folder</param>
        /// <param name="firmwareVersion">firmware version</param>
        /// <param name="logger">log object</param>
        /// <returns></returns>
        public bool InspectFirmwareOld(string localCfgFolder, out decimal firmwareVersion, Logger logger)
        {
            logger.WriteLog("- Inspecting device firmware: ", false);
            // Set before any device call, so every early return leaves the out value at zero. The
            // directory change that follows leaves the device's current directory at /Version/.
            // GetFirmwareVersion depends on this, because it fetches version.cfg by its bare name.
            firmwareVersion = 0;

            // change directory to Version folder
            if (!this.wlanObj.ChangeDirectory("/Version/"))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                return false;
            }

            // get the files list
            List<WlanFileDef> listItems;
            // The true argument is the lower-case conversion flag, the same one InspectSdCard
            // passes as convertFilenameToLowerCase. The match below lowers the names again anyway.
            if (!this.wlanObj.FindFiles(out listItems, true))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                return false;
            }

            // look for version.cfg file
            bool VersionFound = false;
            foreach (WlanFileDef item in listItems)
            {
                // Matches any name that contains version.cfg, ignoring case, but rejects names
                // that contain version.cfg~, so a backup copy is never read. Only the first match
                // is used, because of the break below.
                if (item.name.ToLower().Contains("version.cfg") &&
                   !item.name.ToLower().Contains("version.cfg~"))
                {
                    // localCfgFolder is joined to a GUID by plain concatenation to name the
                    // temporary download, so it is expected to end with a path separator.
                    firmwareVersion = GetFirmwareVersion(localCfgFolder, out string error);
                    // GetFirmwareVersion returns 0 for every failure, so a version.cfg that holds
                    // 0 itself is also treated as a failure here, and error carries whatever
                    // reason was set.
                    if (firmwareVersion == 0)
                    {
                        logger.WriteLog("", true);
                        logger.WriteLog("Error: " + error, true);
                        return false;
                    }
                    VersionFound = true;
                    break;    
                }
            }

            // Reached when no name in the listing qualifies. The out value is still 0.
            if (!VersionFound)
            {
                logger.WriteLog("", true);
                logger.WriteLog("Unable to find version.cfg file", true);
                return false;
            }

            // N1 rounds to one decimal, so a version of 2.16 is logged as 2.2 (in a culture with a
            // point separator), while the full 2.16 is returned.
            logger.WriteLog(firmwareVersion.ToString("N1"), true);
            return true;
        }

        /// <summary>
        /// Returns the firmware version read from the device
        /// </summary>
        /// <param name="firmwareVersion">firmware version</param>
        /// <param name="logger">log object</param>
        /// <returns>returns true if the operation succeded false otherwise</returns>
        public bool InspectFirmwareNew(out decimal firmwareVersion, Logger logger)
        {
            // Reads the version with one interface command instead of downloading version.cfg as
            // InspectFirmwareOld does. The value is not checked for zero here, so a zero read
            // without error counts as success.
            logger.WriteLog("- Inspecting device firmware: ", false);

            // get firmware version
            if (!this.wlanObj.GetFirmwareVersion(out firmwareVersion))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                return false;
            }

            logger.WriteLog(firmwareVersion.ToString("N1"), true);
            return true;
        }

        /// <summary>
        /// Returns the kernel version
        /// </summary>
        /// <param name="firmwareVersion">firmware version</param>
        /// <param name="kernelVersion">kernel version</param>
        /// <param name="logger">log object</param>
        /// <returns>returns true if the operation succeded false otherwise</returns>
        public bool InspectKernel(decimal firmwareVersion, out decimal kernelVersion, 
            Logger logger)
        {
            // Firmware below 23.0 has no kernel query. The method then returns true with
            // kernelVersion 0 and writes nothing to the log, so 0 together with true means the
            // kernel was not asked for, not that the query failed.
            kernelVersion = 0;

            if (firmwareVersion >= 23.0M)
            {
                logger.WriteLog("- Inspecting kernel: ", false);
                // A failed kernel read ends the open log line and returns false with kernelVersion
                // left as the interface set it.
                if (!this.wlanObj.GetKernelVersion(out kernelVersion))
                {
                    logger.WriteLog("", true);
                    logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                    return false;
                }

                logger.WriteLog(kernelVersion.ToString("N1"), true);
                return true;
            }
            return true;
        }

        /// <summary>
        /// Returns the aosp version
        /// </summary>
        /// <param name="firmwareVersion">firmware version</param>
        /// <param name="aospVersion">aosp version</param>
        /// <param name="logger">log object</param>
        /// <returns>returns true if the operation succeded false otherwise</returns>
        public bool InspectAosp(decimal firmwareVersion, out decimal aospVersion,
            Logger logger)
        {
            // Same gate at 40.0. With firmwareVersion 39.9 the method returns true, logs nothing
            // and leaves aospVersion at 0; at 40.0 or above a failed query returns false.
            aospVersion = 0;

            if (firmwareVersion >= 40.0M)
            {
                logger.WriteLog("- Inspecting aosp: ", false);
                if (!this.wlanObj.GetAospVersion(out aospVersion))
                {
                    logger.WriteLog("", true);
                    logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                    return false;
                }

                logger.WriteLog(aospVersion.ToString("N1"), true);
                return true;
            }
            return true;
        }

        /// <summary>
        /// Returns the device serial number
        /// </summary>
        /// <param name="firmwareVersion">firmware version</param>
        /// <param name="serialNumber">serial number</param>
        /// <returns>returns true if the operation succeded false otherwise</returns>
        public bool InspectSerialNumber(decimal firmwareVersion, out string serialNumber,
            Logger logger)
        {
            // The label is logged for every firmware, unlike the other version-gated getters,
            // which log nothing when the firmware is too old.
            serialNumber = string.Empty;
            logger.WriteLog("- Getting serial number: ", false);

            // Below 1.0 the error text is logged but true is still returned, with an empty serial
            // number. Success here therefore does not guarantee that a serial was read.
            if (firmwareVersion >= 1.0M)
            {
                if (!this.wlanObj.GetSerialNumber(out serialNumber))
                {
                    logger.WriteLog("", true);
                    logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                    return false;
                }
                else
                {
                    logger.WriteLog(serialNumber, true);
                    return true;
                }
            }
            else
            {
                logger.WriteLog("Error: firmware version too old", true);
                return true;
            }
        }

        /// <summary>
        /// Inspect the device in the database to check if exists.
        /// </summary>
        /// <param name="serialNumber">serial number</param>
        /// <param name="deviceID">device id</param>
        /// <param name="wifiCommandID">wifi command id</param>
        /// <param name="wifiCommandType">wifi command type</param>
        /// <param name="logger">log object</param>
        /// <returns>returns true if the operation succeded false otherwise</returns>
        public bool InspectDeviceDatabase(string serialNumber, out int deviceID, out object wifiCommandID, out object wifiCommandType, Logger logger)
        {
            // The parameter list is positional. The serial number is the only value passed to
            // LoadConnectionDataInitial, which fills deviceID, wifiCommandID and wifiCommandType.
            List<object> paramsList = new List<object>();
            paramsList.Add(serialNumber);

            logger.WriteLog("- Execute SQL TT_Connection_GetInfo_Initial (" + DateTime.Now.ToString() + ")", true);

            bool noError = DbTransfer.LoadConnectionDataInitial(paramsList.ToArray(), out deviceID, out wifiCommandID,
                out wifiCommandType, out string errorMessage);
            // The out values come from LoadConnectionDataInitial even when it reports an error, so
            // callers go by the return value before using them.
            if (!noError)
            {
                logger.WriteLog("- TT_Connection_GetInfo_Initial error (" + DateTime.Now.ToString() + "): " + errorMessage, true);
                return false;
            }

            logger.WriteLog("- TT_Connection_GetInfo_Initial OK (" + DateTime.Now.ToString() + ")", true);
            return true;
        }

        /// <summary>
        ///  Get G-Force value
        /// </summary>
        /// <param name="firmwareVersion">firmware version</param>
        /// ///<param name="logger">log object</param>
        /// <returns>returns true if the operation succeded false otherwise</returns>
        public bool InspectGforceValue(decimal firmwareVersion,
            Logger logger)
        {
            // Gated on firmware 1.0; older firmware returns true with no log line. The value read
            // is only logged with two decimals and is not returned to the caller.
            if (firmwareVersion >= 1.0M)
            {
                // get G-Force value
                logger.WriteLog("- Getting G-Force value: ", false);
                decimal gForce;
                if (!this.wlanObj.GetGforceValue(out gForce))
                {
                    logger.WriteLog("", true);
                    logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                    return false;
                }
                else
                {
                    logger.WriteLog(gForce.ToString("N2"), true);
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Get G-Froce thresholds
        /// </summary>
        /// <param name="logger">logger object</param>
        /// <returns>Return true if the operation succeded, otherwise false.</returns>
        public bool InspectGforceThresholds(Logger logger)
        {
            // Has no firmware check. The label line is ended at once because four value lines
            // follow. The thresholds appear only in the log, windows as integers and forces with
            // three decimals; nothing is returned.
            logger.WriteLog("- Getting G-Force thresholds: ", true);

            //Get G-Force thresholds
            int windowX;
            int windowY;
            decimal gforceX;
            decimal gforceY;
            if (!this.wlanObj.GetGforceThresholds(out windowX, out windowY, out gforceX, out gforceY))
            {
                logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                return false;
            }
            logger.WriteLog("---- Window X: " + windowX.ToString(), true);
            logger.WriteLog("---- Window Y: " + windowY.ToString(), true);
            logger.WriteLog("---- G-Force X: " + gforceX.ToString("N3"), true);
            logger.WriteLog("---- G-Force Y: " + gforceY.ToString("N3"), true);
            return true;
        }

        /// <summary>
        /// Get axes config
        /// </summary>
        /// <param name="firmwareVersion">firmware version</param>
        /// <param name="logger">logger object</param>
        /// <returns>Return true if the operation succeded, otherwise false.</returns>
        public bool InspectAxesValues(decimal firmwareVersion,
            Logger logger)
        {
            // Axis flags exist from firmware 1.08. Older firmware returns true without logging.
            if (firmwareVersion >= 1.08M)
            {
                // get axes values
                logger.WriteLog("- Getting Axes values: ", false);
                bool frontalAxis;
                bool lateralAxis;
                bool verticalAxis;
                if (!this.wlanObj.GetAxesValues(out frontalAxis, out lateralAxis, out verticalAxis))
                {
                    logger.WriteLog("", true);
                    logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                    return false;
                }
                else
                {
                    // Builds one line from the three flags, for example Frontal: enabled -
                    // Lateral: disabled - Vertical: enabled when only the lateral axis is off.
                    string axesMessage = "Frontal: ";
                    axesMessage += frontalAxis ? "enabled" : "disabled";
                    axesMessage += " - Lateral: ";
                    axesMessage += lateralAxis ? "enabled" : "disabled";
                    axesMessage += " - Vertical: ";
                    axesMessage += verticalAxis ? "enabled" : "disabled";

                    logger.WriteLog(axesMessage, true);
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Get GSM settings
        /// </summary>
        /// <param name="firmwareVersion">firmware version</param>
        /// <param name="logger">logger object</param>
        /// <param name="imei">IMEI</param>
        /// <param name="imsi">IMSI</param>
        /// <param name="msisdn">MSISDN</param>
        public void InspectGsmSettings(decimal firmwareVersion, Logger logger,
            out string imei, out string imsi, out string msisdn)
        {
            // The out values start empty, so the early return for old firmware and every failed
            // read still yield empty strings. Failure is not returned and shows only in the log.
            imei = string.Empty;
            imsi = string.Empty;
            msisdn = string.Empty;

            // GSM values are read from firmware 21.6. For 21.5 the method returns at once with all
            // three values empty and no log line.
            if (firmwareVersion < 21.6M)
            {
                return;
            }

            logger.WriteLog("- Getting GSM settings: ", true);

            // get IMEI
            logger.WriteLog("---- IMEI: ", false);
            string error;
            // The three reads are independent: a failure is logged and the next value is still
            // read, so one missing setting does not stop the others. An empty value read without
            // error is logged as N/A.
            if (!UploadSettings.GetValue(this.wlanObj, UploadSettings.Keys.Imei, out imei, out error))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + error, true);
            }
            else
            {
                if (imei != string.Empty)
                {
                    logger.WriteLog(imei, true);
                }
                else
                {
                    logger.WriteLog("N/A", true);
                }
            }

            // get IMSI
            logger.WriteLog("---- IMSI: ", false);
            // IMSI is read even when the IMEI read failed.
            if (!UploadSettings.GetValue(this.wlanObj, UploadSettings.Keys.Imsi, out imsi, out error))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + error, true);
            }
            else
            {
                if (imsi != string.Empty)
                {
                    logger.WriteLog(imsi, true);
                }
                else
                {
                    logger.WriteLog("N/A", true);
                }
            }

            // get MSISDN
            logger.WriteLog("---- MSISDN: ", false);
            // MSISDN follows the same pattern as the two reads above.
            if (!UploadSettings.GetValue(this.wlanObj, UploadSettings.Keys.Msisdn, out msisdn, out error))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + error, true);
            }
            else
            {
                if (msisdn != string.Empty)
                {
                    logger.WriteLog(msisdn, true);
                }
                else
                {
                    logger.WriteLog("N/A", true);
                }
            }
        }

        /// <summary>
        /// Return the MAC address of connected wifi.
        /// </summary>
        /// <param name="firmwareVersion">firmware version</param>
        /// <param name="logger">log object</param>
        /// <returns>returns the MAC address, empty if not available</returns>
        public string GetMacAddress(decimal firmwareVersion,
            Logger logger)
        {
            // Stays empty for firmware below 0.95, when the read fails, or when the value held
            // only null characters. Callers get an empty string in each of these cases rather than
            // an error.
            string macAddress = string.Empty;
            if (firmwareVersion >= 0.95M)
            {
                logger.WriteLog("", true);
                logger.WriteLog("- Getting router MAC: ", false);
                if (this.wlanObj.GetApMac(out macAddress))
                {
                    try
                    {
                        // Strips the null characters that pad the value read from the socket. If
                        // the string were null, Replace would throw, and the catch turns that into
                        // an empty string.
                        macAddress = macAddress.Replace("\0", "");
                    }
                    catch
                    {
                        macAddress = string.Empty;
                    }

                    if (macAddress != string.Empty)
                    {
                        logger.WriteLog(macAddress, true);
                    }
                    else
                    {
                        // A successful call that yielded nothing but null characters is logged
                        // this way instead of as an error.
                        logger.WriteLog("bad value returned from socket", true);
                    }
                }
                else
                {
                    logger.WriteLog("", true);
                    logger.WriteLog("Error: " + wlanObj.LastError, true);
                    macAddress = string.Empty;
                }
            }
            return macAddress;
        }

        /// <summary>
        /// Set the delay for the next connection
        /// </summary>
        /// <param name="reconnectRetryCount">number of reconnections</param>
        /// <param name="reconnectDelaySeconds">number of delay seconds</param>
        /// <param name="logger">log object</param>
        /// <returns>return true if the operation succeded, false otherwise</returns>
        public bool SetReconnectDelay(int reconnectRetryCount, int reconnectDelaySeconds,
            Logger logger)
        {
            // The log text gives the reason for the delay. The method only forwards the retry
            // count and the delay in seconds to the device and returns the interface's result
            // unchanged.
            logger.WriteLog("- Too many connections per router. Set reconnect delay (" + reconnectDelaySeconds.ToString() + " sec): ", false);
            bool noError = this.wlanObj.SetReconnectDelay(reconnectRetryCount, reconnectDelaySeconds);
            if (noError)
            {
                logger.WriteLog("OK", true);
            }
            else
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + wlanObj.LastError, true);
            }
            return noError;
        }

        /// <summary>
        /// Returns network status
        /// </summary>
        /// <param name="firmwareVersion">firmware version</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">log object</param>
        /// <returns>returns true if the operation succeded false otherwise</returns>
        public bool InspectNetworkStatus(decimal firmwareVersion, TransferMembers transferObj,
            Logger logger)
        {
            // Network status exists from firmware 2.11. Older firmware returns true and leaves the
            // network fields of transferObj untouched.
            if (firmwareVersion >= 2.11M)
            {
                logger.WriteLog("- Getting network status: ", false);
                // Each value comes back on its own and may be empty or null. Each such value is
                // logged as N/A rather than failing the call.
                if (!this.wlanObj.GetNetworkStatus(out string valueSsid,
                    out string valueFlags, out int? valueFrequency,
                    out int? valueSignalQuality, out int? valueSignalLevel,
                    out int? valueNoise, out string valueMac, out int? valueTotalNetworks))
                {
                    logger.WriteLog("", true);
                    logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                    return false;
                }

                logger.WriteLog("OK", true);

                // handle ssid
                if (valueSsid != string.Empty)
                {
                    logger.WriteLog("---- SSID: " + valueSsid, true);
                }
                else
                {
                    logger.WriteLog("---- SSID: N/A", true);
                }
                
                // handle flags
                if (valueFlags != string.Empty)
                {
                    logger.WriteLog("---- Flags: " + valueFlags, true);
                }
                else
                {
                    logger.WriteLog("---- Flags: N/A", true);
                }

                // handle frequency
                if (valueFrequency != null)
                {
                    // Frequency is logged in MHz, signal quality as a percentage and level and
                    // noise in dB, as the device reports them; no conversion is done here.
                    logger.WriteLog("---- Frequency: " + valueFrequency.Value.ToString() + "MHz", true);
                }
                else
                {
                    logger.WriteLog("---- Frequency: N/A", true);
                }

                // handle signal quality
                if (valueSignalQuality != null)
                {
                    logger.WriteLog("---- Signal quality: " + valueSignalQuality.Value.ToString() + "%", true);
                }
                else
                {
                    logger.WriteLog("---- Signal quality: N/A", true);
                }

                // handle signal level
                if (valueSignalLevel != null)
                {
                    logger.WriteLog("---- Signal level: " + valueSignalLevel.Value.ToString() + "dB", true);
                }
                else
                {
                    logger.WriteLog("---- Signal level: N/A", true);
                }

                // handle noise
                if (valueNoise != null)
                {
                    logger.WriteLog("---- Noise: " + valueNoise.Value.ToString() + "dB", true);
                }
                else
                {
                    logger.WriteLog("---- Noise: N/A", true);
                }

                // handle mac address
                if (valueMac != string.Empty)
                {
                    logger.WriteLog("---- Mac: " + valueMac, true);
                }
                else
                {
                    logger.WriteLog("---- Mac: N/A", true);
                }

                // handle total networks
                if (valueTotalNetworks != null)
                {
                    logger.WriteLog("---- Networks: " + valueTotalNetworks.Value.ToString(), true);
                }
                else
                {
                    logger.WriteLog("---- Networks: N/A", true);
                }

                // write values back to transferObj
                transferObj.networkStatusSignalQuality = valueSignalQuality;
                // Copied after logging, so transferObj holds exactly what was logged. The MAC
                // reported here is only logged and not stored. Null values reach WriteLogs, which
                // sends them as DBNull.
                transferObj.networkStatusSignalLevel = valueSignalLevel;
                transferObj.networkStatusNoise = valueNoise;
                transferObj.networkStatusFrequency = valueFrequency;
                transferObj.networkStatusTotalNetworks = valueTotalNetworks;
                transferObj.networkStatusSsid = valueSsid;
                transferObj.networkstatusFlags = valueFlags;

                return true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns SD card status
        /// </summary>
        /// <param name="firmwareVersion">firmware version</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">log object</param>
        /// <returns>returns true if the operation succeded false otherwise</returns>
        public bool InspectSdCardStatus(decimal firmwareVersion, TransferMembers transferObj,
            Logger logger)
        {
            // SD card status exists from firmware 2.49. It takes two calls, status and vendor. If
            // either fails the method returns false before anything is written to transferObj.
            if (firmwareVersion >= 2.49M)
            {
                logger.WriteLog("- Getting SD Card status: ", false);
                // The status call returns four nullable values: a storage code, a scan-disk
                // status, the card size and the card usage.
                if (!this.wlanObj.GetSdCardStatus(out int? valueStorage, out int? valueScanDiskStatus,
                    out long? valueCardSize, out long? valueCardUsage))
                {
                    logger.WriteLog("", true);
                    logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                    return false;
                }

                if (!this.wlanObj.GetSdCardVendor(out string valueVendor))
                {
                    logger.WriteLog("", true);
                    logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                    return false;
                }

                // show log for storage
                if (valueStorage != null)
                {
                    // Storage code 0 logs OK, 1 read-only and 2 unable to mount. Any other number
                    // is logged with its value, so new codes stay visible in the log.
                    if (valueStorage.Value == 0)
                    {
                        logger.WriteLog("OK", true);
                    }
                    else if (valueStorage.Value == 1)
                    {
                        logger.WriteLog("!!!! READONLY !!!!", true);
                    }
                    else if (valueStorage.Value == 2)
                    {
                        logger.WriteLog("!!!! UNABLE TO MOUNT !!!!", true);
                    }
                    else
                    {
                        logger.WriteLog("!!!! UNKNOWN (" + valueStorage.Value.ToString() + ") !!!!", true);
                    }
                }
                else
                {
                    logger.WriteLog("N/A", true);
                }

                // show log for scan disk
                if (valueScanDiskStatus != null)
                {
                    // The scan-disk status is logged as its raw number, with no mapping.
                    logger.WriteLog("---- Scan Disk status: " + valueScanDiskStatus.ToString(), true);
                }
                else
                {
                    logger.WriteLog("---- Scan Disk status: N/A", true);
                }

                // show log for card size
                if (valueCardSize != null)
                {
                    // The byte count goes through Conversion.ToSizeMB and is formatted with the
                    // invariant culture, so the decimal separator in the log is always a point.
                    logger.WriteLog("---- Card Size: " + Conversion.ToSizeMB(valueCardSize.Value).ToString("N2", CultureInfo.InvariantCulture) + " MB", true);
                }
                else
                {
                    logger.WriteLog("---- Card Size: N/A", true);
                }

                // show log for card usage
                if (valueCardUsage != null)
                {
                    logger.WriteLog("---- Card Usage: " + Conversion.ToSizeMB(valueCardUsage.Value).ToString("N2", CultureInfo.InvariantCulture) + " MB", true);
                }
                else
                {
                    logger.WriteLog("---- Card Usage: N/A", true);
                }

                // show log for cycles
                if (valueCardSize != null && valueCardUsage != null && valueCardSize.Value != 0)
                {
                    // Ratio of card usage to card size, computed only when both are known and the
                    // size is not zero, so no division by zero happens. For example, a usage of
                    // 3000 with a size of 1500 gives 2.00.
                    double cycles = (double)valueCardUsage.Value / (double)valueCardSize.Value;
                    logger.WriteLog("---- Cycles: " + cycles.ToString("N2", 
                            CultureInfo.InvariantCulture), true);
                }

                // show log for vendor id
                if (valueVendor != string.Empty)
                {
                    logger.WriteLog("---- Vendor ID: " + valueVendor, true);
                }
                else
                {
                    logger.WriteLog("---- Vendor ID: N/A" + valueVendor, true);
                }

                // write value back to transferObj
                transferObj.sdCardStatus = valueStorage;
                // The storage code goes into sdCardStatus and the card size into sdCardStorage.
                // WriteLogs reads these same fields and sends unset ones as DBNull.
                transferObj.sdCardScanDiskStatus = valueScanDiskStatus;
                transferObj.sdCardStorage = valueCardSize;
                transferObj.sdCardUsage = valueCardUsage;
                transferObj.sdCardVendor = valueVendor;

                return true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Inspect all files in SD card.
        /// </summary>
        /// <param name="transferObj">transfer object</param>
        /// <param name="EventList">events list</param>
        /// <param name="logger">logger object</param>
        /// <returns>Return true if the operation succeded, otherwise false.</returns>
        public bool InspectSdCard(TransferMembers transferObj, List<Event> EventList, 
            Logger logger)
        {
            // Lists the device's SD card folder and rebuilds EventList from it. EventList is
            // emptied first, so a second call replaces the listing, but totalBytesBeforeTransfer
            // is added to and not reset. That byte total is the baseline that WriteLogs and
            // WriteInternalLogReport reduce by deleted and skipped bytes.
            logger.WriteLog("- Inspecting SD Card (" + DateTime.Now.ToString() + "): ", false);

            // clear the events list
            EventList.Clear();

            // change to the sd card folder
            if (!this.wlanObj.ChangeDirectory(UploadUtil.GetSdCardPath(transferObj.deviceType)))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                return false;
            }

            // sd card events
            bool convertFilenameToLowerCase = true;
            // Firmware 1.05 and later keep file names in their original case. Older firmware
            // listings are converted to lower case.
            if (transferObj.firmwareVersion >= 1.05M)
            {
                convertFilenameToLowerCase = false;
            }

            // find all files in sd card
            List<WlanFileDef> listItems;
            // Devices other than Eye get a timeout of 30000 for the listing. Eye passes null
            // instead, and also asks for no padding.
            int? timeOut = null;
            if (transferObj.deviceType != (int)GenericDevicesTypes.DeviceTypes.Eye)
            {
                timeOut = 30000;
            }
            bool noPadding = transferObj.deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye;
            if (!this.wlanObj.FindFiles(out listItems, convertFilenameToLowerCase, 
                    timeOut, noPadding))
            {
                logger.WriteLog("", true);
                logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                return false;
            }
            else
            {
                // FindFiles can succeed while still setting LastError. That text is then logged
                // after OK, so a warning from a successful listing stays visible.
                if (this.wlanObj.LastError == string.Empty)
                {
                    logger.WriteLog("OK (" + DateTime.Now.ToString() + ")", true);
                }
                else
                {
                    logger.WriteLog("OK (" + DateTime.Now.ToString() + ") with error: ", false);
                    logger.WriteLog(this.wlanObj.LastError, true);
                }
            }

            // parse the events list
            logger.WriteLog("- Get all files from SD Card (" + DateTime.Now.ToString() + ")", true);
            // Each listed file becomes an Event, numbered in the log from 1. After the loop,
            // InspectTotalEventsPerInterval scans the new list for events of the same type less
            // than 100 seconds apart and adds them to transferObj's per-type counters.
            int counter = 0;
            foreach (WlanFileDef item in listItems)
            {
                Event myEvent = new Event(item.name, item.len, transferObj.serialNumber);
                EventList.Add(myEvent);
                // Each file's size is added on top of any earlier total; it is the card size
                // before transfer.
                transferObj.totalBytesBeforeTransfer += myEvent.FileSize;
                logger.WriteLog((++counter).ToString() + ". " + myEvent.EventLog, true);
            }

            // inspect events per interval
            InspectTotalEventsPerInterval(EventList, transferObj, 100);

            logger.WriteLog("- Get all files from SD Card OK (" + DateTime.Now.ToString() + ")", true);

            return true;
        }

        #endregion

        #region WiFi Commands

        /// <summary>
        /// Run wifi command
        /// </summary>
        /// <param name="transferObj">transfer object</param>
        /// <param name="wiFiCommandObj">wi-fi command object</param>
        /// <param name="logger">Logger object</param>
        /// <returns>Return true if the wifi command exists, otherwise false.</returns>
        public bool RunWifiCommand(TransferMembers transferObj, WiFiCommand wiFiCommandObj, Logger logger)
        {
            // check for a command to run on the device
            if (wiFiCommandObj.CommandType != WifiCommandType.FormatSdCard && 
                wiFiCommandObj.CommandType != WifiCommandType.ScanDisk)
            {
                // Only FormatSdCard and ScanDisk run here. Any other type, EraseSdCard included,
                // returns false with no log and no database update; DoDownload handles
                // EraseSdCard.
                return false;
            }

            // check for a supported formatSdCard firmware version
            bool supportedVersion = true;
            if (wiFiCommandObj.CommandType == WifiCommandType.FormatSdCard)
            {
                logger.WriteLog("---- Formatting SD Card ----", true);
                // SD formatting needs firmware 1.07 and scan disk needs 23.0. For example, a 21.6
                // device can format but is refused a scan.
                supportedVersion = transferObj.firmwareVersion >= 1.07M;
            }
            else
            {
                logger.WriteLog("---- Running Scan Disk ----", true);
                supportedVersion = transferObj.firmwareVersion >= 23.0M;
            }

            if (!supportedVersion)
            {
                logger.WriteLog("- Incompatible firmare version !", true);
                // An unsupported command is saved with false. A command that fails on the device,
                // below, is not saved at all.
                wiFiCommandObj.SaveWiFiCommand(false, logger);
                logger.WriteLog("", true);
                return false;
            }

            bool succeded = true;
            // FormatSdCard and RunScanDisk report success through their return value; the failure
            // text comes from LastError.
            if (wiFiCommandObj.CommandType == WifiCommandType.FormatSdCard)
            {
                // try format sd cards
                succeded = this.wlanObj.FormatSdCard();
            }
            else
            {
                // try to run scan disk
                succeded = this.wlanObj.RunScanDisk();
            }
            
            // A device failure returns false without calling SaveWiFiCommand, and the log line
            // says the command will run again at the next connection.
            if (!succeded)
            {
                logger.WriteLog("- Error: " + this.wlanObj.LastError, true);
                logger.WriteLog("- The command will be executed at the next connection", true);
                logger.WriteLog("", true);
                return false;
            }

            // After a successful command the connection is closed without disconnecting the
            // camera, so a true result means this bridge cannot be used for further device calls.
            // Later CloseConnection calls do nothing.
            this.CloseConnection(false, logger);

            // File counters are cleared before the session status is set to succeeded and the
            // command is saved as done.
            transferObj.ResetFieldsFiles();
            transferObj.transferLog = "transfer succeded";
            transferObj.internalLogStatus = (int)Logger.InternalLogStatus.Ok;
            wiFiCommandObj.SaveWiFiCommand(true, logger);

            logger.WriteLog("- Operation succeeded", true);
            logger.WriteLog("", true);
            return true;
        }

        /// <summary>
        /// Erase all files in SD Card
        /// </summary>
        /// <param name="EventList"></param>
        /// <param name="transferObj"></param>
        /// <param name="wiFiCommandObj"></param>
        /// <param name="logger"></param>
        private void EraseSdCard(List<Event> EventList, TransferMembers transferObj,
            WiFiCommand wiFiCommandObj, Logger logger)
        {
            // Deletes every file in EventList whatever its TransferAction, and goes on after a
            // failure. One failed delete marks the whole run interrupted, and the command is then
            // saved as failed. File counters are cleared before any delete.
            bool noError = true;

            transferObj.ResetFieldsFiles();

            logger.WriteLog("---- Erasing SD Card ----", true);

            // delete remote files
            if (EventList.Count > 0)
            {
                // An empty list skips the loop and leaves noError true, so erasing an empty card
                // counts as success.
                int counter = 0;
                string currentError;
                foreach (Event item in EventList)
                {
                    // The line is left open and finished with OK or NOT OK after the delete
                    // returns.
                    logger.WriteLog((++counter).ToString() + ". Deleting " + item.EventLog + " (" + DateTime.Now.ToString() + ")", false);
                    if (this.DeleteRemoteFile(item.FileName,
                        UploadUtil.GetSdCardPath(transferObj.deviceType), out currentError))
                    {
                        logger.WriteLog(" ---- OK (" + DateTime.Now.ToString() + ")", true);
                    }
                    else
                    {
                        logger.WriteLog(" ---- NOT OK (" + DateTime.Now.ToString() + ")", true);
                        logger.WriteLog("Error: " + currentError, true);
                        noError = false;
                    }
                }
            }

            if (noError)
            {
                transferObj.transferLog = "transfer succeded";
                transferObj.internalLogStatus = (int)Logger.InternalLogStatus.Ok;
            }
            else
            {
                transferObj.transferLog = "transfer interrupted";
                transferObj.internalLogStatus = (int)Logger.InternalLogStatus.Interrupted;
            }

            // The command is saved with the overall result, so one failed file saves the whole
            // command as failed.
            wiFiCommandObj.SaveWiFiCommand(noError, logger);
        }

        /// <summary>
        /// Delete a bad file if exits from a previous transfer.
        /// </summary>
        /// <param name="EventList">events list</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">logger object</param>
        private void DeleteBadFileIfExists(List<Event> EventList, TransferMembers transferObj, 
            Logger logger)
        {
            // Runs before the delete, skip and transfer steps. Files flagged for deletion are then
            // removed from EventList first, and the later steps never see them.
            if (BadFilesList.Count == 0)
            {
                return;
            }

            foreach (BadFiles item in BadFilesList)
            {
                // The lookup is by exact, case-sensitive name, so a bad file name stored with a
                // different case than the listing counts as not found.
                List<Event> SelectedEvent = GetEventList(EventList, item.FileName);
                // A bad file that is no longer on the card is written to the database with size 0
                // and code 0x02, the same code used below after a successful deletion. The loop
                // then moves to the next bad file.
                if (SelectedEvent.Count == 0)
                {
                    logger.WriteLog("- Unable to find the bad file " + item.FileName + " on SD Card", true);
                    logger.WriteLog("- Execute SQL TT_BadFileSdCard_Write (" + DateTime.Now.ToString() + ")", true);
                    DbTransfer.WriteInvalidFile(transferObj.deviceID, item.FileName, 0L, 0x02,
                        out string errorMessageSql);
                    if (errorMessageSql != string.Empty)
                    {
                        logger.WriteLog("- TT_BadFileSdCard_Write error (" + DateTime.Now.ToString() + "): " + errorMessageSql, true);
                    }
                    else
                    {
                        logger.WriteLog("- TT_BadFileSdCard_Write OK (" + DateTime.Now.ToString() + ")", true);
                    }
                    continue;
                }

                Event transferEvent = SelectedEvent[0];
                logger.WriteLog("- Found bad " + transferEvent.EventLog + " from a previous transfer", true);

                // NeedToDelete was set in InspectEventList when the read count reached
                // numberOfRetriesBadFiles. Otherwise the file stays in EventList and goes through
                // the normal transfer.
                if (item.NeedToDelete)
                {
                    logger.WriteLog("The application will try to delete the file", false);
                    // The delete uses the SD card path for the device type, the same directory the
                    // listing came from.
                    if (this.DeleteRemoteFile(transferEvent.FileName,
                        UploadUtil.GetSdCardPath(transferObj.deviceType), out string error))
                    {
                        logger.WriteLog(" ---- OK", true);
                        transferObj.totalBytesDeleted += transferEvent.FileSize;
                        logger.WriteLog("- Execute SQL TT_BadFileSdCard_Write (" + DateTime.Now.ToString() + ")",
                            true);
                        // After a successful delete the file is recorded with its real size,
                        // unlike the not-found case above, which records 0.
                        DbTransfer.WriteInvalidFile(transferObj.deviceID, transferEvent.FileName, transferEvent.FileSize, 0x02,
                            out string errorMessageSql);
                        if (errorMessageSql != string.Empty)
                        {
                            logger.WriteLog("- TT_BadFileSdCard_Write error (" + DateTime.Now.ToString() + "): " + errorMessageSql, true);
                        }
                        else
                        {
                            logger.WriteLog("- TT_BadFileSdCard_Write OK (" + DateTime.Now.ToString() + ")", true);
                        }
                        // The event leaves EventList whether or not the delete worked, so neither
                        // DeleteRemoteFiles nor TransferFiles touches it later in this session.
                        // Its size comes off totalSize.
                        EventList.Remove(transferEvent);
                        transferObj.totalSize -= transferEvent.FileSize;

                        // totalSize is kept from going below zero. For example, 100 bytes left and
                        // a 250-byte file give 0, not -150.
                        if (transferObj.totalSize < 0)
                        {
                            transferObj.totalSize = 0;
                        }
                        continue;
                    }
                    else
                    {
                        // A failed delete is only logged, with no database write, and the event is
                        // still dropped from this session.
                        logger.WriteLog(" ---- NOT OK", true);
                        logger.WriteLog("Error: " + error, true);
                        EventList.Remove(transferEvent);
                        transferObj.totalSize -= transferEvent.FileSize;

                        if (transferObj.totalSize < 0)
                        {
                            transferObj.totalSize = 0;
                        }
                        continue;
                    }
                }
                else
                {
                    // A bad file still under the retry limit is left for TransferFiles. If it
                    // downloads, that method records it as fixed.
                    logger.WriteLog("The application will try to transfer the file", true);
                }
            }
        }

        /// <summary>
        /// Delete remote files from device
        /// </summary>
        /// <param name="EventList">events list</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">logger object</param>
        private void DeleteRemoteFiles(List<Event> EventList, TransferMembers transferObj,
            Logger logger)
        {
            // Acts only on events that InspectEventList marked Delete: either the database counts
            // them as already transferred, or a door, panic or alarm event is past its age limit.
            // GetEventList returns a copy, and nothing is removed from EventList here.
            List<Event> EventListDelete = GetEventList(EventList, Event.TransferActionType.Delete);
            if (EventListDelete.Count > 0)
            {
                // Database lines are collected and written as one block after the loop, so the
                // per-file delete lines, each ended by its own OK or NOT OK, are not broken up.
                string sqlResult = string.Empty;
                logger.WriteLog("- Deleting remote files", true);
                int counter = 0;
                foreach (Event item in EventListDelete)
                {
                    // The line is left open until the delete result is appended.
                    logger.WriteLog((++counter).ToString() + ". Deleting " + item.EventLog + " (" + DateTime.Now.ToString() + ")", false);
                    if (this.DeleteRemoteFile(item.FileName,
                        UploadUtil.GetSdCardPath(transferObj.deviceType), out string currentError))
                    {
                        // Deleted bytes feed the after-transfer size in WriteLogs, and the door,
                        // panic and alarm counters feed the matching Deleted columns there.
                        transferObj.totalBytesDeleted += item.FileSize;
                        if (item.FileType == Event.EventFileType.Door)
                        {
                            transferObj.totalDoorEventsDeleted++;
                        }
                        else if (item.FileType == Event.EventFileType.Panic)
                        {
                            transferObj.totalPanicEventsDeleted++;
                        }
                        else if (item.FileType == Event.EventFileType.Alarm)
                        {
                            transferObj.totalAlarmEventsDeleted++;
                        }

                        logger.WriteLog(" ---- OK (" + DateTime.Now.ToString() + ")", true);
                    }
                    else
                    {
                        logger.WriteLog(" ---- NOT OK (" + DateTime.Now.ToString() + ")", true);
                        logger.WriteLog("Error: " + currentError, true);
                    }
                    // Files of type Other are recorded as invalid whether or not the delete
                    // worked. DRIVEEYE.LOG in any letter case is the exception, because the name
                    // is compared after ToUpper.
                    if (item.FileType == Event.EventFileType.Other && item.FileName.ToUpper() != "DRIVEEYE.LOG")
                    {
                        sqlResult += "- Execute SQL TT_BadFileSdCard_Write (" + DateTime.Now.ToString() + ")" + Environment.NewLine;
                        DbTransfer.WriteInvalidFile(transferObj.deviceID, item.FileName, item.FileSize, 0x02,
                            out string sqlError);
                        if (sqlError != string.Empty)
                        {
                            sqlResult += "- TT_BadFileSdCard_Write error (" + DateTime.Now.ToString() + "): " + sqlError + Environment.NewLine;
                        }
                        else
                        {
                            sqlResult += "- TT_BadFileSdCard_Write OK (" + DateTime.Now.ToString() + ")" + Environment.NewLine;
                        }
                    }
                }
                if (sqlResult != string.Empty)
                {
                    logger.WriteLog(sqlResult, false);
                }
            }
        }

        /// <summary>
        /// Delete a remote file from device
        /// </summary>
        /// <param name="fileName">file name to delete</param>
        /// <param name="folder">folder name</param>
        /// <param name="error">returns the error (if existes)</param>
        /// <returns>returns true if the operation succeded false otherwise</returns>
        private bool DeleteRemoteFile(string fileName, string folder, out string error)
        {
            // folder is joined to fileName with no separator, so it is expected to end with one.
            // The single file is removed through the interface's DeleteDirectory call, and error
            // stays empty on success.
            error = "";
            bool result = this.wlanObj.DeleteDirectory(folder + fileName);
            if (!result)
            {
                error = this.wlanObj.LastError;
            }
            return result;
        }

        /// <summary>
        /// Skip remote files from device transfer
        /// </summary>
        /// <param name="EventList">events list</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">logger object</param>
        private void SkipRemoteFiles(List<Event> EventList, TransferMembers transferObj, 
            Logger logger)
        {
            // Nothing is done on the device: skipped files stay on the card. Only their bytes and
            // counts are added, and WriteLogs subtracts those bytes from the card size after
            // transfer.
            List<Event> EventListDelete = GetEventList(EventList, Event.TransferActionType.Skip);
            if (EventListDelete.Count > 0)
            {
                logger.WriteLog("- Skipping remote files", true);
                int counter = 0;
                foreach (Event item in EventListDelete)
                {
                    logger.WriteLog((++counter).ToString() + ". Skipping " + item.EventLog, true);
                    // totalSkippedEvents counts every skipped event, while the three per-type
                    // counters cover only door, panic and alarm events.
                    transferObj.totalBytesSkipped += item.FileSize;
                    transferObj.totalSkippedEvents++;
                    if (item.FileType == Event.EventFileType.Door)
                    {
                        transferObj.totalDoorEventsSkipped++;
                    }
                    else if (item.FileType == Event.EventFileType.Panic)
                    {
                        transferObj.totalPanicEventsSkipped++;
                    }
                    else if (item.FileType == Event.EventFileType.Alarm)
                    {
                        transferObj.totalAlarmEventsSkipped++;
                    }
                }
            }
        }

        /// <summary>
        /// Transfer remote files
        /// </summary>
        /// <param name="EventList">events list</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">logger object</param>
        private void TransferFiles(List<Event> EventList, TransferMembers transferObj, 
            Logger logger)
        {
            // File names are converted to lower case during download from firmware 21 onward. This
            // threshold differs from the 1.05 one that InspectSdCard uses for the listing.
            bool convertFilenameToLowerCase = transferObj.firmwareVersion >= 21M;

            logger.WriteLog("- Start transfer", true);

            // get the list of events to download
            List<Event> EventListTransfer = GetEventList(EventList, Event.TransferActionType.Transfer);

            // check for existing events
            if (EventListTransfer.Count > 0)
            {
                // create events folder
                string gpsFolder = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + transferObj.serialNumber;
                // Main event files are saved under EventsFolder plus serial number. The folder is
                // created once before the loop, and any exception from the creation is discarded.
                if (!Directory.Exists(gpsFolder))
                {
                    try
                    {
                        Directory.CreateDirectory(gpsFolder);
                    }
                    catch { }
                }

                // transfer the events
                bool noError = true;
                // noError turns false only on a socket or connection error. From then on every
                // remaining event is counted as interrupted and no device call is made. Other
                // per-file failures leave noError true, and the loop goes on.
                int counter = 0;
                foreach (Event transferEvent in EventListTransfer)
                {
                    // Once the connection has failed, the loop only counts. Non-event files such
                    // as GPS or logs are counted as interrupted here too.
                    if (noError == false)
                    {
                        transferObj.totalInterruptedEvents++;
                        continue;
                    }

                    // The line is left open until OK or NOT OK is appended after the download.
                    logger.WriteLog((++counter).ToString() + ". Downloading " + transferEvent.EventLog + " (" + DateTime.Now.ToString() + ")", false);
                    // transferLog shows which kind of file is in progress. Every type not listed
                    // here, such as Shock or Door, shows transferring event.
                    if (transferEvent.FileType == Event.EventFileType.ContinuousRecording ||
                        transferEvent.FileType == Event.EventFileType.Gps ||
                        transferEvent.FileType == Event.EventFileType.Ignition ||
                        transferEvent.FileType == Event.EventFileType.CustomFile ||
                        transferEvent.FileType == Event.EventFileType.DeviceLog ||
                        transferEvent.FileType == Event.EventFileType.BrivedorLog)
                    {
                        if (transferEvent.FileType == Event.EventFileType.ContinuousRecording)
                        {
                            transferObj.transferLog = "transferring video...";
                        }
                        else if (transferEvent.FileType == Event.EventFileType.Gps)
                        {
                            transferObj.transferLog = "transferring gps...";
                        }
                        else if (transferEvent.FileType == Event.EventFileType.Ignition)
                        {
                            transferObj.transferLog = "transferring ignition...";
                        }
                        else if (transferEvent.FileType == Event.EventFileType.CustomFile)
                        {
                            transferObj.transferLog = "transferring custom file...";
                        }
                        else if (transferEvent.FileType == Event.EventFileType.DeviceLog)
                        {
                            transferObj.transferLog = "transferring log file...";
                        }
                        else if (transferEvent.FileType == Event.EventFileType.BrivedorLog)
                        {
                            transferObj.transferLog = "transferring brivedor log...";
                        }
                    }
                    else
                    {
                        transferObj.transferLog = "transferring event...";
                    }

                    // fill the properties
                    transferObj.currentFile++;
                    // currentFile and currentFileSize are set before GetFile starts.
                    // currentFileSizeTransferring is reset to 0 after a successful download.
                    transferObj.currentFileSize = transferEvent.FileSize;

                    // start transfer for current event
                    string outputFileName;
                    bool decryptGpsFile;
                    bool actualGpsOn;
                    // Main event files keep their device name in the events folder and are
                    // downloaded with decryption and the GPS flag on. DecryptSaveEvent reads them
                    // from that folder afterwards.
                    if (transferEvent.FileType != Event.EventFileType.Gps &&
                        transferEvent.FileType != Event.EventFileType.Ignition &&
                        transferEvent.FileType != Event.EventFileType.CustomFile &&
                        transferEvent.FileType != Event.EventFileType.DeviceLog &&
                        transferEvent.FileType != Event.EventFileType.BrivedorLog)
                    {
                        // A name with folder parts, or . or .., gives a null path. The file is
                        // then reported below as an invalid name, and no local path is built from
                        // it.
                        outputFileName = IsPlainFileName(transferEvent.FileName) ?
                            gpsFolder + Path.DirectorySeparatorChar + transferEvent.FileName : null;
                        decryptGpsFile = true;
                        actualGpsOn = true;
                    }
                    else
                    {
                        actualGpsOn = false;
                        // Brivedor logs are always kept, and device logs only when keepDeviceLog
                        // is set. Both are saved under a timestamped .txt name rather than the
                        // device file name.
                        if (transferEvent.FileType == Event.EventFileType.BrivedorLog
                            || (transferEvent.FileType == Event.EventFileType.DeviceLog && this.keepDeviceLog))
                        {
                            // Brivedor logs go under the BetaUploadFolder's per-serial Log
                            // subfolder, and kept device logs go under DevicesLogs per serial.
                            // Both folder strings end with a separator, so the time-based name is
                            // appended directly.
                            string tempLogsFolder;
                            if (transferEvent.FileType == Event.EventFileType.BrivedorLog)
                            {
                                tempLogsFolder = PathSettingsExt.GetSettings(PathSettings.BetaUploadFolder) + transferObj.serialNumber + Path.DirectorySeparatorChar + "Log" + Path.DirectorySeparatorChar;
                            }
                            else
                            {
                                tempLogsFolder = PathSettingsExt.GetSettings(PathSettings.DevicesLogs) + transferObj.serialNumber + Path.DirectorySeparatorChar;
                            }
                            
                            
                            // Any exception from creating the log folder is discarded.
                            if (!Directory.Exists(tempLogsFolder))
                            {
                                try
                                {
                                    Directory.CreateDirectory(tempLogsFolder);
                                }
                                catch { }
                            }
                            // The name uses the current local time, and each field below 10 gets a
                            // leading zero. For example, month 3, day 7, hour 9, minute 5 and
                            // second 0 give _03_07_09-05-00.txt after the year.
                            outputFileName = tempLogsFolder;
                            outputFileName += DateTime.Now.Year.ToString() + "_";
                            if (DateTime.Now.Month <= 9)
                            {
                                outputFileName += "0";
                            }
                            outputFileName += DateTime.Now.Month.ToString() + "_";
                            if (DateTime.Now.Day <= 9)
                            {
                                outputFileName += "0";
                            }
                            outputFileName += DateTime.Now.Day.ToString() + "_";
                            if (DateTime.Now.Hour <= 9)
                            {
                                outputFileName += "0";
                            }
                            outputFileName += DateTime.Now.Hour.ToString() + "-";
                            if (DateTime.Now.Minute <= 9)
                            {
                                outputFileName += "0";
                            }
                            outputFileName += DateTime.Now.Minute.ToString() + "-";
                            if (DateTime.Now.Second <= 9)
                            {
                                outputFileName += "0";
                            }
                            outputFileName += DateTime.Now.Second.ToString() + ".txt";
                            
                            // Log files are downloaded without decryption and with the GPS flag
                            // off.
                            decryptGpsFile = false;
                        }
                        else if (transferEvent.FileType == Event.EventFileType.CustomFile)
                        {
                            // Custom files keep their device name under CustomFilesFolder per
                            // serial, and are downloaded without decryption.
                            string customFilesFolder = PathSettingsExt.GetSettings(PathSettings.CustomFilesFolder) + transferObj.serialNumber;
                            if (!Directory.Exists(customFilesFolder))
                            {
                                try
                                {
                                    Directory.CreateDirectory(customFilesFolder);
                                }
                                catch { }
                            }
                            outputFileName = IsPlainFileName(transferEvent.FileName) ?
                                customFilesFolder + Path.DirectorySeparatorChar + transferEvent.FileName : null;
                            decryptGpsFile = false;
                        }
                        else
                        {
                            // GPS files, ignition files and device logs that are not kept go to
                            // TempFiles under their device name. TempFiles is joined with no
                            // separator, and DecryptSaveGps and DecryptSaveIgnition below read
                            // from that same folder.
                            outputFileName = IsPlainFileName(transferEvent.FileName) ?
                                PathSettingsExt.GetSettings(PathSettings.TempFiles) + transferEvent.FileName : null;
                            decryptGpsFile = false;
                        }
                    }
                    // A rejected name counts as interrupted only for main event types. It sets the
                    // session status to Interrupted, and the loop moves to the next file without a
                    // device call.
                    if (outputFileName == null)
                    {
                        if (transferEvent.FileType != Event.EventFileType.Gps &&
                            transferEvent.FileType != Event.EventFileType.Ignition &&
                            transferEvent.FileType != Event.EventFileType.CustomFile &&
                            transferEvent.FileType != Event.EventFileType.DeviceLog &&
                            transferEvent.FileType != Event.EventFileType.BrivedorLog)
                        {
                            transferObj.totalInterruptedEvents++;
                        }
                        logger.WriteLog(" ---- NOT OK (" + DateTime.Now.ToString() + ")", true);
                        logger.WriteLog("Invalid file name: " + transferEvent.FileName, true);
                        transferObj.internalLogStatus = (int)Logger.InternalLogStatus.Interrupted;
                        continue;
                    }
                    // Downloads the remote name from the device's current directory, which
                    // DoDownload set to the SD card path. The third argument is true here, while
                    // GetFirmwareVersion passes false for all four flags.
                    if (this.wlanObj.GetFile(transferEvent.FileName, outputFileName,
                        true, decryptGpsFile, convertFilenameToLowerCase, actualGpsOn))
                    {
                        logger.WriteLog(" ---- OK (" + DateTime.Now.ToString() + ")", true);

                        // check if the file it was a bad file
                        if (BadFilesList.Count != 0)
                        {
                            // A bad file that downloads this time is recorded with code 0x01, next
                            // to the log line saying the device fixed it. The lookup is by exact
                            // name.
                            if (BadFilesList.Count(badFile => badFile.FileName == transferEvent.FileName) != 0)
                            {
                                logger.WriteLog("The file has been fixed by the device", true);
                                logger.WriteLog("- Execute SQL TT_BadFileSdCard_Write (" + DateTime.Now.ToString() + ")", true);
                                DbTransfer.WriteInvalidFile(transferObj.deviceID, transferEvent.FileName, transferEvent.FileSize, 0x01,
                                    out string errorMessageSql);
                                if (errorMessageSql != string.Empty)
                                {
                                    logger.WriteLog("- TT_BadFileSdCard_Write error (" + DateTime.Now.ToString() + "): " + errorMessageSql, true);
                                }
                                else
                                {
                                    logger.WriteLog("- TT_BadFileSdCard_Write OK (" + DateTime.Now.ToString() + ")", true);
                                }
                            }
                        }

                        // Only successful downloads add to totalSizeTransferred, which WriteLogs
                        // sends as the last of its transfer statistics.
                        transferObj.totalSizeTransferred += transferEvent.FileSize;
                        transferObj.currentFileSizeTransferring = 0;

                        // delete remote file
                        if (transferObj.firmwareVersion >= 0.9M)
                        {
                            // From firmware 0.9 the file is deleted from the card after download,
                            // and a failed delete is only logged. Below 0.9 no delete is sent, but
                            // the bytes still count as deleted.
                            logger.WriteLog("Deleting remote file: " + transferEvent.FileName + " (" +
                                DateTime.Now.ToString() + ")", false);
                            if (this.DeleteRemoteFile(transferEvent.FileName,
                                UploadUtil.GetSdCardPath(transferObj.deviceType), out string errorDelete))
                            {
                                logger.WriteLog(" ---- OK (" + DateTime.Now.ToString() + ")", true);
                                transferObj.totalBytesDeleted += transferEvent.FileSize;
                            }
                            else
                            {
                                logger.WriteLog(" ---- NOT OK (" + DateTime.Now.ToString() + ")", true);
                                logger.WriteLog("Error: " + errorDelete, true);
                            }
                        }
                        else
                        {
                            transferObj.totalBytesDeleted += transferEvent.FileSize;
                        }

                        // inspect the event encrypted file
                        if (transferEvent.FileType != Event.EventFileType.Gps &&
                            transferEvent.FileType != Event.EventFileType.Ignition &&
                            transferEvent.FileType != Event.EventFileType.CustomFile &&
                            transferEvent.FileType != Event.EventFileType.DeviceLog &&
                            transferEvent.FileType != Event.EventFileType.BrivedorLog)
                        {
                            // Main events are decrypted and saved from the events folder.
                            // saveEventDatabaseResult chooses between a per-type downloaded
                            // counter and totalBadEvents. gpsEvent false adds to
                            // totalEventsWithoutGps, which WriteIssues turns into a percentage.
                            if (transferEvent.FileType == Event.EventFileType.ContinuousRecording)
                            {
                                transferObj.transferLog = "inspecting video...";
                            }
                            else
                            {
                                transferObj.transferLog = "inspecting event...";
                            }

                            // DecryptSaveEvent gets the interface, the events folder with a
                            // trailing separator, and the device and vehicle ids from transferObj.
                            transferEvent.DecryptSaveEvent(this.wlanObj, transferObj, gpsFolder + Path.DirectorySeparatorChar,
                                transferObj.deviceID, transferObj.vehicleID, out bool saveEventDatabaseResult, out bool gpsEvent,
                                logger);
                            if (saveEventDatabaseResult)
                            {
                                // A saved event counts both as a succeeded file and as a
                                // transferred event. The chain below then adds one to the per-type
                                // downloaded counter, and a type without a counter adds nothing
                                // more.
                                transferObj.totalFilesSucceeded++;
                                transferObj.totalEventsTransferred++;
                                if (!gpsEvent)
                                {
                                    transferObj.totalEventsWithoutGps++;
                                }

                                // update file counter for gsensor
                                if (transferEvent.FileType == Event.EventFileType.Shock)
                                {
                                    transferObj.totalShockEventsDowloaded++;
                                }

                                else if (transferEvent.FileType == Event.EventFileType.Door)
                                {
                                    transferObj.totalDoorEventsDowloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.Panic)
                                {
                                    transferObj.totalPanicEventsDowloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.Alarm)
                                {
                                    transferObj.totalAlarmEventsDowloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.Speed)
                                {
                                    transferObj.totalSpeedEventsDowloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.SuperSpeed)
                                {
                                    transferObj.totalSuperSpeedEventsDowloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.Periodic)
                                {
                                    transferObj.totalPeriodicEventsDowloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.WirePanic)
                                {
                                    transferObj.totalWirePanicEventsDowloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.ContinuousRecording)
                                {
                                    transferObj.totalContinuousEventsDownloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.Telematics)
                                {
                                    transferObj.totalTelematicsEventsDownloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.Sdw)
                                {
                                    transferObj.totalSdwEventsDownloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.FaceUnrecognized)
                                {
                                    transferObj.totalFaceUnrecognizedEventsDownloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.FaceRecognized)
                                {
                                    transferObj.totalFaceRecognizedEventsDownloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.Distractions)
                                {
                                    transferObj.totalDistractionsEventsDownloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.CoveredCamera)
                                {
                                    transferObj.totalCoveredCameraEventsDownloaded++;
                                }
                                else if (transferEvent.FileType == Event.EventFileType.Seatbelt)
                                {
                                    transferObj.totalSeatbeltEventsDownloaded++;
                                }
                            }
                            else
                            {
                                // A file that downloaded but could not be saved counts as bad. It
                                // was still deleted from the card above.
                                transferObj.totalBadEvents++;
                            }
                        }

                        // inspect gps file
                        else if (transferEvent.FileType == Event.EventFileType.Gps)
                        {
                            // GPS decoding reads the temp copy and writes to GpsFolder per serial,
                            // using GpsValidationList from InspectEventList. The four ref fields
                            // carry the start and end dates and the good and bad coordinate counts
                            // into WriteLogs, WriteIssues and WriteInternalLogReport.
                            transferObj.transferLog = "inspecting gps...";
                            string inputPath = PathSettingsExt.GetSettings(PathSettings.TempFiles);
                            string outputPath = PathSettingsExt.GetSettings(PathSettings.GpsFolder) +
                                transferObj.serialNumber + Path.DirectorySeparatorChar;

                            transferEvent.DecryptSaveGps(GpsValidationList, inputPath, outputPath,
                                transferObj.deviceID, transferObj.vehicleID,
                                ref transferObj.gpsStartDate, ref transferObj.gpsEndDate,
                                ref transferObj.gpsTotalGoodCoordintates, ref transferObj.gpsTotalBadCoordintates,
                                logger);
                            // No result from DecryptSaveGps is checked, so the file counts as
                            // succeeded once downloaded. The same holds for ignition, custom and
                            // log files below.
                            transferObj.totalFilesSucceeded++;
                        }

                        // inspect ignition file
                        else if (transferEvent.FileType == Event.EventFileType.Ignition)
                        {
                            transferObj.transferLog = "inspecting ignition...";
                            string inputPath = PathSettingsExt.GetSettings(PathSettings.TempFiles);
                            // Ignition decoding also reads from TempFiles, where the file was
                            // saved above.
                            transferEvent.DecryptSaveIgnition(
                                inputPath,
                                transferObj.deviceID, transferObj.vehicleID);
                            transferObj.totalFilesSucceeded++;
                        }

                        // inspect custom file
                        else if (transferEvent.FileType == Event.EventFileType.CustomFile)
                        {
                            transferObj.transferLog = "inspecting custom file...";
                            // The custom file is processed from the path built above; only the
                            // device and vehicle ids are passed.
                            transferEvent.DecryptSaveCustomFile(transferObj.deviceID, transferObj.vehicleID, logger);
                            transferObj.totalFilesSucceeded++;
                        }

                        // inspect device log file
                        else if (transferEvent.FileType == Event.EventFileType.DeviceLog)
                        {
                            // A kept log is parsed from its timestamped copy. Otherwise the
                            // TempFiles folder is passed instead of a file path, and
                            // DecryptDeviceLog is asked to delete the file after import.
                            transferObj.transferLog = "inspecting device log...";
                            string myOutputFileName;
                            if (this.keepDeviceLog)
                            {
                                myOutputFileName = outputFileName;
                            }
                            else
                            {
                                // delete the txt file after import
                                myOutputFileName = PathSettingsExt.GetSettings(PathSettings.TempFiles);
                            }
                            bool deleteFileAfterImport = !this.keepDeviceLog;
                            transferEvent.DecryptDeviceLog(myOutputFileName, logger, deleteFileAfterImport);

                            transferObj.totalFilesSucceeded++;
                        }

                        // inspect brivedor log file
                        else if (transferEvent.FileType == Event.EventFileType.BrivedorLog)
                        {
                            // Brivedor logs are only stored; nothing is parsed from them.
                            transferObj.transferLog = "inspecting log file...";
                            transferObj.totalFilesSucceeded++;
                        }
                    }
                    else
                    {
                        // Download failures count as interrupted for main event types only.
                        if (transferEvent.FileType != Event.EventFileType.Gps &&
                            transferEvent.FileType != Event.EventFileType.Ignition &&
                            transferEvent.FileType != Event.EventFileType.CustomFile &&
                            transferEvent.FileType != Event.EventFileType.DeviceLog &&
                            transferEvent.FileType != Event.EventFileType.BrivedorLog)
                        {
                            transferObj.totalInterruptedEvents++;
                        }
                        logger.WriteLog(" ---- NOT OK (" + DateTime.Now.ToString() + ")", true);
                        logger.WriteLog(this.wlanObj.LastError, true);
                        // A socket or connection error closes the connection and, through noError,
                        // stops all further downloads. Any other error marks the session
                        // interrupted, and the loop tries the next file.
                        if (this.wlanObj.WlanError == WlanErrors.WlanSocketError ||
                            this.wlanObj.WlanError == WlanErrors.WlanConnectionError)
                        {
                            this.CloseConnection(false, logger);
                            logger.WriteLog("--- Transfer interrupted HERE ---", true);
                            // Only a socket error records the file as bad, with code 0x03, and it
                            // leaves internalLogStatus as it was. A connection error sets
                            // Interrupted instead. Either way, noError being false makes the end
                            // of the method report the run as interrupted.
                            if (this.wlanObj.WlanError == WlanErrors.WlanSocketError)
                            {
                                logger.WriteLog("- Execute SQL TT_BadFileSdCard_Write (" + DateTime.Now.ToString() + ")", true);
                                DbTransfer.WriteInvalidFile(transferObj.deviceID, transferEvent.FileName, 
                                    transferEvent.FileSize, 0x03, out string errorMessageSql);
                                if (errorMessageSql != string.Empty)
                                {
                                    logger.WriteLog("- TT_BadFileSdCard_Write error (" + DateTime.Now.ToString() + "): " + errorMessageSql, 
                                        true);
                                }
                                else
                                {
                                    logger.WriteLog("- TT_BadFileSdCard_Write OK (" + DateTime.Now.ToString() + ")", true);
                                }
                            }
                            else
                            {
                                transferObj.internalLogStatus = (int)Logger.InternalLogStatus.Interrupted;
                            }
                            noError = false;
                        }
                        else
                        {
                            transferObj.internalLogStatus = (int)Logger.InternalLogStatus.Interrupted;
                        }
                    }
                }

                // fill the properties
                if (noError)
                {
                    // The run is reported as succeeded only when no socket or connection failure
                    // happened and no per-file failure set internalLogStatus to Interrupted.
                    if (transferObj.internalLogStatus == (int)Logger.InternalLogStatus.Interrupted)
                    {
                        transferObj.transferLog = "transfer interrupted";
                    }
                    else
                    {
                        transferObj.transferLog = "transfer succeded";
                        transferObj.internalLogStatus = (int)Logger.InternalLogStatus.Ok;
                    }
                }
                else
                {
                    // totalInterruptedEvents here covers the file that broke the connection, any
                    // earlier rejected or failed main events, and every event counted after the
                    // break.
                    transferObj.transferLog = "transfer interrupted";
                    logger.WriteLog("", true);
                    logger.WriteLog("Interrupted events: " + transferObj.totalInterruptedEvents.ToString(), true);
                }
            }
            else
            {
                // Reached when no event is marked Transfer. The status is set without touching
                // internalLogStatus.
                transferObj.transferLog = "no files to transfer.";
                logger.WriteLog("no files to transfer", true);
            }
            logger.WriteLog("- End transfer", true);
        }

        /// <summary>
        /// Upload files
        /// </summary>
        /// <param name="UploadList">list of files to upload</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="uploadModeType">upload mode type</param>        
        /// <param name="uploadType">upload type</param>
        /// <param name="logger">logger object</param>
        private void UploadFiles(List<Upload> UploadList, TransferMembers transferObj, 
            UploadModeType uploadModeType, UploadType uploadType, Logger logger)
        {
            // Uploads one list, firmware, kernel or aosp, in phases: it puts every file, moves the
            // files that have a remoteMovePath, records the result in the database or in beta
            // folders, and finally sends a confirmation to the device.
            if (uploadType == UploadType.Firmware)
            {
                logger.WriteLog("- Start firmware upload", true);
            }
            else if (uploadType == UploadType.Kernel)
            {
                logger.WriteLog("- Start kernel upload", true);
            }
            else if (uploadType == UploadType.Aosp)
            {
                logger.WriteLog("- Start aosp upload", true);
            }

            // noError is shared by all phases. The first failed put or move stops every later
            // device call in this method, and the items after it are logged as NOT OK.
            int counter = 0;
            bool noError = true;
            string sqlResult = string.Empty;

            // add copy to remote path support for firmware v.2.16
            bool copyToRemoteSupport = transferObj.firmwareVersion >= 21.6M;

            // upload the files
            foreach (Upload item in UploadList)
            {
                // currentFile and currentFileSize advance even for items skipped after a failure.
                logger.WriteLog((++counter).ToString() + ". Uploading file: " + item.remoteFile, false);
                transferObj.transferLog = "uploading file: " + item.remoteFile + "...";
                transferObj.currentFile++;
                transferObj.currentFileSize = item.size;
                if (noError)
                {
                    // copyToRemoteSupport is true from firmware 21.6 and is passed as the last
                    // argument of PutFile. The remote path is remoteFolder joined to remoteFile
                    // with no separator.
                    noError = wlanObj.PutFile(item.localPath, item.remoteFolder + item.remoteFile,
                        true, copyToRemoteSupport);
                    if (noError)
                    {
                        // In Standard mode each uploaded configuration item, meaning any type
                        // other than firmware, kernel or aosp, is saved to the database right
                        // away. The firmware, kernel or aosp record is saved once, after all
                        // moves.
                        if (uploadModeType == UploadModeType.Standard)
                        {
                            if (item.uploadType != UploadType.Firmware &&
                                item.uploadType != UploadType.Kernel &&
                                item.uploadType != UploadType.Aosp)
                            {
                                sqlResult += "- Execute SQL TT_DeviceConfig_Update (" + DateTime.Now.ToString() + ")" + Environment.NewLine;
                                item.SaveUpload(transferObj.deviceID, transferObj.deviceType, out string errorMessage);
                                if (errorMessage != string.Empty)
                                {
                                    sqlResult += "- TT_DeviceConfig_Update error (" + DateTime.Now.ToString() + "): " + errorMessage + Environment.NewLine;
                                }
                                else
                                {
                                    sqlResult += "- TT_DeviceConfig_Update OK (" + DateTime.Now.ToString() + ")" + Environment.NewLine;
                                }
                            }
                        }

                        // remove the file in beta mode
                        else if (uploadModeType == UploadModeType.Beta)
                        {
                            // In Beta mode the local file is deleted once it has been uploaded;
                            // any exception from the delete is discarded.
                            try
                            {
                                File.Delete(item.localPath);
                            }
                            catch { }
                        }
                        
                        logger.WriteLog(" ---- OK", true);
                        // Only successful puts add to the transferred size and the succeeded file
                        // count.
                        transferObj.totalSizeTransferred += item.size;
                        transferObj.totalFilesSucceeded++;
                        transferObj.currentFileSizeTransferring = 0;
                    }
                    else
                    {
                        // A failed put closes the connection, without a camera disconnect, before
                        // the error is logged.
                        this.CloseConnection(false, logger);
                        logger.WriteLog(" ---- NOT OK", true);
                        logger.WriteLog(this.wlanObj.LastError, true);
                        logger.WriteLog("--- Transfer interrupted HERE ---", true);
                    }
                }
                else
                {
                    // Items after a failure are only logged; no put is tried.
                    logger.WriteLog(" ---- NOT OK", true);
                }
            }
            // The buffer is flushed and cleared here, so the database lines of the final step are
            // logged as a separate block.
            if (sqlResult != string.Empty)
            {
                logger.WriteLog(sqlResult, false);
                sqlResult = string.Empty;
            }

            // move files to mobdvr\firmware path
            if (noError)
            {
                // Runs only when every put succeeded. Items with an empty remoteMovePath are
                // skipped, and the heading is written only before the first moved file, because
                // counter is still 0 then.
                counter = 0;
                foreach (Upload item in UploadList)
                {
                    string remoteMovePath = item.remoteMovePath;
                    if (remoteMovePath != string.Empty)
                    {
                        if (counter == 0)
                        {
                            logger.WriteLog("- Move uploaded files", true);
                        }
                        transferObj.transferLog = "Moving file to " + remoteMovePath + "...";
                        logger.WriteLog((++counter).ToString() + ". Moving file " + item.remoteFolder +
                            item.remoteFile + " to " + remoteMovePath + ":", false);

                        // move the file
                        if (noError)
                        {
                            // MoveFile moves the uploaded remote file to remoteMovePath. A failure
                            // stops later moves and skips the database save and the confirmation
                            // below.
                            noError = this.wlanObj.MoveFile(item.remoteFolder + item.remoteFile, remoteMovePath);
                            if (noError)
                            {
                                logger.WriteLog(" ---- OK", true);
                            }
                            else
                            {
                                logger.WriteLog(" ---- NOT OK", true);
                                logger.WriteLog(this.wlanObj.LastError, true);
                            }
                        }
                        else
                        {
                            logger.WriteLog(" ---- NOT OK", true);
                        }
                    }
                }
            }

            // insert upload info in database
            if (uploadModeType == UploadModeType.Standard)
            {
                // Runs in Standard mode only, after a fully successful upload. The first item
                // whose type matches uploadType is saved once; the stored procedure name is used
                // only in the log text.
                if (noError)
                {
                    if (UploadList.Count(upload => upload.uploadType == uploadType) != 0)
                    {
                        // upload informations
                        if (noError)
                        {
                            string errorMessage = string.Empty;
                            string storedJustUsed = string.Empty;
                            if (uploadType == UploadType.Firmware)
                            {
                                storedJustUsed = "TT_DeviceFirmware_Update";
                            }
                            else if (uploadType == UploadType.Kernel)
                            {
                                storedJustUsed = "TT_DeviceKernel_Update";
                            }
                            else if (uploadType == UploadType.Aosp)
                            {
                                storedJustUsed = "TT_DeviceAosp_Update";
                            }
                            try
                            {
                                sqlResult += "- Execute SQL " + storedJustUsed + " (" + DateTime.Now.ToString() + ")" + Environment.NewLine;
                                // An error message from SaveUpload is thrown as an exception, so
                                // that message and any exception SaveUpload itself throws are both
                                // logged by the same catch.
                                UploadList.First(upload => upload.uploadType == uploadType).SaveUpload(transferObj.deviceID,
                                    transferObj.deviceType, out errorMessage);
                                // everything allright
                                if (errorMessage == string.Empty)
                                {
                                    sqlResult += "- " + storedJustUsed + " OK (" + DateTime.Now.ToString() + ")" + Environment.NewLine;
                                }
                                else
                                {
                                    throw new Exception(errorMessage);
                                }
                            }
                            catch (Exception ex)
                            {
                                errorMessage = ex.Message;
                                sqlResult += "- " + storedJustUsed + " error (" + DateTime.Now.ToString() + "): " + errorMessage + Environment.NewLine;
                            }
                        }
                    }
                }
            }
            if (sqlResult != string.Empty)
            {
                logger.WriteLog(sqlResult, false);
            }
            logger.WriteLog("- End upload", true);

            // mark the device as served in case of beta mode for all devices
            if (uploadModeType == UploadModeType.BetaAll)
            {
                // After a successful BetaAll upload, a folder named by serial number is created
                // under the matching all-devices folder. InspectUploadListBeta checks for this
                // folder and skips the device on later connections.
                if (noError)
                {
                    string tmpPath = string.Empty;
                    // For firmware the folder depends on device type: every type other than Eye
                    // and Plus uses BetaUploadAllX3Folder. Kernel and aosp each have one folder.
                    if (uploadType == UploadType.Firmware)
                    {
                        if (transferObj.deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye)
                        {
                            tmpPath = PathSettingsExt.GetSettings(PathSettings.BetaUploadAllX1Folder) + transferObj.serialNumber;
                        }
                        else if (transferObj.deviceType == (int)GenericDevicesTypes.DeviceTypes.Plus)
                        {
                            tmpPath = PathSettingsExt.GetSettings(PathSettings.BetaUploadAllX2Folder) + transferObj.serialNumber;
                        }
                        else
                        {
                            tmpPath = PathSettingsExt.GetSettings(PathSettings.BetaUploadAllX3Folder) + transferObj.serialNumber;
                        }
                    }
                    else if (uploadType == UploadType.Kernel)
                    {
                        tmpPath = PathSettingsExt.GetSettings(PathSettings.BetaKernelUploadAllX2Folder) + transferObj.serialNumber;
                    }
                    else if (uploadType == UploadType.Aosp)
                    {
                        tmpPath = PathSettingsExt.GetSettings(PathSettings.BetaAospUploadAllX3Folder) + transferObj.serialNumber;
                    }
                    logger.WriteLog("- Create folder " + tmpPath, false);
                    try
                    {
                        // CreateDirectory on a folder that already exists succeeds, so a repeated
                        // mark logs OK.
                        Directory.CreateDirectory(tmpPath);
                        logger.WriteLog(" ---- OK", true);
                    }
                    catch (Exception ex)
                    {
                        logger.WriteLog(" ---- NOT OK", true);
                        logger.WriteLog(ex.Message, true);
                    }
                }
            }

            // send upload confirmation in case of "copy to remote"
            if (noError && transferObj.firmwareVersion >= 0.98M)
            {
                // A confirmation is sent only after a successful upload on firmware 0.98 or later.
                // Kernel also needs 23.0 and aosp needs 40.0, and they pass transferObj's
                // kernelVersion or aospVersion. A failed confirmation is only logged.
                if (uploadType == UploadType.Firmware)
                {
                    logger.WriteLog("- Send upload confirmation", false);
                    if (this.wlanObj.SendUploadConfirm())
                    {
                        logger.WriteLog(" ---- OK", true);
                    }
                    else
                    {
                        logger.WriteLog(" ---- NOT OK", true);
                        logger.WriteLog(this.wlanObj.LastError, true);
                    }
                }
                else if (uploadType == UploadType.Kernel && transferObj.firmwareVersion >= 23.0M)
                {
                    logger.WriteLog("- Send kernel upload confirmation", false);
                    if (this.wlanObj.SendKernelUploadConfirm(transferObj.kernelVersion))
                    {
                        logger.WriteLog(" ---- OK", true);
                    }
                    else
                    {
                        logger.WriteLog(" ---- NOT OK", true);
                        logger.WriteLog(this.wlanObj.LastError, true);
                    }
                }
                else if (uploadType == UploadType.Aosp && transferObj.firmwareVersion >= 40.0M)
                {
                    logger.WriteLog("- Send aosp upload confirmation", false);
                    if (this.wlanObj.SendAospUploadConfirm(transferObj.aospVersion))
                    {
                        logger.WriteLog(" ---- OK", true);
                    }
                    else
                    {
                        logger.WriteLog(" ---- NOT OK", true);
                        logger.WriteLog(this.wlanObj.LastError, true);
                    }
                }
            }
        }

        /// <summary>
        /// Execute wifi requests
        /// </summary>
        /// <param name="RequestsList">list of wifi requests</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">logger object</param>
        private void WifiRequests(List<WifiRequests> RequestsList, TransferMembers transferObj,
            Logger logger)
        {
            logger.WriteLog("", true);
            logger.WriteLog("- Start wifi requests", true);

            // noError gates every device call. After the first failed request, each remaining
            // request is saved as NotOk without being sent.
            int counter = 0;
            bool noError = true;
            foreach (WifiRequests item in RequestsList)
            {
                string logMessage = (++counter).ToString() + ". ";
                // A request names either a file or a date, and the log line shows whichever one it
                // uses.
                if (item.requestByEvent)
                {
                    logMessage += "Wait request for file " + item.requestedFile;
                }
                else
                {
                    logMessage += "Wait request for date " + item.requestedDate.ToString();
                }
                logger.WriteLog(logMessage, false);
                // transferLog shows progress as a position, for example Video request (2 of 5).
                transferObj.transferLog = "Video request (" + counter.ToString() + " of " +
                    RequestsList.Count.ToString() + ")";
                
                if (noError)
                {
                    // Both the requested file and the requested date are sent. The device returns
                    // the file it found, if any, and its size.
                    noError = this.wlanObj.SendWifiRequest(item.requestedFile, 
                        item.requestedDate, out string fileNameFound,
                        out long requestedFileSize);

                    if (!noError)
                    {
                        item.requestStatus = WiFiRequestStatus.NotOk;
                        logger.WriteLog(" ---- NOT OK", true);
                        logger.WriteLog(wlanObj.LastError, true);
                        item.SaveRequest(logger);
                    }
                    else if (string.IsNullOrEmpty(fileNameFound))
                    {
                        // An empty found name means the request went through but the camera has no
                        // such file. The request is saved as FileNotFound.
                        item.requestStatus = WiFiRequestStatus.FileNotFound;
                        logger.WriteLog(" ---- OK", true);
                        logger.WriteLog("File not found on camera", true);
                        item.SaveRequest(logger);
                    }
                    else 
                    {
                        logger.WriteLog(" ---- OK", true);
                        logger.WriteLog("Found the file: " + fileNameFound + " (" +
                            Conversion.ToSizeMB(requestedFileSize).ToString("N2", CultureInfo.InvariantCulture) + " MB)", true);
                        // CheckRequestedFile sets the final status from the found file. Only
                        // AvailableProccesed and NotOk are saved here; any other status, such as
                        // FileFoundByDate, is left for DoWifiRequests, which adds or links the
                        // event to download.
                        item.requestStatus = item.CheckRequestedFile(logger, fileNameFound, requestedFileSize);
                        if (item.requestStatus == WiFiRequestStatus.AvailableProccesed)
                        {
                            // An available request is saved together with its eventID, unlike the
                            // other saves, which pass only the logger.
                            item.SaveRequest(logger, item.eventID);
                        }
                        else if (item.requestStatus == WiFiRequestStatus.NotOk)
                        {
                            item.SaveRequest(logger);
                        }
                    }
                    
                }
                else
                {
                    // Skipped requests are still saved, so each request gets a database status in
                    // this run.
                    logger.WriteLog(" ---- Skipped", true);
                    item.requestStatus = WiFiRequestStatus.NotOk;
                    item.SaveRequest(logger);
                }
            }

            logger.WriteLog("- End wifi requests", true);
        }

        #endregion

        /// <summary>
        /// Load the connection data from database
        /// </summary>
        /// <param name="transferObj">transfer object</param>
        /// <param name="macAddress">router mac address</param>
        /// <param name="gsmImei">gsm imei</param>
        /// <param name="gsmImsi">gsm imsi</param>
        /// <param name="gsmMsisdn">gsm msisdn</param>
        /// <param name="EventList">list of events</param>
        /// <param name="logger">logger object</param>
        /// <returns>returns the dataset with the result</returns>
        public DataSet LoadFromDatabase(TransferMembers transferObj,
            string macAddress, string gsmImei, string gsmImsi, string gsmMsisdn,
            List<Event> EventList, Logger logger)
        {
            // Positional parameters for TT_Connection_GetInfo: device id, IP, router MAC or DBNull
            // when empty, IMEI, IMSI, MSISDN, device type, firmware version, and the XML list of
            // event files. LoadConnectionData receives them as an array, so their order carries
            // their meaning.
            List<object> paramsList = new List<object>();
            paramsList.Add(transferObj.deviceID);
            paramsList.Add(transferObj.deviceIP);
            if (macAddress != "")
            {
                paramsList.Add(macAddress);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            paramsList.Add(gsmImei);
            paramsList.Add(gsmImsi);
            paramsList.Add(gsmMsisdn);
            paramsList.Add(transferObj.deviceType);
            paramsList.Add(transferObj.firmwareVersion);
            // Only main event files are listed in the XML. GPS, ignition, custom, log, Other and
            // Brivedor files are left out.
            IEnumerable<Event> queryEventFilePath = EventList
                .Where(e => e.FileType != Event.EventFileType.Gps &&
                            e.FileType != Event.EventFileType.Ignition &&
                            e.FileType != Event.EventFileType.CustomFile &&
                            e.FileType != Event.EventFileType.DeviceLog &&
                            e.FileType != Event.EventFileType.Other &&
                            e.FileType != Event.EventFileType.BrivedorLog);
            // For two events named A and B the value is <ROOT><event event_filename="A" /><event
            // event_filename="B" /></ROOT>. With no events, DBNull is sent instead.
            List<Event> EventListNoData = queryEventFilePath.ToList();
            if (EventListNoData.Count != 0)
            {
                StringWriter myStr = new StringWriter();
                XmlTextWriter myWriter = new XmlTextWriter(myStr);
                myWriter.WriteStartElement("ROOT");
                foreach (Event item in EventListNoData)
                {
                    myWriter.WriteStartElement("event");
                    myWriter.WriteStartAttribute("event_filename");
                    myWriter.WriteString(item.FileName);
                    myWriter.WriteEndAttribute();
                    myWriter.WriteEndElement();
                }
                myWriter.WriteEndElement();
                // The writer is closed before the text is read, so every element has been flushed
                // to the StringWriter.
                myWriter.Close();
                paramsList.Add(myStr.ToString());
                myStr.Close();
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            logger.WriteLog("- Execute SQL TT_Connection_GetInfo (" + DateTime.Now.ToString() + ")", true);
            // The DataSet is returned even when an error is logged. InspectEventList checks each
            // table count before reading a table.
            DataSet myData = DbTransfer.LoadConnectionData(paramsList.ToArray(), out string errorMessageSql);
            if (errorMessageSql != string.Empty)
            {
                logger.WriteLog("- TT_Connection_GetInfo error (" + DateTime.Now.ToString() + "): " + errorMessageSql, true);
            }
            else
            {
                logger.WriteLog("- TT_Connection_GetInfo OK (" + DateTime.Now.ToString() + ")", true);
            }
            return myData;
        }

        /// <summary>
        /// Load the connection data pending state from database
        /// </summary>
        /// <param name="transferObj">transfer object</param>
        /// <param name="macAddress">router mac address</param>
        /// <param name="logger">logger object</param>
        public void LoadFromDatabasePendingState(TransferMembers transferObj,
            string macAddress, Logger logger)
        {
            // Loads the vehicle and router ids and names for the device. Only the first row of the
            // first table is read; missing ids become 0, which WriteLogs and WriteIssues later
            // send as DBNull.
            List<object> paramsList = new List<object>();
            paramsList.Add(transferObj.deviceID);
            if (macAddress != "")
            {
                paramsList.Add(macAddress);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            logger.WriteLog("- Execute SQL TT_Connection_GetInfo_PendingState (" + DateTime.Now.ToString() + ")", true);
            DataSet myData = DbTransfer.LoadConnectionDataPendingState(paramsList.ToArray(), out string errorMessageSql);
            if (errorMessageSql != string.Empty)
            {
                logger.WriteLog("- TT_Connection_GetInfo_PendingState error (" + DateTime.Now.ToString() + "): " + errorMessageSql, true);
            }
            else
            {
                logger.WriteLog("- TT_Connection_GetInfo_PendingState OK (" + DateTime.Now.ToString() + ")", true);

                if (myData.Tables.Count != 0)
                {
                    if (myData.Tables[0].Rows.Count != 0)
                    {
                        // With no table or no row, the vehicle and router fields keep their
                        // earlier values.
                        DataRow dataRow = myData.Tables[0].Rows[0];

                        // vehicle and router info
                        transferObj.vehicleID = Conversion.ToInteger(dataRow["vehicle_id"], 0);
                        transferObj.vehicleName = Conversion.ToString(dataRow["vehicle_name"]);
                        transferObj.routerID = Conversion.ToInteger(dataRow["router_id"], 0);
                        transferObj.routerName = Conversion.ToString(dataRow["router_name"]);
                    }
                }
            }
            myData.Clear();
            myData.Dispose();
        }

        /// <summary>
        /// Inspect Event List from the retrieve info from database
        /// </summary>
        /// <param name="dataSet">dataset object</param>
        /// <param name="EventList">event list to inspect</param>
        /// <param name="RequestsList">wifi requests list</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="allowDoorEvents">allow to download door events</param>
        /// <param name="allowPanicEvents">allow to download panic events</param>
        /// <param name="allowAlarmEvents">allow to download alarm events</param>
        /// <param name="deleteDoorEventsDays">number of days after that the event could be delete</param>
        /// <param name="deletePanicEventsDays">number of days after that the event could be delete</param>
        /// <param name="deleteAlarmEventsDays">number of days after that the event could be delete</param>
        /// <param name="numberOfRetriesBadFiles">number of retries for downloading a bad file</param>
        /// <param name="allowEventsTransfer">hide events transfer</param>
        /// <param name="logger">logger object</param>
        public void InspectEventList(DataSet dataSet, List<Event> EventList,
            List<WifiRequests> RequestsList, TransferMembers transferObj, 
            bool allowDoorEvents, bool allowPanicEvents, bool allowAlarmEvents,
            int deleteDoorEventsDays, int deletePanicEventsDays, 
            int deleteAlarmEventsDays, int numberOfRetriesBadFiles,
            bool allowEventsTransfer, Logger logger)
        {
            // inspect the camera coordinates for gps protect algorithm
            logger.WriteLog("- Inspect coordinates for gps protection algorithm: ", false);
            // The data set is read by table position: table 1 holds coordinates, table 2 bad
            // files, table 3 wifi requests and table 4 the status of each SD card event. A missing
            // table is either logged as not found or skipped without a log line.
            if (dataSet.Tables.Count > 1)
            {
                int counterCoordinatesGood = 0;
                int counterCoordinatesNotSet = 0;

                DataTable dataTable = dataSet.Tables[1];
                if (dataTable.Rows.Count != 0)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {                       
                        double latitude = Conversion.NZDouble(dataRow["latitude"]);
                        double longitude = Conversion.NZDouble(dataRow["longitude"]);
                        double radius = Conversion.NZDouble(dataRow["radius"]);

                        // A row counts as good only when latitude, longitude and radius are all
                        // non-zero. Every row, good or not, is still added to GpsValidationList.
                        if (latitude != 0 && longitude != 0 && radius != 0)
                        {
                            counterCoordinatesGood++;
                        }
                        else
                        {
                            counterCoordinatesNotSet++;
                        }
                        GpsValidationList.Add(new GpsTrackerValidation(latitude, longitude, radius));
                    }
                    logger.WriteLog("found: " + counterCoordinatesGood.ToString() +
                        " good, " + counterCoordinatesNotSet.ToString() + " not set", true);
                }
                else
                {
                    logger.WriteLog("not found", true);
                }
            }
            else
            {
                logger.WriteLog("not found", true);
            }

            // inspect bad files (if any from previous transfer operations)
            if (dataSet.Tables.Count > 2)
            {
                DataTable dataTable = dataSet.Tables[2];
                if (dataTable.Rows.Count != 0)
                {
                    // parse results
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        // Rows with an empty name are ignored; a missing read count becomes 0.
                        string badFileName = Conversion.ToString(dataRow["bad_file_name"]);
                        int badFileReadCount = Conversion.ToInteger(dataRow["bad_file_read_count"], 0);
                        if (badFileName != string.Empty)
                        {
                            // For example, with numberOfRetriesBadFiles 3, a file read 3 times is
                            // marked for deletion and a file read twice is retried. A limit of 0
                            // marks every bad file.
                            bool needToDelete = badFileReadCount >= numberOfRetriesBadFiles;
                            BadFilesList.Add(new BadFiles(badFileName, needToDelete));
                        }
                    }
                }
            }

            // inspect wifi requests
            logger.WriteLog("- Inspect Wi-Fi Requests: ", false);
            if (dataSet.Tables.Count > 3)
            {
                DataTable dataTable = dataSet.Tables[3];
                int totalRequestsCount = dataTable.Rows.Count;
                if (totalRequestsCount != 0)
                {
                    logger.WriteLog("found " + totalRequestsCount.ToString() + " requests", true);

                    // parse results
                    int requestCounter = 0;
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        // WifiRequests takes the raw column values and decides whether the request
                        // is by event or by date. Each request is listed in the log from 1.
                        WifiRequests wifiRequestObj = new WifiRequests(transferObj.deviceID,
                            dataRow["request_id"], dataRow["event_id"], 
                            dataRow["request_date"], dataRow["requested_file"]);
                        RequestsList.Add(wifiRequestObj);

                        string logMessage = (++requestCounter).ToString() + ". ";
                        if (wifiRequestObj.requestByEvent)
                        {
                            logMessage += "Requested file: " + wifiRequestObj.requestedFile;
                        }
                        else
                        {
                            logMessage += "Requested date: " + wifiRequestObj.requestedDate.ToString();
                        }
                        
                        logger.WriteLog(logMessage, true);
                    }
                }
                else
                {
                    logger.WriteLog("not found", true);
                }
            }
            else
            {
                logger.WriteLog("not found", true);
            }

            // hide events transfer
            if (!allowEventsTransfer)
            {
                // With events transfer disabled, the method returns before any TransferAction is
                // set and before any event, GPS or log file is counted. Coordinates, bad files and
                // requests are already loaded by then.
                return;
            }

            // inspect sd card files
            logger.WriteLog("- Inspect all files from SD Card", true);
            // These four local counters are only logged. The same conditions also add to
            // transferObj's totals.
            int transferEventsCount = 0;
            int skipEventsCount = 0;
            int deleteEventsCount = 0;
            int transferredEventsCount = 0;
            if (dataSet.Tables.Count > 4)
            {
                DataTable dataTable = dataSet.Tables[4];
                // parse results
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    int eventId = Conversion.ToInteger(dataRow["event_id"], 0);
                    string eventFileName = Conversion.ToString(dataRow["event_filename"]);
                    // Rows are matched to the card listing by exact file name. A row is applied
                    // only when exactly one event has that name; events with no row keep the
                    // TransferAction they already had.
                    IEnumerable<Event> query = EventList
                        .Where(e => e.FileName == eventFileName);
                    List<Event> SelectedEvent = query.ToList();
                    if (SelectedEvent.Count == 1)
                    {
                        SelectedEvent[0].EventID = eventId;
                        // A bad file marked for deletion still gets its TransferAction below but
                        // is left out of every count, because DeleteBadFileIfExists removes it
                        // from EventList before transfer.
                        bool canAddEvent = true;
                        if (BadFilesList.Count != 0)
                        {
                            // check if is a bad file
                            if (BadFilesList.Count(badFile => badFile.NeedToDelete && 
                                badFile.FileName == SelectedEvent[0].FileName) != 0)
                            {
                                // this is a bad file
                                canAddEvent = false;
                            }
                        }
                        int transferStatus = Conversion.ToInteger(dataRow["transfer_status"], 0);
                        // A non-zero transfer_status counts as already transferred, so the file is
                        // only deleted from the card, and its type counters are not touched.
                        if (transferStatus != 0)
                        {
                            SelectedEvent[0].TransferAction = Event.TransferActionType.Delete;
                            if (canAddEvent)
                            {
                                transferredEventsCount++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.Shock)
                        {
                            // Shock events count toward the totals and keep their TransferAction;
                            // only door, panic and alarm types can be switched to Skip or Delete
                            // by age.
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalShockEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.Door)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalDoorEvents++;
                            }
                            // When door events are not allowed, the age in whole days decides.
                            // With deleteDoorEventsDays 7, an event 10 days old is deleted and one
                            // 3 days old is skipped; an age equal to the limit is skipped.
                            // Math.Abs makes a future record date count by its distance too.
                            if (!allowDoorEvents)
                            {
                                long eventAgeDays = Math.Abs(UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day,
                                    SelectedEvent[0].RecordDate, DateTime.Now));
                                if (eventAgeDays > deleteDoorEventsDays)
                                {
                                    SelectedEvent[0].TransferAction = Event.TransferActionType.Delete;
                                    if (canAddEvent)
                                    {
                                        deleteEventsCount++;
                                    }
                                }
                                else
                                {
                                    SelectedEvent[0].TransferAction = Event.TransferActionType.Skip;
                                    if (canAddEvent)
                                    {
                                        skipEventsCount++;
                                    }
                                }
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.Panic)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalPanicEvents++;
                            }
                            // Panic events follow the same age rule with deletePanicEventsDays.
                            if (!allowPanicEvents)
                            {
                                long eventAgeDays = Math.Abs(UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day,
                                    SelectedEvent[0].RecordDate, DateTime.Now));
                                if (eventAgeDays > deletePanicEventsDays)
                                {
                                    SelectedEvent[0].TransferAction = Event.TransferActionType.Delete;
                                    if (canAddEvent)
                                    {
                                        deleteEventsCount++;
                                    }
                                }
                                else
                                {
                                    SelectedEvent[0].TransferAction = Event.TransferActionType.Skip;
                                    if (canAddEvent)
                                    {
                                        skipEventsCount++;
                                    }
                                }
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.Alarm)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalAlarmEvents++;
                            }
                            // Alarm events follow the same age rule with deleteAlarmEventsDays.
                            if (!allowAlarmEvents)
                            {
                                long eventAgeDays = Math.Abs(UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day,
                                    SelectedEvent[0].RecordDate, DateTime.Now));
                                if (eventAgeDays > deleteAlarmEventsDays)
                                {
                                    SelectedEvent[0].TransferAction = Event.TransferActionType.Delete;
                                    if (canAddEvent)
                                    {
                                        deleteEventsCount++;
                                    }
                                }
                                else
                                {
                                    SelectedEvent[0].TransferAction = Event.TransferActionType.Skip;
                                    if (canAddEvent)
                                    {
                                        skipEventsCount++;
                                    }
                                }
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.Speed)
                        {
                            // Speed and the types after it are only counted, and keep whatever
                            // TransferAction they had.
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalSpeedEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.SuperSpeed)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalSuperSpeedEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.Periodic)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalPeriodicEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.WirePanic)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalWirePanicEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.ContinuousRecording)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalContinuousEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.Telematics)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalTelematicsEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.Sdw)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalSdwEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.FaceUnrecognized)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalFaceUnrecognizedEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.FaceRecognized)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalFaceRecognizedEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.Distractions)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalDistractionsEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.CoveredCamera)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalCoveredCameraEvents++;
                            }
                        }
                        else if (SelectedEvent[0].FileType == Event.EventFileType.Seatbelt)
                        {
                            if (canAddEvent)
                            {
                                transferObj.totalEvents++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalSeatbeltEvents++;
                            }
                        }
                        // Only events still set to Transfer add to the file count and to
                        // totalSize, the size planned for download.
                        if (SelectedEvent[0].TransferAction == Event.TransferActionType.Transfer)
                        {
                            if (canAddEvent)
                            {
                                transferEventsCount++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalFiles++;
                            }
                            if (canAddEvent)
                            {
                                transferObj.totalSize += SelectedEvent[0].FileSize;
                            }
                        }
                    }
                }
            }

            // show numbers of events transfer to inspect
            logger.WriteLog("Already transferred events: " + transferredEventsCount.ToString(), true);
            // These lines cover only events that matched a table 4 row; unmatched events appear in
            // none of the four counts.
            logger.WriteLog("Skip events: " + skipEventsCount.ToString(), true);
            logger.WriteLog("Delete events: " + deleteEventsCount.ToString(), true);
            logger.WriteLog("Transfer events: " + transferEventsCount.ToString(), true);

            // inspect GPS file, Ignition file, custom file and device log
            IEnumerable<Event> queryEvent = EventList
                .Where(e => e.FileType == Event.EventFileType.Gps ||
                    e.FileType == Event.EventFileType.Ignition ||
                    e.FileType == Event.EventFileType.CustomFile ||
                    e.FileType == Event.EventFileType.DeviceLog ||
                    e.FileType == Event.EventFileType.BrivedorLog);
            
            // GPS, ignition, custom, device log and Brivedor files are counted toward totalFiles
            // and totalSize here, unless they are bad files marked for deletion. This method does
            // not change their TransferAction.
            List<Event> SelectedEventCustom = queryEvent.ToList();
            foreach (Event myEvent in SelectedEventCustom)
            {
                if (BadFilesList.Count == 0)
                {
                    transferObj.totalFiles++;
                    transferObj.totalSize += myEvent.FileSize;
                }
                else
                {
                    // check if is a bad file
                    if (BadFilesList.Count(badFile => badFile.NeedToDelete && 
                        badFile.FileName == myEvent.FileName) == 0)
                    {
                        transferObj.totalFiles++;
                        transferObj.totalSize += myEvent.FileSize;
                    }
                }
            }
        }

        /// <summary>
        /// Inspect Upload List
        /// </summary>
        /// <param name="UploadList">upload list</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">logger object</param>
        /// <param name="uploadType">upload type</param>
        /// <returns>return upload type</returns>
        public UploadModeType InspectUploadListBeta(List<Upload> UploadList, TransferMembers transferObj, 
            Logger logger, UploadType uploadType)
        {
            // The list is cleared so the caller's list holds only beta files. The version gates
            // return Standard with an empty list for kernel below 23.0 and aosp below 40.0.
            UploadList.Clear();
            if (uploadType == UploadType.Kernel && transferObj.firmwareVersion < 23.0M)
            {
                return UploadModeType.Standard;
            }
            if (uploadType == UploadType.Aosp && transferObj.firmwareVersion < 40.0M)
            {
                return UploadModeType.Standard;
            }
            var uploadModeType = UploadModeType.Standard;

            // inspect beta firmware upload
            string tmpFolder = PathSettingsExt.GetSettings(PathSettings.BetaUploadFolder) +
                        transferObj.serialNumber;
            // The per-device beta folder is BetaUploadFolder plus serial number plus a Firmware,
            // Kernel or Aosp subfolder, joined with backslashes. If it yields any file, Beta mode
            // takes precedence over the all-devices folder.
            if (uploadType == UploadType.Firmware)
            {
                tmpFolder += @"\Firmware\";
            }
            else if (uploadType == UploadType.Kernel)
            {
                tmpFolder += @"\Kernel\";
            }
            else if (uploadType == UploadType.Aosp)
            {
                tmpFolder += @"\Aosp\";
            }

            if (Directory.Exists(tmpFolder))
            {
                if (uploadType == UploadType.Firmware)
                {
                    UploadUtil.CreateFirmwareFilesBeta(UploadList, tmpFolder, transferObj.firmwareVersion,
                        transferObj.deviceType);
                }
                else if (uploadType == UploadType.Kernel)
                {
                    UploadUtil.CreateKernelFilesBeta(UploadList, tmpFolder,
                        transferObj.deviceType);
                }
                else if (uploadType == UploadType.Aosp)
                {
                    UploadUtil.CreateAospFilesBeta(UploadList, tmpFolder,
                        transferObj.deviceType);
                }

                if (UploadList.Count != 0)
                {
                    uploadModeType = UploadModeType.Beta;
                }
            }

            // inspect beta firmware upload for device model
            if (uploadModeType == UploadModeType.Standard)
            {
                // Otherwise the all-devices folder is used. For firmware it is chosen by device
                // type; kernel and aosp each have one folder.
                if (uploadType == UploadType.Firmware)
                {
                    if (transferObj.deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye)
                    {
                        tmpFolder = PathSettingsExt.GetSettings(PathSettings.BetaUploadAllX1Folder);
                    }
                    else if (transferObj.deviceType == (int)GenericDevicesTypes.DeviceTypes.Plus)
                    {
                        tmpFolder = PathSettingsExt.GetSettings(PathSettings.BetaUploadAllX2Folder);
                    }
                    else if (transferObj.deviceType == (int)GenericDevicesTypes.DeviceTypes.VirtualDevice)
                    {
                        tmpFolder = PathSettingsExt.GetSettings(PathSettings.BetaUploadAllX3Folder);
                    }
                }
                else if (uploadType == UploadType.Kernel)
                {
                    tmpFolder = PathSettingsExt.GetSettings(PathSettings.BetaKernelUploadAllX2Folder);
                }
                else if (uploadType == UploadType.Aosp)
                {
                    tmpFolder = PathSettingsExt.GetSettings(PathSettings.BetaAospUploadAllX3Folder);
                }

                if (Directory.Exists(tmpFolder))
                {
                    // A subfolder named by serial number marks a device that UploadFiles already
                    // served in BetaAll mode, so the files are offered only when that subfolder is
                    // absent. The settings path is joined to the serial with no separator.
                    if (!Directory.Exists(tmpFolder + transferObj.serialNumber))
                    {
                        if (uploadType == UploadType.Firmware)
                        {
                            UploadUtil.CreateFirmwareFilesBeta(UploadList, tmpFolder,
                            transferObj.firmwareVersion, transferObj.deviceType);
                        }
                        else if (uploadType == UploadType.Kernel)
                        {
                            UploadUtil.CreateKernelFilesBeta(UploadList, tmpFolder,
                                transferObj.deviceType);
                        }
                        else if (uploadType == UploadType.Aosp)
                        {
                            UploadUtil.CreateAospFilesBeta(UploadList, tmpFolder,
                                transferObj.deviceType);
                        }

                        // BetaAll is chosen only if the folder produced at least one file;
                        // otherwise the mode stays Standard with an empty list.
                        if (UploadList.Count != 0)
                        {
                            uploadModeType = UploadModeType.BetaAll;
                        }
                    }
                }
            }

            // Every beta file adds to totalFiles and totalSize, and its local path is listed
            // between separator lines.
            if (UploadList.Count != 0)
            {
                logger.WriteLog("----------------------------", true);
                if (uploadType == UploadType.Firmware)
                {
                    logger.WriteLog("- Found firmware files in beta folder", true);
                }
                else if (uploadType == UploadType.Kernel)
                {
                    logger.WriteLog("- Found kernel files in beta folder", true);
                }
                else if (uploadType == UploadType.Aosp)
                {
                    logger.WriteLog("- Found aosp files in beta folder", true);
                }
                foreach (Upload item in UploadList)
                {
                    transferObj.totalFiles++;
                    transferObj.totalSize += item.size;
                    logger.WriteLog(item.localPath, true);
                }
                logger.WriteLog("----------------------------", true);
            }

            return uploadModeType;
        }

        /// <summary>
        /// Inspect upload ls from the retrieve info from database
        /// </summary>
        /// <param name="dataRowSettings">settings data row</param>
        /// <param name="UploadList">upload list</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">logger</param>
        /// <param name="uploadType">upload type</param>
        public void InspectUploadList(DataRow dataRowSettings, List<Upload> UploadList, 
            TransferMembers transferObj, Logger logger, UploadType uploadType)
        {
            // Uses the same version gates as InspectUploadListBeta. UploadManager receives the
            // settings row, the list, the transfer object, the interface and the logger, and
            // CheckUploads fills UploadList.
            if (uploadType == UploadType.Kernel && transferObj.firmwareVersion < 23.0M)
            {
                return;
            }
            if (uploadType == UploadType.Aosp && transferObj.firmwareVersion < 40.0M)
            {
                return;
            }
            UploadManager uploadManager = new UploadManager(dataRowSettings, UploadList,
                transferObj, this.wlanObj, logger, uploadType);
            uploadManager.CheckUploads();
        }

        /// <summary>
        /// Start uploads (firmware, configuration)
        /// </summary>
        /// <param name="UploadListFirmware">upload list firmware</param>
        /// <param name="uploadModeTypeFirmware">upload mode type firmware</param>
        /// <param name="UploadListKernel">upload list kernel</param>
        /// <param name="uploadModeTypeKernel">upload mode type kernel</param>
        /// <param name="UploadListAosp">upload list aosp</param>
        /// <param name="uploadModeTypeAosp">upload mode type aosp</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">logger object</param>
        public void DoUpload(List<Upload> UploadListFirmware, UploadModeType uploadModeTypeFirmware,
            List<Upload> UploadListKernel, UploadModeType uploadModeTypeKernel,
            List<Upload> UploadListAosp, UploadModeType uploadModeTypeAosp,
            TransferMembers transferObj, Logger logger)
        {
            // check if file upload is present
            if (UploadListFirmware.Count == 0 && UploadListKernel.Count == 0 && UploadListAosp.Count == 0)
            {
                return;
            }
            logger.WriteLog("", true);

            // change to root path
            if (!this.wlanObj.ChangeDirectory("/"))
            {
                // Uploads start from the root directory of the device. If that change fails,
                // nothing is uploaded and the cause is logged.
                logger.WriteLog("- Start upload failed ", true);
                logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                return;
            }

            // firmware upload
            if (UploadListFirmware.Count != 0)
            {
                // The three lists go in a fixed order, firmware, kernel, aosp, each through
                // UploadFiles with its own mode. A failure in one list does not prevent the call
                // for the next.
                this.UploadFiles(UploadListFirmware, transferObj, 
                    uploadModeTypeFirmware, UploadType.Firmware, logger);
            }

            // kernel upload
            if (UploadListKernel.Count != 0)
            {
                this.UploadFiles(UploadListKernel, transferObj, 
                    uploadModeTypeKernel, UploadType.Kernel, logger);
            }

            // aosp upload
            if (UploadListAosp.Count != 0)
            {
                this.UploadFiles(UploadListAosp, transferObj,
                    uploadModeTypeAosp, UploadType.Aosp, logger);
            }

            // delete upload backup folder if firmware upload is in standard mode
            if (uploadModeTypeFirmware == UploadModeType.Standard)
            {
                // In Standard firmware mode the per-serial UploadBackup folder is deleted, even
                // when the firmware list was empty; any exception from the delete is discarded.
                string tmpFolder = PathSettingsExt.GetSettings(PathSettings.UploadBackup) +
                    transferObj.serialNumber + Path.DirectorySeparatorChar;
                if (Directory.Exists(tmpFolder))
                {
                    try
                    {
                        Directory.Delete(tmpFolder, true);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Do wifi requests
        /// </summary>
        /// <param name="RequestsList">requests list</param>
        /// <param name="EventList">events list</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">logger object</param>
        public void DoWifiRequests(List<WifiRequests> RequestsList, 
            List<Event> EventList, TransferMembers transferObj, 
            Logger logger)
        {
            // Requests need firmware 21.0. With no requests or older firmware, nothing is sent and
            // EventList is unchanged.
            if (RequestsList.Count == 0)
            {
                return;
            }
            if (transferObj.firmwareVersion < 21.0M)
            {
                return;
            }

            // do the wifi requests
            this.WifiRequests(RequestsList, transferObj, logger);

            // update the totalEvents, totalFiles and totalSize fields
            IEnumerable<WifiRequests> queryRequests = RequestsList.Where(item => !string.IsNullOrEmpty(item.requestedFile));
            // Only requests whose requestedFile is set take part. queryRequests is a lazy LINQ
            // query, so when it is passed to CheckRelatedRequests below it is evaluated again at
            // that moment.
            List<WifiRequests> SelectedRequests = queryRequests.ToList();
            foreach (WifiRequests item in SelectedRequests)
            {
                // Finished requests take their file out of the transfer plan: each matching
                // Transfer event leaves EventList and its counts come off the totals, floored at
                // 0, so TransferFiles does not download it. For example, totalSize 500 and a
                // 700-byte file leave 0.
                if (item.requestStatus == WiFiRequestStatus.FileNotFound ||
                    item.requestStatus == WiFiRequestStatus.NotOk ||
                    item.requestStatus == WiFiRequestStatus.AvailableProccesed)
                {
                    IEnumerable<Event> queryEvent = EventList.Where(myEvent => myEvent.FileName == item.requestedFile &&
                        myEvent.TransferAction == Event.TransferActionType.Transfer);
                    List<Event> SelectedEvent = queryEvent.ToList();
                    if (SelectedEvent.Count != 0)
                    {
                        for (int i = 0; i < SelectedEvent.Count; i++)
                        {
                            transferObj.totalEvents = Math.Max(transferObj.totalEvents - 1, 0);
                            transferObj.totalFiles = Math.Max(transferObj.totalFiles - 1, 0);
                            transferObj.totalSize = Math.Max(transferObj.totalSize - SelectedEvent[i].FileSize, 0);
                            EventList.Remove(SelectedEvent[i]);
                        }
                    }
                }
                else if (item.requestStatus == WiFiRequestStatus.FileFoundByDate)
                {
                    // A file found by date is matched by exact name against the card listing.
                    IEnumerable<Event> queryEvent = EventList.Where(myEvent => myEvent.FileName == item.requestedFile);
                    List<Event> SelectedEvent = queryEvent.ToList();
                    if (SelectedEvent.Count == 0)
                    {
                        // If the listing lacks the file, a new Event built from the request goes
                        // to the front of EventList, so it comes first in TransferFiles' list
                        // order. Every total, the before-transfer bytes included, grows by the
                        // requested size.
                        Event newEvent = new Event(item, transferObj.serialNumber);
                        transferObj.totalEvents++;
                        transferObj.totalFiles++;
                        transferObj.totalSize += item.requestedFileSize;
                        transferObj.totalBytesBeforeTransfer += item.requestedFileSize;
                        EventList.Insert(0, newEvent);
                    }
                    else if (!item.hasRelatedRequests)
                    {
                        // If the file is already listed and this request has not been linked yet,
                        // related requests are resolved and the request is attached to the event.
                        Event selectedEvent = SelectedEvent[0];
                        item.CheckRelatedRequests(queryRequests);
                        selectedEvent.WifiRequests = item;
                        
                    }
                }                
            }
        }

        /// <summary>
        /// Do download
        /// </summary>
        /// <param name="EventList">list of events to download</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="wiFiCommandObj">wi-fi command object</param>
        /// <param name="logger">logger object</param>
        public void DoDownload(List<Event> EventList, TransferMembers transferObj, 
            WiFiCommand wiFiCommandObj, Logger logger)
        {
            // Order matters. Bad files are handled first so the ones marked for deletion leave
            // EventList, then the Delete and Skip actions run, then the download, and finally the
            // summary written to the log. An EraseSdCard command replaces all of these steps and
            // skips the summary.
            logger.WriteLog("", true);
            if (!this.wlanObj.ChangeDirectory(UploadUtil.GetSdCardPath(transferObj.deviceType)))
            {
                // If the SD card folder cannot be entered, the session is marked interrupted and
                // nothing is deleted or downloaded.
                transferObj.transferLog = "transfer interrupted";
                transferObj.internalLogStatus = (int)Logger.InternalLogStatus.Interrupted;
                logger.WriteLog("- Start download failed ", true);
                logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                return;
            }

            // check if need to erase sd card
            if (wiFiCommandObj.CommandType == WifiCommandType.EraseSdCard)
            {
                this.EraseSdCard(EventList, transferObj, wiFiCommandObj, logger);
                return;
            }

            // check for bad files
            this.DeleteBadFileIfExists(EventList, transferObj, logger);

            // delete remote files
            this.DeleteRemoteFiles(EventList, transferObj, logger);

            // skip remote files
            this.SkipRemoteFiles(EventList, transferObj, logger);

            // transfer remote files
            this.TransferFiles(EventList, transferObj, logger);

            // write device internal log
            this.WriteInternalLogReport(transferObj, logger);        
        }

        #region Db Connections

        /// <summary>
        /// Writes dows logs in database
        /// </summary>
        /// <param name="writeClientLogDetailed">write client log detailed switch</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">Logger object</param>
        /// <param name="error">store error</param>
        public void WriteLogs(bool writeClientLogDetailed, TransferMembers transferObj,
            Logger logger, out string error)
        {
            // Builds the positional parameter list for InsertTransferLogs. Its order carries the
            // meaning, so a new value must go in at the matching position. Zero ids are sent as
            // DBNull.
            List<object> paramsList = new List<object>();
            paramsList.Add(writeClientLogDetailed);
            if (transferObj.deviceID != 0)
            {
                paramsList.Add(transferObj.deviceID);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }
            paramsList.Add(transferObj.serialNumber);
            if (transferObj.vehicleID != 0)
            {
                paramsList.Add(transferObj.vehicleID);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }
            if (transferObj.routerID != 0)
            {
                paramsList.Add(transferObj.routerID);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }
            paramsList.Add(transferObj.startDate);
            paramsList.Add(transferObj.endDate);
            paramsList.Add(true);

            // transfer state
            if (transferObj.transferState != (int)Logger.TransferState.Fail)
            {
                // A Fail state is kept. Otherwise the state is Ok only when internalLogStatus is
                // Ok, and Interrupted in every other case.
                if (transferObj.internalLogStatus == (int)Logger.InternalLogStatus.Ok)
                {
                    paramsList.Add((int)Logger.TransferState.Ok);
                }
                else
                {
                    paramsList.Add((int)Logger.TransferState.Interrupted);
                }
            }
            else
            {
                paramsList.Add((int)Logger.TransferState.Fail);
            }

            // the following fields are for firmare v.1 and higher
            paramsList.Add(transferObj.sdCardVendor);
            // The vendor string is sent as it is, while each nullable SD card value becomes DBNull
            // when unset.
            if (transferObj.sdCardStorage != null)
            {
                paramsList.Add(transferObj.sdCardStorage.Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }
            if (transferObj.sdCardUsage != null)
            {
                paramsList.Add(transferObj.sdCardUsage.Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }
            if (transferObj.sdCardStatus != null)
            {
                paramsList.Add(transferObj.sdCardStatus.Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }
            if (transferObj.sdCardScanDiskStatus != null)
            {
                paramsList.Add(transferObj.sdCardScanDiskStatus.Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            // events
            paramsList.Add(transferObj.totalEvents);
            // Event totals follow in a fixed order: total, transferred, interrupted, bad, skipped,
            // and without GPS.
            paramsList.Add(transferObj.totalEventsTransferred);
            paramsList.Add(transferObj.totalInterruptedEvents);
            paramsList.Add(transferObj.totalBadEvents);
            paramsList.Add(transferObj.totalSkippedEvents);
            paramsList.Add(transferObj.totalEventsWithoutGps);

            // gsensor events only for firmware v.1 and higher
            paramsList.Add(transferObj.totalShockEvents);
            paramsList.Add(transferObj.totalShockEventsDowloaded);

            // door events only for firmware v.1 and higher
            paramsList.Add(transferObj.totalDoorEvents);
            paramsList.Add(transferObj.totalDoorEventsDowloaded);
            paramsList.Add(transferObj.totalDoorEventsSkipped);
            paramsList.Add(transferObj.totalDoorEventsDeleted);

            // panic events only for firmware v.1 and higher
            paramsList.Add(transferObj.totalPanicEvents);
            paramsList.Add(transferObj.totalPanicEventsDowloaded);
            paramsList.Add(transferObj.totalPanicEventsSkipped);
            paramsList.Add(transferObj.totalPanicEventsDeleted);

            // alarm events only for firmware v.1 and higher
            paramsList.Add(transferObj.totalAlarmEvents);
            paramsList.Add(transferObj.totalAlarmEventsDowloaded);
            paramsList.Add(transferObj.totalAlarmEventsSkipped);
            paramsList.Add(transferObj.totalAlarmEventsDeleted);

            // wire panic events only for firmware v.2.08 and higher
            paramsList.Add(transferObj.totalWirePanicEvents);
            paramsList.Add(transferObj.totalWirePanicEventsDowloaded);

            // periodic events only for firmware v.2.08 and higher
            paramsList.Add(transferObj.totalPeriodicEvents);
            paramsList.Add(transferObj.totalPeriodicEventsDowloaded);

            // speed events only for firmware v.2.08 and higher
            paramsList.Add(transferObj.totalSpeedEvents);
            paramsList.Add(transferObj.totalSpeedEventsDowloaded);

            // super speed events only for firmware v.2.08 and higher
            paramsList.Add(transferObj.totalSuperSpeedEvents);
            paramsList.Add(transferObj.totalSuperSpeedEventsDowloaded);

            // continuous recording only for firmware v.2.08 and higher
            paramsList.Add(transferObj.totalContinuousEvents);
            paramsList.Add(transferObj.totalContinuousEventsDownloaded);

            // telematics only for firmware v.2.38 and higher
            paramsList.Add(transferObj.totalTelematicsEvents);
            paramsList.Add(transferObj.totalTelematicsEventsDownloaded);

            // sdw only for firmware v.2.38 and higher
            paramsList.Add(transferObj.totalSdwEvents);
            paramsList.Add(transferObj.totalSdwEventsDownloaded);

            // face unrecognized only for firmware v.2.38 and higher
            paramsList.Add(transferObj.totalFaceUnrecognizedEvents);
            paramsList.Add(transferObj.totalFaceUnrecognizedEventsDownloaded);

            // face recognized only for firmware v.2.38 and higher
            paramsList.Add(transferObj.totalFaceRecognizedEvents);
            paramsList.Add(transferObj.totalFaceRecognizedEventsDownloaded);

            // distractions only for firmware v.2.38 and higher
            paramsList.Add(transferObj.totalDistractionsEvents);
            paramsList.Add(transferObj.totalDistractionsEventsDownloaded);

            // covered camera only for firmware v.2.38 and higher
            paramsList.Add(transferObj.totalCoveredCameraEvents);
            paramsList.Add(transferObj.totalCoveredCameraEventsDownloaded);

            // seatbelt only for firmware v.2.38 and higher
            paramsList.Add(transferObj.totalSeatbeltEvents);
            paramsList.Add(transferObj.totalSeatbeltEventsDownloaded);

            // fields for gps file
            if (transferObj.gpsStartDate == DateTime.MinValue &&
                transferObj.gpsEndDate == DateTime.MinValue &&
                transferObj.gpsTotalGoodCoordintates == 0 &&
                transferObj.gpsTotalBadCoordintates == 0)
            {
                // With no GPS data at all, a 0 flag and four DBNulls are sent. Otherwise the flag
                // is 1, followed by the two dates, with DBNull for an unread one, and the two
                // counts, so five values are sent either way.
                paramsList.Add(0);
                paramsList.Add(DBNull.Value);
                paramsList.Add(DBNull.Value);
                paramsList.Add(DBNull.Value);
                paramsList.Add(DBNull.Value);
            }
            else
            {
                paramsList.Add(1);
                if (transferObj.gpsStartDate != DateTime.MinValue)
                {
                    paramsList.Add(transferObj.gpsStartDate);
                }
                else
                {
                    paramsList.Add(DBNull.Value);
                }
                if (transferObj.gpsEndDate != DateTime.MinValue)
                {
                    paramsList.Add(transferObj.gpsEndDate);
                }
                else
                {
                    paramsList.Add(DBNull.Value);
                }
                paramsList.Add(transferObj.gpsTotalGoodCoordintates);
                paramsList.Add(transferObj.gpsTotalBadCoordintates);
            }

            // fields for the transfer rate file
            if (transferObj.maxRateTransfer != 0.0D)
            {
                // A zero maximum means no rate was measured, and both maximum and minimum are sent
                // as DBNull.
                paramsList.Add((decimal)transferObj.maxRateTransfer);
                paramsList.Add((decimal)transferObj.minRateTransfer);
            }
            else
            {
                paramsList.Add(DBNull.Value);
                paramsList.Add(DBNull.Value);
            }
            if (transferObj.totalRateTransferNumber != 0)
            {
                // The average rate is the summed rates over the number of samples; for example,
                // 300 over 4 samples gives 75.
                paramsList.Add((decimal)(transferObj.totalRateTransfer / transferObj.totalRateTransferNumber));
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            // transfer stats
            paramsList.Add(transferObj.totalBytesBeforeTransfer);
            // Card bytes after transfer are the listing total minus deleted and skipped bytes,
            // floored at 0. For example, 1000 - 600 - 500 gives -100, which is sent as 0.
            long totalBytesAfterTransfer = transferObj.totalBytesBeforeTransfer - transferObj.totalBytesDeleted -
                transferObj.totalBytesSkipped;
            if (totalBytesAfterTransfer < 0)
            {
                totalBytesAfterTransfer = 0;
            }
            paramsList.Add(totalBytesAfterTransfer);
            paramsList.Add(transferObj.totalSizeTransferred);

            // write network status properties
            if (transferObj.networkStatusSignalQuality != null)
            {
                paramsList.Add(transferObj.networkStatusSignalQuality.Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (transferObj.networkStatusSignalLevel != null)
            {
                paramsList.Add(transferObj.networkStatusSignalLevel.Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (transferObj.networkStatusNoise != null)
            {
                paramsList.Add(transferObj.networkStatusNoise.Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (transferObj.networkStatusFrequency != null)
            {
                paramsList.Add(transferObj.networkStatusFrequency.Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (transferObj.networkStatusTotalNetworks != null)
            {
                paramsList.Add(transferObj.networkStatusTotalNetworks.Value);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            // A null or empty SSID is sent as DBNull, and the flags string below is treated the
            // same way.
            if (transferObj.networkStatusSsid != null && transferObj.networkStatusSsid != string.Empty)
            {
                paramsList.Add(transferObj.networkStatusSsid);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            if (transferObj.networkstatusFlags != null && transferObj.networkstatusFlags != string.Empty)
            {
                paramsList.Add(transferObj.networkstatusFlags);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            // internal and device logs
            bool internalLogCompressed;
            bool deviceLogCompressed;
            // GetLog returns each log text together with a flag telling whether it is compressed.
            // Both flags follow the texts and the status in the list.
            string internalLog = logger.GetLog(Logger.LogType.Internal, out internalLogCompressed);
            string deviceLog = logger.GetLog(Logger.LogType.Device, out deviceLogCompressed);
            paramsList.Add(internalLog);
            paramsList.Add(deviceLog);
            paramsList.Add(transferObj.internalLogStatus);
            paramsList.Add(internalLogCompressed);
            paramsList.Add(deviceLogCompressed);

            DbTransfer.InsertTransferLogs(paramsList.ToArray(), out error);
        }

        /// <summary>
        /// Writes transfer issues in database
        /// </summary>
        /// <param name="transferObj">transfer object</param>
        /// <param name="EventList">event list</param>
        /// <param name="maxConnectionsPending">max number of connections pending to inspect</param>
        /// <param name="error">store error</param>
        public void WriteIssues(TransferMembers transferObj, List<Event> EventList,
            int maxConnectionsPending, out string error)
        {
            // Parameters for InsertTransferIssues, positional like those of WriteLogs.
            List<object> paramsList = new List<object>();

            // device info
            if (transferObj.deviceID != 0)
            {
                paramsList.Add(transferObj.deviceID);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }
            paramsList.Add(transferObj.serialNumber);
            if (transferObj.vehicleID != 0)
            {
                paramsList.Add(transferObj.vehicleID);
            }
            else
            {
                paramsList.Add(DBNull.Value);
            }

            // internal log issues
            if (transferObj.internalLogStatus == (int)Logger.InternalLogStatus.Ok)
            {
                // Any internal log status other than Ok is flagged as an issue.
                paramsList.Add(false);
            }
            else
            {
                paramsList.Add(true);
            }

            // number of connections pending issues
            if (transferObj.connectionsPendings < maxConnectionsPending)
            {
                // Pending connections at or above the limit are flagged; for example, 5 pending
                // with a limit of 5 is flagged.
                paramsList.Add(false);
            }
            else
            {
                paramsList.Add(true);
            }

            // speed issues
            paramsList.Add(transferObj.totalShockEventsPerMinute);
            // Per-type counts of same-type events close in time, from
            // InspectTotalEventsPerInterval.
            paramsList.Add(transferObj.totalDoorEventsPerMinute);
            paramsList.Add(transferObj.totalPanicEventsPerMinute);
            paramsList.Add(transferObj.totalAlarmEventsPerMinute);
            paramsList.Add(transferObj.totalSpeedEventsPerMinute);
            paramsList.Add(transferObj.totalSuperSpeedEventsPerMinute);

            // gps issues
            int totalMainEvents = EventList.Count(item => item.FileType != Event.EventFileType.Gps &&
                item.FileType != Event.EventFileType.Ignition &&
                item.FileType != Event.EventFileType.BrivedorLog &&
                item.FileType != Event.EventFileType.Other);
            // Main events here leave out GPS, ignition, Brivedor and Other files, but unlike the
            // XML in LoadFromDatabase they include custom files and device logs. The share without
            // GPS uses integer division: 3 of 8 gives 300 / 8 = 37. -1 means there were no events.
            int gpsPercentBadEvents = 0;
            if (totalMainEvents != 0)
            {
                gpsPercentBadEvents = transferObj.totalEventsWithoutGps * 100 / totalMainEvents;
            }
            else
            {
                gpsPercentBadEvents = -1;
            }
            paramsList.Add(gpsPercentBadEvents);

            int gpsTotalCoordinates = transferObj.gpsTotalGoodCoordintates + transferObj.gpsTotalBadCoordintates;
            int gpsPercentBadCoordinates = 0;
            // The bad coordinate share is truncated the same way: 5 bad out of 20 gives 25. -1
            // means no coordinates were read.
            if (gpsTotalCoordinates != 0)
            {
                gpsPercentBadCoordinates = transferObj.gpsTotalBadCoordintates * 100 / gpsTotalCoordinates;
            }
            else
            {
                gpsPercentBadCoordinates = -1;
            }
            paramsList.Add(gpsPercentBadCoordinates);

            // write issues to
            DbTransfer.InsertTransferIssues(paramsList.ToArray(), out error);
        }

        #endregion

        /// <summary>
        /// Send a KeepAlive message to the device
        /// </summary>
        /// <returns>return true if the operation succeded, false otherwise</returns>
        public bool KeepAlive()
        {
            // Passes the device result through; connectionActive is not checked here.
            return this.wlanObj.KeepAlive();
        }

        /// <summary>
        /// Close connection with device
        /// </summary>
        /// <param name="disconnectCamera">true if need to disconnect the camera</param>
        /// <param name="logger">logger object</param>
        public void CloseConnection(bool disconnectCamera, Logger logger)
        {
            // Does its work once: after the first call the flag makes later calls do nothing.
            // RunWifiCommand, TransferFiles and UploadFiles can therefore close early, and a
            // caller's final close then has no effect.
            if (this.connectionActive)
            {
                // issue command to camera for disconnecting if needed
                if (disconnectCamera)
                {
                    // The camera is told to stop connecting only on request. Its failure is
                    // logged, and the socket is closed anyway after the wait.
                    logger.WriteLog("- Disconnecting device (" + DateTime.Now.ToString() + ") ", false);
                    if (this.wlanObj.StopCameraConnecting())
                    {
                        logger.WriteLog("OK (" + DateTime.Now.ToString() + ")", true);
                    }
                    else
                    {
                        logger.WriteLog("NOT OK (" + DateTime.Now.ToString() + ")", true);
                        logger.WriteLog("Error: " + this.wlanObj.LastError, true);
                    }

                    // wait 500ms for server response
                    WaitDialog.Wait(0.5);
                }

                // close the connection
                this.wlanObj.Close();
                // The flag is cleared after Close whatever the camera replied.
                this.connectionActive = false;
            }
        }

        /// <summary>
        /// Write the transfer report in the internal log
        /// </summary>
        /// <param name="transferObj">transfer object</param>
        /// <param name="logger">logger object</param>
        private void WriteInternalLogReport(TransferMembers transferObj, Logger logger)
        {
            // The same difference as in WriteLogs, computed here only for the log.
            long totalBytesAfterTransfer = transferObj.totalBytesBeforeTransfer - transferObj.totalBytesDeleted -
                transferObj.totalBytesSkipped;
            logger.WriteLog("", true);
            // Bytes are divided by 1048576 and shown with one decimal, so 5242880 bytes show as
            // 5.0 MB.
            logger.WriteLog("- SD Card before transfer: " + (transferObj.totalBytesBeforeTransfer / 1048576.0).ToString("N1") + " MB", true);
            logger.WriteLog("- SD Card after transfer: " + (totalBytesAfterTransfer / 1048576.0).ToString("N1") + " MB", true);

            // transfer rates
            if (transferObj.totalRateTransferNumber != 0)
            {
                // Rates are reported only when at least one sample was taken, which also keeps the
                // average from dividing by zero.
                logger.WriteLog("", true);
                logger.WriteLog("- Max transfer rate: " + transferObj.maxRateTransfer.ToString("N1", CultureInfo.InvariantCulture), true);
                logger.WriteLog("- Min transfer rate: " + transferObj.minRateTransfer.ToString("N1", CultureInfo.InvariantCulture), true);
                double averageRate = transferObj.totalRateTransfer / transferObj.totalRateTransferNumber;
                logger.WriteLog("- Avg transfer rate: " + averageRate.ToString("N1", CultureInfo.InvariantCulture), true);
            }

            // gps file report
            if (transferObj.gpsStartDate != DateTime.MinValue ||
                transferObj.gpsEndDate != DateTime.MinValue ||
                transferObj.gpsTotalGoodCoordintates != 0 ||
                transferObj.gpsTotalBadCoordintates != 0)
            {
                // The GPS report appears when any of the four GPS fields is set. An unset date is
                // shown as unable to read, and dates use the invariant format.
                logger.WriteLog("", true);
                logger.WriteLog("Gps file report:", true);
                if (transferObj.gpsStartDate != DateTime.MinValue)
                {
                    logger.WriteLog("- Start date: " + transferObj.gpsStartDate.ToString(DateTimeFormatInfo.InvariantInfo), true);
                }
                else
                {
                    logger.WriteLog("- Start date: unable to read", true);
                }
                if (transferObj.gpsEndDate != DateTime.MinValue)
                {
                    logger.WriteLog("- End date: " + transferObj.gpsEndDate.ToString(DateTimeFormatInfo.InvariantInfo), true);
                }
                else
                {
                    logger.WriteLog("- End date: unable to read", true);
                }
                logger.WriteLog("- Total good coordinates: " + transferObj.gpsTotalGoodCoordintates.ToString(), true);
                logger.WriteLog("- Total bad coordinates: " + transferObj.gpsTotalBadCoordintates.ToString(), true);
            }
        }

        #region Gets

        /// <summary>
        /// Get current firmware version
        /// </summary>
        /// <param name="tmpDirectory">path of version.cfg</param>
        /// <param name="error">output error</param>
        /// <returns>returns the firmware version</returns>
        private decimal GetFirmwareVersion(string tmpDirectory, out string error)
        {
            // Downloads version.cfg from the device's current directory to a GUID-named file in
            // tmpDirectory, parses it and deletes it. A result of 0 means failure, and error holds
            // the reason.
            error = "";
            decimal firmwareVersion = 0;
            string myGuid = Guid.NewGuid().ToString();
            // A new GUID per call gives each download its own local file name.
            string filename = tmpDirectory + myGuid;

            // All four flags are false for this plain text file. Any partial local copy is removed
            // before the interface's error is returned.
            if (!this.wlanObj.GetFile("version.cfg", filename, false, false, false, false))
            {
                if (File.Exists(filename))
                {
                    try
                    {
                        File.Delete(filename);
                    }
                    catch { }
                }
                error = this.wlanObj.LastError;
                return 0;
            }
            else
            {
                // If the download reports success but no local file exists, 0 is returned with an
                // empty error.
                if (File.Exists(filename))
                {
                    try
                    {
                        StreamReader sr = new StreamReader(filename);
                        string valueStr = sr.ReadToEnd().Trim();
                        sr.Close();

                        // After Trim, inner line breaks are removed too, and the text is parsed
                        // with the invariant culture, so 2.16 followed by a newline gives 2.16 on
                        // any machine locale. Text that is not a number gives 0 and a general
                        // error.
                        valueStr = valueStr.Replace("\r\n", "");
                        valueStr = valueStr.Replace("\n", "");

                        firmwareVersion = Convert.ToDecimal(valueStr, CultureInfo.InvariantCulture);
                    }
                    catch (Exception err)
                    {
                        firmwareVersion = 0;
                        error = "GetFirmwareVersion failed, general error: " + err.Message;
                    }
                    // The temporary file is deleted whether parsing worked or not.
                    try
                    {
                        File.Delete(filename);
                    }
                    catch { }
                }
                return firmwareVersion;
            }
        }

        /// <summary>
        /// Get the list of events oriented by TransferType
        /// </summary>
        /// <param name="EventList">list of events</param>
        /// <param name="transferAction">transfer type</param>
        /// <returns>list of events</returns>
        private static List<Event> GetEventList(List<Event> EventList, Event.TransferActionType transferAction)
        {
            // Both overloads return a new list, so callers may change EventList while still
            // holding the result.
            return EventList.Where(e => e.TransferAction == transferAction).ToList();
        }

        /// <summary>
        /// Get the list of events oriented by File Name
        /// </summary>
        /// <param name="EventList">list of events</param>
        /// <param name="fileName">file name</param>
        /// <returns>list of events</returns>
        private static List<Event> GetEventList(List<Event> EventList, string fileName)
        {
            // Exact, case-sensitive name match. More than one hit is possible, and
            // DeleteBadFileIfExists uses only the first.
            return EventList.Where(e => e.FileName == fileName).ToList();
        }

        /// <summary>
        /// Check that a file name has no folder parts
        /// </summary>
        /// <param name="fileName">file name</param>
        /// <returns>true if the name is a single file name</returns>
        private static bool IsPlainFileName(string fileName)
        {
            // Rejects null or empty names, any character the platform lists as invalid in a file
            // name, and . or .. on their own. The forward slash is invalid on every platform, so a
            // name like logs/a.txt returns false.
            return !string.IsNullOrEmpty(fileName) &&
                fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 &&
                fileName != "." && fileName != "..";
        }

        #endregion

        /// <summary>
        /// Inspect total events per interval
        /// </summary>
        /// <param name="EventList">list of events</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="seconds">number of seconds</param>
        private static void InspectTotalEventsPerInterval(List<Event> EventList,
            TransferMembers transferObj, int seconds)
        {
            // Looks for close pairs within six event types. Only events whose record year differs
            // from the current year by at most one are kept, so an event two calendar years old is
            // ignored. The kept events are sorted by record time, so each one is compared with the
            // closest earlier event of its type.
            IEnumerable<Event> query = EventList
                .Where(item =>
                {
                    if (item.FileType == Event.EventFileType.Shock ||
                        item.FileType == Event.EventFileType.Door ||
                        item.FileType == Event.EventFileType.Panic ||
                        item.FileType == Event.EventFileType.Alarm ||
                        item.FileType == Event.EventFileType.Speed ||
                        item.FileType == Event.EventFileType.SuperSpeed)
                    {
                        return Math.Abs(item.RecordDate.Year - DateTime.Now.Year) <= 1;
                    }
                    return false;
                })
                .OrderBy(item => item.RecordDate);
            List<Event> SelectedEvent = query.ToList();
            if (SelectedEvent.Count == 0)
            {
                return;
            }

            // The last time seen for each type starts at MinValue, meaning none seen yet, and is
            // carried across calls by ref.
            DateTime eventDateShock = DateTime.MinValue;
            DateTime eventDateDoor = DateTime.MinValue;
            DateTime eventDatePanic = DateTime.MinValue;
            DateTime eventDateAlarm = DateTime.MinValue;
            DateTime eventDateSpeed = DateTime.MinValue;
            DateTime eventDateSuperSpeed = DateTime.MinValue;

            foreach (Event item in SelectedEvent)
            {
                InspectTotalEventsPerInterval(item, transferObj, seconds, ref eventDateShock,
                    ref eventDateDoor, ref eventDatePanic, ref eventDateAlarm,
                    ref eventDateSpeed, ref eventDateSuperSpeed);
            }
        }

        /// <summary>
        /// Get total events per interval related only with the current event
        /// </summary>
        /// <param name="item">event item</param>
        /// <param name="transferObj">transfer object</param>
        /// <param name="seconds">number of seconds</param>
        /// <param name="eventDateShock">store the date time of the last shock event</param>
        /// <param name="eventDateDoor">store the date time of the last door event</param>
        /// <param name="eventDatePanic">store the date time of the last panic event</param>
        /// <param name="eventDateAlarm">store the date time of the last alarm event</param>
        /// <param name="eventDateSpeed">store the date time of the last speed event</param>
        /// <param name="eventDateSuperSpeed">store the date time of the last super speed event</param>
        private static void InspectTotalEventsPerInterval(Event item,
            TransferMembers transferObj, int seconds, ref DateTime eventDateShock, 
            ref DateTime eventDateDoor, ref DateTime eventDatePanic,
            ref DateTime eventDateAlarm, ref DateTime eventDateSpeed,
            ref DateTime eventDateSuperSpeed)
        {
            // For example, with seconds 100 and shock events at 0, 50, 200 and 260 seconds, the
            // second and fourth are counted, adding 2, because each follows the previous shock by
            // at most 100 seconds. The first event of each type is never counted.
            DateTime eventDatePrevious = DateTime.MinValue;
            if (item.FileType == Event.EventFileType.Shock)
            {
                eventDatePrevious = eventDateShock;
            }
            else if (item.FileType == Event.EventFileType.Door)
            {
                eventDatePrevious = eventDateDoor;
            }
            else if (item.FileType == Event.EventFileType.Panic)
            {
                eventDatePrevious = eventDatePanic;
            }
            else if (item.FileType == Event.EventFileType.Alarm)
            {
                eventDatePrevious = eventDateAlarm;
            }
            else if (item.FileType == Event.EventFileType.Speed)
            {
                eventDatePrevious = eventDateSpeed;
            }
            else if (item.FileType == Event.EventFileType.SuperSpeed)
            {
                eventDatePrevious = eventDateSuperSpeed;
            }
            // MinValue marks the first event of its type, which has nothing to compare with.
            if (eventDatePrevious != DateTime.MinValue)
            {
                // The limit is inclusive: when seconds is 100, an event exactly 100 seconds after
                // the previous one of its type is counted.
                if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Second,
                    eventDatePrevious, item.RecordDate) <= seconds)
                {
                    if (item.FileType == Event.EventFileType.Shock)
                    {
                        transferObj.totalShockEventsPerMinute++;
                    }
                    else if (item.FileType == Event.EventFileType.Door)
                    {
                        transferObj.totalDoorEventsPerMinute++;
                    }
                    else if (item.FileType == Event.EventFileType.Panic)
                    {
                        transferObj.totalPanicEventsPerMinute++;
                    }
                    else if (item.FileType == Event.EventFileType.Alarm)
                    {
                        transferObj.totalAlarmEventsPerMinute++;
                    }
                    else if (item.FileType == Event.EventFileType.Speed)
                    {
                        transferObj.totalSpeedEventsPerMinute++;
                    }
                    else if (item.FileType == Event.EventFileType.SuperSpeed)
                    {
                        transferObj.totalSuperSpeedEventsPerMinute++;
                    }
                }
            }
            // The current time becomes the previous time for its type whether or not the event was
            // counted, so each gap is measured from the event just before it, not from the start
            // of a burst.
            eventDatePrevious = item.RecordDate;
            if (item.FileType == Event.EventFileType.Shock)
            {
                eventDateShock = eventDatePrevious;
            }
            else if (item.FileType == Event.EventFileType.Door)
            {
                eventDateDoor = eventDatePrevious;
            }
            else if (item.FileType == Event.EventFileType.Panic)
            {
                eventDatePanic = eventDatePrevious;
            }
            else if (item.FileType == Event.EventFileType.Alarm)
            {
                eventDateAlarm = eventDatePrevious;
            }
            else if (item.FileType == Event.EventFileType.Speed)
            {
                eventDateSpeed = eventDatePrevious;
            }
            else if (item.FileType == Event.EventFileType.SuperSpeed)
            {
                eventDateSuperSpeed = eventDatePrevious;
            }
        }

        #region Events

        /// <summary>
        /// The event that handled transfer progress
        /// </summary>
        /// <param name="totalBytesTransferred">bytes transferred</param>
        /// <param name="totalFileSize">file total siae</param>
        private void TransferProgress(long totalBytesTransferred, long totalFileSize)
        {
            // Forwards the interface's progress to subscribers; with no subscriber attached,
            // nothing is raised.
            if (this.OnTransferProgress != null)
            {
                this.OnTransferProgress(totalBytesTransferred, totalFileSize);
            }
        }

        /// <summary>
        /// The event that handled rate progress
        /// </summary>
        /// <param name="kbRate">current rate</param>
        private void RateProgress(float kbRate)
        {
            // Forwards the rate value the same way, and does nothing when no handler is attached.
            if (this.OnRateProgress != null)
            {
                this.OnRateProgress(kbRate);
            }
        }

        #endregion
    }
}
