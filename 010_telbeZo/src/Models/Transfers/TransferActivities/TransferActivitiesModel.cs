/*
 * Polls a status server about once a second on a background task and loads the transfer list it
 * returns into the TransferActivities table of the DataSet given as Parameter. LoadingData sets
 * running and starts Run. OnDisposing clears running, and Run then exits its loop and disconnects.
 * Each cycle Run reports the connection state through OnCheckConnectionStatus, and after a
 * successful fetch it passes the list through OnGetWiFiConnections. Run never fills the table
 * itself: ProcessTransfer does that when a handler passes it the list. It converts raw counts,
 * bytes and sentinel values into display-ready columns.
 */
using quaviVia.Wifi;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace telbeZo.Models.Transfers.TransferActivities
{
    /// <summary>
    /// Class used to load the information of the transfer activities.
    /// </summary>
    public class TransferActivitiesModel : BaseModel
    {
        /// <summary>
        /// Raised on the polling task's thread, not on the thread that started loading, each time a
        /// status list is fetched.
        /// </summary>
        internal delegate void OnGetWiFiConnectionsHandler(List<TransferMembers> WiFiConnections);
        internal event OnGetWiFiConnectionsHandler OnGetWiFiConnections;

        /// <summary>
        /// Raised once per cycle on the polling thread. It carries the connection state after any
        /// reconnect attempt in that cycle.
        /// </summary>
        internal delegate void OnCheckConnectionStatusHandler(bool connected);
        internal event OnCheckConnectionStatusHandler OnCheckConnectionStatus;

        private FleetType _fleetType;

        private string ipAddress;
        private int port;
        /// <summary>
        /// Written by LoadingData and OnDisposing and read by Run on the polling thread. The loop
        /// keeps going only while this is true.
        /// </summary>
        private bool running;

        internal FleetType fleetType
        {
            get
            {
                return this._fleetType;
            }

            set
            {
                this._fleetType = value;
            }
        }

        /// <summary>
        /// Source of the transfer activities
        /// </summary>
        internal DataTable TransferActivitiesSource
        {
            get
            {
                // Parameter must be a DataSet that has a TransferActivities table. If it is not a
                // DataSet, the as cast gives null and reading Tables throws
                // NullReferenceException.
                DataSet CurrentDataSet = Parameter as DataSet;
                return CurrentDataSet.Tables["TransferActivities"];
            }
        }

        /// <summary>
        /// Used to show the connection string being used.
        /// </summary>
        internal string ConnectionInfo
        {
            get
            {
                // On a base station the client uses loopback, so no address is shown and the text
                // is empty.
                if (!quaviVia.Settings.GlobalSettings.C_IS_BASE_STATION)
                {
                    return "IP Address: " + this.ipAddress + " - Port: " + this.port.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public TransferActivitiesModel()
            : base()
        {
            // A base station polls its own loopback address. Any other install uses the configured
            // host. Both use the same configured port.
            this.ipAddress = quaviVia.Settings.GlobalSettings.C_IS_BASE_STATION ? "127.0.0.1" : MainSettings.BaseStationHost;
            this.port = MainSettings.BaseStationPortTransferTerminals;
            running = false;
        }

        /// <summary>
        /// Starts polling the transfer activities in the background.
        /// </summary>
        /// <param name="param">Not used.</param>
        /// <returns>Always true.</returns>
        protected override bool LoadingData(object param = null)
        {
            // Set before the task starts, so a disposal before Run begins still stops the loop.
            this.running = true;
            // LongRunning gives the sleeping loop its own thread instead of holding a pool thread.
            // Every call starts another loop with its own ClientSocket.
            Task.Factory.StartNew(() => Run(), TaskCreationOptions.LongRunning);

            return true;
        }

        /// <summary>
        /// Process the received information from the server and add the rows on the table.
        /// </summary>
        internal void ProcessTransfer(List<TransferMembers> WiFiConnections)
        {
            // The table is emptied first, so it shows only the latest list. An empty list leaves
            // it empty.
            this.TransferActivitiesSource.Clear();
            foreach (TransferMembers CurrentMembers in WiFiConnections)
            {
                DataRow CurrentRow = this.TransferActivitiesSource.NewRow();
                CurrentRow["transfer_state"] = CurrentMembers.transferState;
                CurrentRow["connections"] = CurrentMembers.connections;
                CurrentRow["device_id"] = CurrentMembers.deviceID;
                CurrentRow["vehicle_id"] = CurrentMembers.vehicleID;
                CurrentRow["vehicle_name"] = CurrentMembers.vehicleName;
                CurrentRow["serial_number"] = CurrentMembers.serialNumber;
                // DateTime.MinValue marks a date that was not set, and it is stored as null
                // instead.
                if (CurrentMembers.startDate != DateTime.MinValue)
                {
                    CurrentRow["start_date"] = CurrentMembers.startDate;
                }
                else
                {
                    CurrentRow["start_date"] = DBNull.Value;
                }
                if (CurrentMembers.endDate != DateTime.MinValue)
                {
                    CurrentRow["end_date"] = CurrentMembers.endDate;
                }
                else
                {
                    CurrentRow["end_date"] = DBNull.Value;
                }
                // Only codes 1 to 3 get a label. Any other code leaves the column null.
                if (CurrentMembers.deviceType == 1)
                {
                    CurrentRow["device_type"] = "X1";
                }
                else if (CurrentMembers.deviceType == 2)
                {
                    CurrentRow["device_type"] = "X2";
                }
                else if (CurrentMembers.deviceType == 3)
                {
                    CurrentRow["device_type"] = "X3";
                }
                else
                {
                    CurrentRow["device_type"] = DBNull.Value;
                }
                if (CurrentMembers.firmwareVersion != new decimal(0))
                {
                    CurrentRow["firmware"] = CurrentMembers.firmwareVersion;
                }
                else
                {
                    CurrentRow["firmware"] = DBNull.Value;
                }
                CurrentRow["kernel"] = CurrentMembers.kernelVersion;
                CurrentRow["ip_address"] = CurrentMembers.deviceIP;
                // Both counts must be nonzero. For example, 3 and 10 give "3 of 10".
                if (CurrentMembers.currentFile != 0 && CurrentMembers.totalFiles != 0)
                {
                    string filesText = CurrentMembers.currentFile + " of " + CurrentMembers.totalFiles;
                    CurrentRow["files"] = filesText;
                }
                else
                {
                    CurrentRow["files"] = DBNull.Value;
                }
                if (CurrentMembers.currentFileSize > 0)
                {
                    // Convert.ToInt32 rounds to the nearest whole number, and a tie goes to the
                    // even one. For example, 1536 of 4096 bytes is 37.5, which gives 38. A zero
                    // file size is skipped, which also avoids dividing by zero.
                    int currentProc = Convert.ToInt32(((double)CurrentMembers.currentFileSizeTransferred / (double)CurrentMembers.currentFileSize) * 100);
                    CurrentRow["current_process"] = currentProc;
                }
                else
                {
                    CurrentRow["current_process"] = DBNull.Value;
                }
                if (CurrentMembers.totalSize > 0)
                {
                    // Overall progress adds the bytes of the file still in transfer. For example,
                    // 6 MiB done plus 2 MiB in progress out of 16 MiB gives 50.
                    int allProc = Convert.ToInt32(((double)(CurrentMembers.totalSizeTransferred + CurrentMembers.currentFileSizeTransferring) / (double)CurrentMembers.totalSize) * 100);
                    CurrentRow["all_processes"] = allProc;
                }
                else
                {
                    CurrentRow["all_processes"] = DBNull.Value;
                }
                if (CurrentMembers.currentFileSize != 0)
                {
                    // Bytes are shown in MiB, so 3145728 gives 3.
                    CurrentRow["current_size"] = (decimal)CurrentMembers.currentFileSize / (new decimal(1024 * 1024));
                }
                else
                {
                    CurrentRow["current_size"] = DBNull.Value;
                }
                if (CurrentMembers.totalSize != 0)
                {
                    CurrentRow["total_size"] = (decimal)CurrentMembers.totalSize / (new decimal(1024 * 1024));
                }
                else
                {
                    CurrentRow["total_size"] = DBNull.Value;
                }
                if (CurrentMembers.totalFilesSucceeded != 0)
                {
                    // A count of zero is shown as blank, not as 0.
                    CurrentRow["downloaded_files"] = CurrentMembers.totalFilesSucceeded;
                }
                else
                {
                    CurrentRow["downloaded_files"] = DBNull.Value;
                }
                if (CurrentMembers.currentRateTransfer != 0)
                {
                    // The current, max and min rates treat zero as "no value" and leave the column
                    // null.
                    CurrentRow["rate"] = (decimal)CurrentMembers.currentRateTransfer;
                }
                else
                {
                    CurrentRow["rate"] = DBNull.Value;
                }
                if (CurrentMembers.maxRateTransfer != 0)
                {
                    CurrentRow["max_rate"] = (decimal)CurrentMembers.maxRateTransfer;
                }
                else
                {
                    CurrentRow["max_rate"] = DBNull.Value;
                }
                if (CurrentMembers.minRateTransfer != 0)
                {
                    CurrentRow["min_rate"] = (decimal)CurrentMembers.minRateTransfer;
                }
                else
                {
                    CurrentRow["min_rate"] = DBNull.Value;
                }
                if (CurrentMembers.totalRateTransferNumber != 0)
                {
                    // The division runs in the fields' own types before the cast to decimal. A
                    // zero sample count leaves the average null.
                    CurrentRow["avg_rate"] = (decimal)(CurrentMembers.totalRateTransfer / CurrentMembers.totalRateTransferNumber);
                }
                else
                {
                    CurrentRow["avg_rate"] = DBNull.Value;
                }
                CurrentRow["transfer_log"] = CurrentMembers.transferLog;
                CurrentRow["router_name"] = CurrentMembers.routerName;
                // With both values present the text is like "75% (-60dB)". With one value it is
                // just "75%" or "-60dB", and with neither the column is null.
                string signalQuality = string.Empty;
                if (CurrentMembers.networkStatusSignalQuality.HasValue)
                {
                    var sigQuality = CurrentMembers.networkStatusSignalQuality.Value;
                    signalQuality = sigQuality.ToString() + "%";
                }
                string signalLevel = string.Empty;
                if (CurrentMembers.networkStatusSignalLevel.HasValue)
                {
                    signalLevel = CurrentMembers.networkStatusSignalLevel.Value.ToString() + "dB";
                }
                if (signalQuality == string.Empty && signalLevel == string.Empty)
                {
                    CurrentRow["signal_strength"] = DBNull.Value;
                }
                else
                {
                    string signal = string.Empty;
                    if (signalQuality != string.Empty)
                    {
                        signal = signalQuality;
                        if (signalLevel != string.Empty)
                        {
                            signal += " (" + signalLevel + ")";
                        }
                    }
                    else
                    {
                        signal = signalLevel;
                    }
                    CurrentRow["signal_strength"] = signal;
                }
                if (CurrentMembers.sdCardStatus.HasValue)
                {
                    CurrentRow["card_status"] = CurrentMembers.sdCardStatus.Value;
                }
                else
                {
                    CurrentRow["card_status"] = DBNull.Value;
                }
                if (CurrentMembers.sdCardStorage.HasValue)
                {
                    // 1024 to the third power is 1073741824, which still fits in an int. It turns
                    // bytes into GiB, so 8589934592 gives 8.
                    CurrentRow["card_size"] = (decimal)CurrentMembers.sdCardStorage.Value / (new decimal(1024 * 1024 * 1024));
                }
                else
                {
                    CurrentRow["card_size"] = DBNull.Value;
                }
                if (CurrentMembers.sdCardUsage.HasValue)
                {
                    CurrentRow["card_usage"] = (decimal)CurrentMembers.sdCardUsage.Value / (new decimal(1024 * 1024 * 1024));
                }
                else
                {
                    CurrentRow["card_usage"] = DBNull.Value;
                }
                // The ratio needs both values and a nonzero storage size. For example, usage of 16
                // GiB on 8 GiB of storage gives 2.
                if (CurrentMembers.sdCardStorage.HasValue && CurrentMembers.sdCardUsage.HasValue)
                {
                    if ((decimal)CurrentMembers.sdCardStorage.Value != new decimal(0))
                    {
                        CurrentRow["card_write_cycles"] = (decimal)CurrentMembers.sdCardUsage.Value / (decimal)CurrentMembers.sdCardStorage.Value;
                    }
                    else
                    {
                        CurrentRow["card_write_cycles"] = DBNull.Value;
                    }
                }
                else
                {
                    CurrentRow["card_write_cycles"] = DBNull.Value;
                }
                CurrentRow["card_vendor"] = CurrentMembers.sdCardVendor;
                this.TransferActivitiesSource.Rows.Add(CurrentRow);
            }
        }

        /// <summary>
        /// Command used to restart the wifi service
        /// </summary>
        /// <param name="error">Error message</param>
        /// <returns>True if it was possible to restart.</returns>
        internal bool RestartWiFiService(out string error)
        {
            // The error text from the services model is passed back to the caller unchanged.
            return Settings.Brivedor.Services.ServicesModel.Restart_Service(telbeZo.Models.Settings.Brivedor.Services.ServicesModel.ServiceType.Wifi, out error);
        }

        /// <summary>
        /// Overrides the on disposing method to kill the connection with the host.
        /// </summary>
        protected override void OnDisposing()
        {
            // Only stops the loop, also one whose task has not begun yet; Run sees it on its next
            // check, within about a second, and then disconnects.
            this.running = false;
        }

        /// <summary>
        /// Runs the cycle to get the information from the socket.
        /// </summary>
        private void Run()
        {
            // One client serves the whole loop, and it is replaced only through Disconnect(true).
            ClientSocket client = new ClientSocket(this.ipAddress, this.port);
            List<TransferMembers> WifiConnections = new List<TransferMembers>();
            
            while (this.running)
            {
                if (!client.Connected)
                {
                    // While disconnected, a connect is tried once per cycle. A failure leaves only
                    // a message in the client's LastError.
                    client.Connect();
                }
                if (OnCheckConnectionStatus != null)
                {
                    OnCheckConnectionStatus(client.Connected);
                }
                if (client.Connected)
                {
                    // A failed fetch raises no event, so the table keeps the rows from the last
                    // successful fetch.
                    if (client.GetTransferStatus(out WifiConnections))
                    {
                        if (OnGetWiFiConnections != null)
                        {
                            OnGetWiFiConnections(WifiConnections);
                        }
                    }
                }
                else
                {
                    // A socket whose connect failed is thrown away, and the next cycle connects
                    // with a fresh one.
                    client.Disconnect(true);
                }
                // The one-second pause sets the polling rate. A cleared running flag is seen at
                // the next loop check, after this pause and any socket wait.
                Thread.Sleep(1000);
            }
            // reuse is false: the disconnect command is sent if the socket is still connected, the
            // socket is closed, and no new socket is made.
            client.Disconnect(false);
        }
    }
}
