using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace quaviVia.Wifi
{
    /// <summary>
    /// Client of a camera's file protocol over the socket the camera opened to the base station.
    /// Each request is one text line "COMMAND arg\targ"; the camera answers one line "OK values"
    /// or "ERR message". A file body follows its "OK length" line as raw bytes (GET), or follows
    /// the request line (PUT). A listing is "OK count" and then one "name\tlength" line per file.
    /// Every call returns false on failure, with LastError and WlanError set.
    /// </summary>
    public class WlanFileInterface
    {
        private const int C_TRANSFER_BUFFER_SIZE = 32768;
        private const int C_DEFAULT_TIMEOUT = 30000;

        private Socket socket;
        private string lastError;
        private WlanErrors wlanError;

        public event ProgressIndicator Progress;
        public event RateIndicator Rate;

        public string LastError
        {
            get { return lastError; }
        }

        public WlanErrors WlanError
        {
            get { return wlanError; }
        }

        public WlanFileInterface(Socket socket)
        {
            this.socket = socket;
            this.socket.ReceiveTimeout = C_DEFAULT_TIMEOUT;
            this.socket.SendTimeout = C_DEFAULT_TIMEOUT;
            this.lastError = string.Empty;
            this.wlanError = WlanErrors.WlanNoError;
        }

        #region Device information

        public bool GetDeviceType(out int deviceType)
        {
            deviceType = 0;
            string[] values;
            if (!Request("TYPE", out values)) return false;
            return ParseInt(values, 0, out deviceType);
        }

        public bool GetFirmwareVersion(out decimal firmwareVersion)
        {
            return GetDecimal("FIRMWARE", out firmwareVersion);
        }

        public bool GetKernelVersion(out decimal kernelVersion)
        {
            return GetDecimal("KERNEL", out kernelVersion);
        }

        public bool GetAospVersion(out decimal aospVersion)
        {
            return GetDecimal("AOSP", out aospVersion);
        }

        public bool GetSerialNumber(out string serialNumber)
        {
            return GetText("SERIAL", out serialNumber);
        }

        public bool GetGforceValue(out decimal gForce)
        {
            return GetDecimal("GFORCE", out gForce);
        }

        public bool GetGforceThresholds(out int windowX, out int windowY, out decimal gforceX, out decimal gforceY)
        {
            windowX = windowY = 0;
            gforceX = gforceY = 0;
            string[] values;
            if (!Request("THRESHOLDS", out values)) return false;
            return ParseInt(values, 0, out windowX) && ParseInt(values, 1, out windowY) &&
                ParseDecimal(values, 2, out gforceX) && ParseDecimal(values, 3, out gforceY);
        }

        public bool GetAxesValues(out bool frontalAxis, out bool lateralAxis, out bool verticalAxis)
        {
            frontalAxis = lateralAxis = verticalAxis = false;
            string[] values;
            if (!Request("AXES", out values)) return false;
            if (values.Length < 3)
            {
                return Fail(WlanErrors.WlanDeviceError, "invalid axes reply");
            }
            frontalAxis = values[0] == "1";
            lateralAxis = values[1] == "1";
            verticalAxis = values[2] == "1";
            return true;
        }

        public bool GetApMac(out string macAddress)
        {
            return GetText("APMAC", out macAddress);
        }

        public bool GetNetworkStatus(out string ssid, out string flags, out int? frequency, out int? signalQuality,
            out int? signalLevel, out int? noise, out string mac, out int? totalNetworks)
        {
            ssid = flags = mac = string.Empty;
            frequency = signalQuality = signalLevel = noise = totalNetworks = null;
            string[] values;
            if (!Request("NETSTATUS", out values)) return false;
            if (values.Length < 8)
            {
                return Fail(WlanErrors.WlanDeviceError, "invalid network status reply");
            }
            ssid = values[0];
            flags = values[1];
            frequency = NullableInt(values[2]);
            signalQuality = NullableInt(values[3]);
            signalLevel = NullableInt(values[4]);
            noise = NullableInt(values[5]);
            mac = values[6];
            totalNetworks = NullableInt(values[7]);
            return true;
        }

        public bool GetSdCardStatus(out int? storage, out int? scanDiskStatus, out long? cardSize, out long? cardUsage)
        {
            storage = scanDiskStatus = null;
            cardSize = cardUsage = null;
            string[] values;
            if (!Request("SDSTATUS", out values)) return false;
            if (values.Length < 4)
            {
                return Fail(WlanErrors.WlanDeviceError, "invalid sd card status reply");
            }
            storage = NullableInt(values[0]);
            scanDiskStatus = NullableInt(values[1]);
            long size;
            if (long.TryParse(values[2], out size)) cardSize = size;
            if (long.TryParse(values[3], out size)) cardUsage = size;
            return true;
        }

        public bool GetSdCardVendor(out string vendor)
        {
            return GetText("SDVENDOR", out vendor);
        }

        /// <summary>
        /// Reads one value of the device's settings (IMEI, IMSI, MSISDN...); empty when unset.
        /// </summary>
        public bool GetSetting(string key, out string value)
        {
            return GetText("SETTING", out value, key);
        }

        #endregion

        #region Device commands

        public bool SetReconnectDelay(int reconnectRetryCount, int reconnectDelaySeconds)
        {
            return Command("DELAY", reconnectRetryCount.ToString(CultureInfo.InvariantCulture),
                reconnectDelaySeconds.ToString(CultureInfo.InvariantCulture));
        }

        public bool FormatSdCard()
        {
            return Command("FORMAT");
        }

        public bool RunScanDisk()
        {
            return Command("SCANDISK");
        }

        public bool SendUploadConfirm()
        {
            return Command("CONFIRM", "FIRMWARE");
        }

        public bool SendKernelUploadConfirm(decimal kernelVersion)
        {
            return Command("CONFIRM", "KERNEL", kernelVersion.ToString(CultureInfo.InvariantCulture));
        }

        public bool SendAospUploadConfirm(decimal aospVersion)
        {
            return Command("CONFIRM", "AOSP", aospVersion.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Asks the device for a recorded video, by file name or else by date. An empty name found
        /// means the device has no such video.
        /// </summary>
        public bool SendWifiRequest(string requestedFile, DateTime requestedDate, out string fileNameFound, out long fileSize)
        {
            fileNameFound = string.Empty;
            fileSize = 0;
            string[] values;
            if (!Request("REQUEST", out values, requestedFile ?? string.Empty,
                requestedDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture))) return false;
            if (values.Length > 0) fileNameFound = values[0];
            if (values.Length > 1) long.TryParse(values[1], out fileSize);
            return true;
        }

        public bool KeepAlive()
        {
            return Command("PING");
        }

        /// <summary>
        /// Tells the device not to reconnect right away after this session.
        /// </summary>
        public bool StopCameraConnecting()
        {
            return Command("STOP");
        }

        public void Close()
        {
            try
            {
                if (socket.Connected)
                {
                    SendLine("BYE");
                    socket.Shutdown(SocketShutdown.Both);
                }
            }
            catch { }
            try
            {
                socket.Close();
            }
            catch { }
        }

        #endregion

        #region Files

        public bool ChangeDirectory(string remoteFolder)
        {
            return Command("CD", remoteFolder);
        }

        /// <summary>
        /// Lists the files of the current directory. A null timeout keeps the default one.
        /// </summary>
        public bool FindFiles(out List<WlanFileDef> listItems, bool convertFilenameToLowerCase, int? timeOut = null, bool noPadding = false)
        {
            listItems = new List<WlanFileDef>();
            int previousTimeout = socket.ReceiveTimeout;
            try
            {
                if (timeOut != null) socket.ReceiveTimeout = timeOut.Value;

                string[] values;
                if (!Request("LIST", out values, noPadding ? "1" : "0")) return false;
                int count;
                if (!ParseInt(values, 0, out count)) return false;

                for (int i = 0; i < count; i++)
                {
                    string line;
                    if (!ReadLine(out line)) return false;
                    string[] item = line.Split('\t');
                    long len;
                    if (item.Length < 2 || !long.TryParse(item[1], out len))
                    {
                        return Fail(WlanErrors.WlanDeviceError, "invalid listing line: " + line);
                    }
                    string name = noPadding ? item[0] : item[0].TrimEnd(' ', '\0');
                    if (convertFilenameToLowerCase) name = name.ToLower();
                    listItems.Add(new WlanFileDef(name, len));
                }
                return true;
            }
            finally
            {
                try
                {
                    socket.ReceiveTimeout = previousTimeout;
                }
                catch { }
            }
        }

        public bool FileExists(string remoteFile, out bool fileExists)
        {
            fileExists = false;
            string[] values;
            if (!Request("EXISTS", out values, remoteFile)) return false;
            fileExists = values.Length > 0 && values[0] == "1";
            return true;
        }

        /// <summary>
        /// Downloads a remote file into localFileName; a partial file is removed. The device
        /// decrypts the GPS track into the file when decryptGpsFile is set, and gpsOn tells it the
        /// recording carries GPS.
        /// </summary>
        public bool GetFile(string remoteFile, string localFileName, bool showProgress, bool decryptGpsFile, bool convertFilenameToLowerCase, bool gpsOn)
        {
            if (convertFilenameToLowerCase) remoteFile = remoteFile.ToLower();

            string[] values;
            if (!Request("GET", out values, remoteFile, decryptGpsFile ? "1" : "0", gpsOn ? "1" : "0")) return false;
            long fileSize;
            if (values.Length < 1 || !long.TryParse(values[0], out fileSize))
            {
                return Fail(WlanErrors.WlanDeviceError, "invalid file length");
            }

            FileStream fileStream;
            try
            {
                fileStream = new FileStream(localFileName, FileMode.Create, FileAccess.Write);
            }
            catch (Exception ex)
            {
                // The body is still on the wire: read it off so the link stays usable.
                Skip(fileSize);
                return Fail(WlanErrors.WlanFileError, ex.Message);
            }

            bool success;
            using (fileStream)
            {
                success = Receive(fileStream, fileSize, showProgress);
            }
            if (!success)
            {
                try
                {
                    File.Delete(localFileName);
                }
                catch { }
            }
            return success;
        }

        /// <summary>
        /// Uploads a local file to remotePath. With copyToRemote the device keeps a copy of the
        /// previous file at that path.
        /// </summary>
        public bool PutFile(string localFileName, string remotePath, bool showProgress, bool copyToRemote)
        {
            FileStream fileStream;
            long fileSize;
            try
            {
                fileStream = new FileStream(localFileName, FileMode.Open, FileAccess.Read);
                fileSize = fileStream.Length;
            }
            catch (Exception ex)
            {
                return Fail(WlanErrors.WlanFileError, ex.Message);
            }

            using (fileStream)
            {
                if (!SendLine("PUT", remotePath, fileSize.ToString(CultureInfo.InvariantCulture), copyToRemote ? "1" : "0")) return false;
                if (!Send(fileStream, fileSize, showProgress)) return false;
            }

            string[] values;
            return ReadReply(out values);
        }

        public bool MoveFile(string remoteFrom, string remoteTo)
        {
            return Command("MOVE", remoteFrom, remoteTo);
        }

        /// <summary>
        /// Removes a remote file or an empty remote folder.
        /// </summary>
        public bool DeleteDirectory(string remotePath)
        {
            return Command("DELETE", remotePath);
        }

        #endregion

        #region private

        private bool GetDecimal(string command, out decimal value)
        {
            value = 0;
            string[] values;
            if (!Request(command, out values)) return false;
            return ParseDecimal(values, 0, out value);
        }

        private bool GetText(string command, out string value, params string[] args)
        {
            value = string.Empty;
            string[] values;
            if (!Request(command, out values, args)) return false;
            if (values.Length > 0) value = values[0];
            return true;
        }

        private bool Command(string command, params string[] args)
        {
            string[] values;
            return Request(command, out values, args);
        }

        private bool Request(string command, out string[] values, params string[] args)
        {
            values = new string[0];
            if (!SendLine(command, args)) return false;
            return ReadReply(out values);
        }

        private bool SendLine(string command, params string[] args)
        {
            lastError = string.Empty;
            wlanError = WlanErrors.WlanNoError;

            string line = command;
            if (args.Length > 0) line += " " + string.Join("\t", args);
            byte[] bytes = Encoding.UTF8.GetBytes(line + "\n");
            try
            {
                int sent = 0;
                while (sent < bytes.Length)
                {
                    sent += socket.Send(bytes, sent, bytes.Length - sent, SocketFlags.None);
                }
                return true;
            }
            catch (Exception ex)
            {
                return Fail(WlanErrors.WlanSocketError, ex.Message);
            }
        }

        private bool ReadReply(out string[] values)
        {
            values = new string[0];
            string line;
            if (!ReadLine(out line)) return false;

            if (line.StartsWith("ERR"))
            {
                return Fail(WlanErrors.WlanDeviceError, line.Length > 4 ? line.Substring(4) : "device error");
            }
            if (!line.StartsWith("OK"))
            {
                return Fail(WlanErrors.WlanDeviceError, "unexpected reply: " + line);
            }
            values = line.Length > 3 ? line.Substring(3).Split('\t') : new string[0];
            return true;
        }

        /// <summary>
        /// Reads byte by byte up to the newline, so no byte of a following file body is consumed.
        /// </summary>
        private bool ReadLine(out string line)
        {
            line = string.Empty;
            List<byte> bytes = new List<byte>();
            byte[] one = new byte[1];
            try
            {
                while (true)
                {
                    int read = socket.Receive(one, 0, 1, SocketFlags.None);
                    if (read == 0)
                    {
                        return Fail(WlanErrors.WlanConnectionError, "connection closed by the device");
                    }
                    if (one[0] == (byte)'\n') break;
                    bytes.Add(one[0]);
                }
            }
            catch (Exception ex)
            {
                return Fail(WlanErrors.WlanSocketError, ex.Message);
            }
            line = Encoding.UTF8.GetString(bytes.ToArray()).TrimEnd('\r');
            return true;
        }

        private bool Receive(Stream output, long fileSize, bool showProgress)
        {
            byte[] buffer = new byte[C_TRANSFER_BUFFER_SIZE];
            long received = 0;
            Stopwatch stopwatch = Stopwatch.StartNew();
            try
            {
                while (received < fileSize)
                {
                    int read = socket.Receive(buffer, 0, (int)Math.Min(buffer.Length, fileSize - received), SocketFlags.None);
                    if (read == 0)
                    {
                        return Fail(WlanErrors.WlanConnectionError, "connection closed by the device");
                    }
                    output.Write(buffer, 0, read);
                    received += read;
                    if (showProgress) Report(received, fileSize, stopwatch);
                }
            }
            catch (SocketException ex)
            {
                return Fail(WlanErrors.WlanSocketError, ex.Message);
            }
            catch (Exception ex)
            {
                return Fail(WlanErrors.WlanFileError, ex.Message);
            }
            return true;
        }

        private bool Send(Stream input, long fileSize, bool showProgress)
        {
            byte[] buffer = new byte[C_TRANSFER_BUFFER_SIZE];
            long sent = 0;
            Stopwatch stopwatch = Stopwatch.StartNew();
            try
            {
                while (sent < fileSize)
                {
                    int read = input.Read(buffer, 0, (int)Math.Min(buffer.Length, fileSize - sent));
                    if (read == 0)
                    {
                        return Fail(WlanErrors.WlanFileError, "local file shorter than announced");
                    }
                    int offset = 0;
                    while (offset < read)
                    {
                        offset += socket.Send(buffer, offset, read - offset, SocketFlags.None);
                    }
                    sent += read;
                    if (showProgress) Report(sent, fileSize, stopwatch);
                }
            }
            catch (SocketException ex)
            {
                return Fail(WlanErrors.WlanSocketError, ex.Message);
            }
            catch (Exception ex)
            {
                return Fail(WlanErrors.WlanFileError, ex.Message);
            }
            return true;
        }

        private void Skip(long fileSize)
        {
            Receive(Stream.Null, fileSize, false);
        }

        private void Report(long transferred, long fileSize, Stopwatch stopwatch)
        {
            Progress?.Invoke(transferred, fileSize);
            double seconds = stopwatch.Elapsed.TotalSeconds;
            if (seconds > 0) Rate?.Invoke((float)(transferred / 1024.0 / seconds));
        }

        private bool ParseInt(string[] values, int index, out int value)
        {
            value = 0;
            if (values.Length <= index || !int.TryParse(values[index], NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                return Fail(WlanErrors.WlanDeviceError, "invalid numeric reply");
            }
            return true;
        }

        private bool ParseDecimal(string[] values, int index, out decimal value)
        {
            value = 0;
            if (values.Length <= index || !decimal.TryParse(values[index], NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                return Fail(WlanErrors.WlanDeviceError, "invalid numeric reply");
            }
            return true;
        }

        private static int? NullableInt(string value)
        {
            int result;
            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result)) return result;
            return null;
        }

        private bool Fail(WlanErrors error, string message)
        {
            wlanError = error;
            lastError = message;
            return false;
        }

        #endregion
    }
}
