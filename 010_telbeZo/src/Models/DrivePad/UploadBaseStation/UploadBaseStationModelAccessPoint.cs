/*
 * Runs the upload of DrivePad files to a base station that is reached through a connection built
 * from the access point settings. The constructor creates a ConnectionManager and subscribes to
 * its Connected event. LoadingDataAsync fills the upload list from the base class's rows and then
 * starts the connection. When the manager reports success, GetConnectionStatus logs in over a
 * client socket, checks the returned DrivePad ID against the local database and writes the
 * location name into every file, then raises ConnectionStatus with the signal strength. Upload
 * picks the files not yet uploaded and sends them one at a time over one socket on a background
 * task.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaviVia;
using quaviVia.Settings;
using quaviVia.DrivePad;
using quaviVia.DrivePad.BaseStation;
using System.Threading;
using telbeZo.Models.DrivePad.Settings;

namespace telbeZo.Models.DrivePad.UploadBaseStation
{
    public class UploadBaseStationModelAccessPoint : UploadBaseStationModelBase
    {
        #region Events
        /// <summary>
        /// Backing delegate for the custom event; WriteConnectionStatus invokes it and skips the
        /// call when nothing is subscribed.
        /// </summary>
        private EventHandler<AccessPointConnectionStatusArgs> connectionStatus;
        internal event EventHandler<AccessPointConnectionStatusArgs> ConnectionStatus
        {
            add { connectionStatus += value; }
            remove { connectionStatus -= value; }
        }
        #endregion
        #region Fields
        private ConnectionManager connectionManager;
        /// <summary>
        /// Holds only the socket opened by DoUpload, so OnDisposing can disconnect an upload still
        /// in progress; LoginBaseStation uses a local of the same name, so the login socket is
        /// never stored here.
        /// </summary>
        private telbeZo.Models.Terminal.BaseStation.ClientSocket clientSocket;
        #endregion
        #region Properties
        internal uint SignalStrength
        {
            get { return connectionManager.SignalStrength; }
        }
        /// <summary>
        /// The cast yields null if UploadFilesSource holds another list type, so the constructor
        /// must assign the typed list first.
        /// </summary>
        private SyncList<UploadFileAccessPoint> UploadSource
        {
            get { return UploadFilesSource as SyncList<UploadFileAccessPoint>; }
        }
        private string baseStationIP
        {
            get
            {
                return DrivePadSettings.BaseStationIP;
            }
        }
        private int baseStationPort
        {
            get
            {
                return DrivePadSettings.ApConnectionPort;
            }
        }
        #endregion

        public UploadBaseStationModelAccessPoint()
            : base()
        {
            UploadFilesSource = new SyncList<UploadFileAccessPoint>();

            ConnectionParams connectionParams = new ConnectionParams(DrivePadSettings.ApName, DrivePadSettings.ApConnectionIP, DrivePadSettings.BaseStationMask);
            connectionManager = new ConnectionManager(connectionParams);
            // The handler runs the whole login sequence, so the base station is contacted only
            // after the manager reports its result.
            connectionManager.Connected += GetConnectionStatus;
        }

        #region Base methods
        protected async override System.Threading.Tasks.Task<bool> LoadingDataAsync(object param = null)
        {
            UploadSource.SyncObject = ParentControl;
            // Clearing on each load stops a repeated load from adding the same files twice.
            UploadSource.Clear();

            bool result = await base.LoadingDataAsync(param);
            if (!result)
                return (false);

            // Rows for which Create returns null are skipped and never reach the list.
            foreach (DataRow row in UploadsSource.Rows)
            {
                UploadFileAccessPoint item = UploadFileAccessPoint.Create(row);
                if (item != null)
                    UploadSource.Add(item);
            }

            // Connect runs only after the list is filled, because a successful login writes
            // TargetLocationName onto the items already in UploadSource.
            Connect();
            return (true);
        }

        internal void Connect()
        {
            connectionManager.Connect();
        }

        internal void Upload(bool forceDelete)
        {
            // Two separate checks: the list is empty, or every file in it has already succeeded;
            // both report the same message.
            if (UploadSource.Count == 0)
            {
                WriteError("Error", "No files available for upload");
                return;
            }

            #region Get UploadFiles
            List<UploadFileAccessPoint> UploadFiles = (from item in UploadSource.AsEnumerable()
                                                       where item.UploadStatus != UploadFileBase.UploadStatusType.UploadSucceded
                                                       select item).ToList();
            if (UploadFiles.Count == 0)
            {
                WriteError("Error", "No files available for upload");
                return;
            }
            #endregion
            #region Upload Files
            // cancelUpload is reset before the task starts, so a cancel from an earlier run cannot
            // stop this one; Upload returns at once while the task uploads, signals completion,
            // clears uploading and calls the optional refresh callback.
            cancelUpload = false;
            OnUploadStarted();
            Task.Factory.StartNew(() =>
            {
                DoUpload(UploadFiles, forceDelete);

                OnUploadFinished();
                uploading = false;
                if (uploadParams.OnRefreshParentSource != null)
                    uploadParams.OnRefreshParentSource();
            });
            #endregion
        }

        /// <summary>
        /// Besides the base cancel, only files currently in the Uploading state are told to stop;
        /// files still waiting are left unsent because DoUpload breaks once cancelUpload is set.
        /// </summary>
        internal override void CancelUpload()
        {
            base.CancelUpload();

            #region Get UploadFiles
            List<UploadFileAccessPoint> UploadFiles = (from item in UploadSource.AsEnumerable()
                                                       where item.UploadStatus == UploadFileBase.UploadStatusType.Uploading
                                                       select item).ToList();
            foreach (UploadFileAccessPoint item in UploadFiles)
                item.CancelUpload();
            #endregion
        }

        /// <summary>
        /// An index outside the list gives null instead of an exception.
        /// </summary>
        internal override UploadFileBase GetItemSource(int index)
        {
            try
            {
                return UploadSource[index];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The handler is removed first, so a connection result that arrives during disposal starts
        /// no login.
        /// </summary>
        protected override void OnDisposing()
        {
            connectionManager.Connected -= GetConnectionStatus;

            if (clientSocket != null)
                clientSocket.Disconnect();

            connectionManager.Dispose();
        }
        #endregion

        #region Connection to Base Station
        /// <summary>
        /// A failed connection reports the manager's own error texts; a successful one still counts
        /// as disconnected, with signal strength 0, if the login fails.
        /// </summary>
        private void GetConnectionStatus(object sender, OperationAsyncArgs e)
        {
            if (e.operationStatus)
            {
                string operationError;
                bool connect = LoginBaseStation(out operationError);
                if (connect)
                {
                    WriteConnectionStatus(true, connectionManager.SignalStrength);
                }
                else
                {
                    WriteConnectionStatus(false, 0);
                    WriteError("Error", operationError);
                }
            }
            else
            {
                WriteConnectionStatus(false, 0);
                WriteError(e.operationError, e.operationErrorDetail);
            }
        }

        /// <summary>
        /// Order: connect with retries, request login data for MainSettings.LocationGuid,
        /// disconnect, check the DrivePad ID in the local database, and only then set the location
        /// names; error stays empty when the result is true.
        /// </summary>
        private bool LoginBaseStation(out string error)
        {
            error = string.Empty;

            Terminal.BaseStation.ClientSocket clientSocket = BuildClientSocket();

            bool validConnection = TryConnectSocket(clientSocket);
            if (!validConnection)
            {
                error = "The Base Station is not responding !";
                return false;
            }

            bool isValidDrivePad;
            string drivePadID;
            string locationName;
            bool isValidLoginData = clientSocket.GetDrivePadLoginData(MainSettings.LocationGuid, out isValidDrivePad, out drivePadID, out locationName);
            if (!isValidLoginData)
            {
                // isValidDrivePad true with invalid login data means the station rejected this
                // DrivePad; otherwise the socket's LastError is appended to a generic message.
                if (isValidDrivePad)
                    error = "The Base Station doesn not recognize the DrivePad !";
                else
                {
                    error = "Unexpected response from base station !" + Environment.NewLine;
                    error += clientSocket.LastError;
                }
                clientSocket.Disconnect();
                return false;
            }

            // The socket is closed before the database check, so the check does not hold the
            // connection open.
            clientSocket.Disconnect();

            bool recognized = DbUploadBaseStation.CheckDrivePadLogin(drivePadID);
            if (!recognized)
            {
                error = "The Base Station doesn not recognize the DrivePad !";
                return false;
            }

            foreach (UploadFileAccessPoint item in UploadSource)
            {
                item.TargetLocationName = locationName;
            }
            return true;
        }
        #endregion

        #region Upload Data
        private void DoUpload(List<UploadFileAccessPoint> UploadFiles, bool forceDelete)
        {
            // One socket serves every file in the run and is kept in the field so that disposal
            // can close it.
            clientSocket = BuildClientSocket();
            foreach (UploadFileAccessPoint item in UploadFiles)
            {
                // The flag is checked before each file, so a cancel lets the current file's own
                // Upload handle it and skips the rest.
                if (cancelUpload)
                    break;

                item.Upload(clientSocket, forceDelete);
            }

            clientSocket.Disconnect();
        }
        #endregion

        #region EventFunction
        private void WriteConnectionStatus(bool connected, uint signalStrength)
        {
            if (connectionStatus != null)
                connectionStatus(this, new AccessPointConnectionStatusArgs(connected, signalStrength));
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Each call builds a new socket and reads IP and port from the settings at that moment, so
        /// changed settings apply on the next connection.
        /// </summary>
        private telbeZo.Models.Terminal.BaseStation.ClientSocket BuildClientSocket()
        {
            return new telbeZo.Models.Terminal.BaseStation.ClientSocket()
            {
                IpAddress = baseStationIP,
                Port = baseStationPort
            };
        }

        /// <summary>
        /// Blocks the calling thread while it retries. A failure with cont above 5 ends the loop;
        /// otherwise cont rises by one and the thread sleeps 2 seconds. Traced: failures 1 to 6
        /// raise cont from 0 to 6 with six sleeps, and failure 7 breaks, so there are up to 7
        /// connect attempts and about 12 seconds of waiting.
        /// </summary>
        private static bool TryConnectSocket(Terminal.BaseStation.ClientSocket clientSocket)
        {
            bool validConnection = false;
            int cont = 0;
            while (!validConnection)
            {
                validConnection = clientSocket.Connect();
                if (!validConnection)
                {
                    if (cont > 5)
                        break;
                    else
                        cont += 1;
                    Thread.Sleep(2000);
                }
            }

            return validConnection;
        }
        #endregion
    }
}
