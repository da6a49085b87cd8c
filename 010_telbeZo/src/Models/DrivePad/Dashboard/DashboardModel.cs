/*
 * Drives the DrivePad dashboard's connection to a device as a small state machine held in
 * connectionState. RunConnection acts on the current state. It opens device selection, whose
 * callback starts a connection, and ConnectionManager events then move the state through
 * WaitCamera, CreateConnectionFailed and CameraConnected. Every change goes through
 * WriteConnectionState, which raises ConnectionStatus for the view. LoadingData copies the first
 * settings row into the shared DrivePadSettings, which device selection later reads to build
 * connection parameters. The sub-module launchers all share the one connectionManager.
 */
using quaviVia.DrivePad.Connection;
using quaviVia.Settings;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.DrivePad.DeviceSelection;
using telbeZo.Models.DrivePad.Settings;
using System;

namespace telbeZo.Models.DrivePad.Dashboard
{
    /// <summary>DrivePad dashboard model</summary>
    public class DashboardModel : DrivePadBaseModel
    {
        #region Events

        /// <summary>
        /// Subscribe this event to be notified if the state of the device connection changes
        /// </summary>
        internal event EventHandler<ConnectionStateArgs> ConnectionStatus;

        #endregion

        #region Private fields

        /// <summary>
        /// This model owns a single manager, hands it to the events, diagnose and face recognition
        /// sub-modules, and disposes it in OnDisposing.
        /// </summary>
        private ConnectionManager connectionManager;
        /// <summary>
        /// This is the current step of the connection cycle; change it only through
        /// WriteConnectionState so ConnectionStatus listeners stay in step.
        /// </summary>
        private ConnectionState connectionState;

        #endregion

        #region Source

        /// <summary>
        /// The table is looked up in DataSource on each access, so it is only valid after the
        /// constructor assigns DataSource.
        /// </summary>
        private System.Data.DataTable SettingsSource => DataSource.Tables["Settings"];

        #endregion

        #region Construction

        public DashboardModel()
            : base()
        {
            DataSource = new telbeZo.DataSets.DrivePad();
            connectionManager = new ConnectionManager();
            // These subscriptions feed the private handlers below, which together with
            // RunConnection and GetDeviceSelected are the places that move connectionState.
            connectionManager.NetworkStatus += GetNetworkStatus;
            connectionManager.CameraConnected += GetDeviceConnected;
            connectionManager.CameraDisconnected += GetDeviceDisconnected;
            // Starting in SelectDevice makes the first RunConnection call open device selection.
            connectionState = ConnectionState.SelectDevice;
        }

        #endregion

        #region Load data

        /// <summary>
        /// Writes the required parameters for the page module
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            // The load fails when the stored procedure fails or returns no row; only the first row
            // is read.
            if (!DbDashboard.Init(SettingsSource))
                return false;
            if (SettingsSource.Rows.Count == 0)
                return false;

            System.Data.DataRow line = SettingsSource.Rows[0];
            // Each setting passes its current DrivePadSettings value as the fallback argument. The
            // results go to shared static settings that DeviceSelectionArgs reads when it builds
            // connection parameters, so this must run before a device is selected.
            DrivePadSettings.ServerIP = line.GetText("server_ip", DrivePadSettings.ServerIP);
            DrivePadSettings.Mask = line.GetText("mask", DrivePadSettings.Mask);
            DrivePadSettings.ListenPort = line.GetValue<int>("listen_port", DrivePadSettings.ListenPort).Value;
            DrivePadSettings.ApName = line.GetText("ap_name", DrivePadSettings.ApName);
            DrivePadSettings.BaseStationIP = line.GetText("base_station_ip", DrivePadSettings.BaseStationIP);
            DrivePadSettings.BaseStationMask = line.GetText("base_station_mask", DrivePadSettings.BaseStationMask);
            DrivePadSettings.ApConnectionIP = line.GetText("ap_connection_ip", DrivePadSettings.ApConnectionIP);
            DrivePadSettings.ApConnectionPort = line.GetValue<int>("ap_connection_port", DrivePadSettings.ApConnectionPort).Value;
            DrivePadSettings.CameraUser = line.GetText("camera_user", DrivePadSettings.CameraUser);
            DrivePadSettings.CameraPassword = line.GetText("camera_password", DrivePadSettings.CameraPassword);
            DrivePadSettings.CameraPort = line.GetValue<int>("camera_port", DrivePadSettings.CameraPort).Value;
            DrivePadSettings.ShowFileExplorer = line.GetValue<bool>("show_file_explorer", DrivePadSettings.ShowFileExplorer).Value;
            DrivePadSettings.ShowFaceRecognition = line.GetValue<bool>("show_face_recognition", DrivePadSettings.ShowFaceRecognition).Value;
            DrivePadSettings.FaceRecognitionServerHost = line.GetText("face_recognition_server_host", DrivePadSettings.FaceRecognitionServerHost);
            DrivePadSettings.FaceRecognitionServerPort = line.GetValue<int>("face_recognition_server_port", DrivePadSettings.FaceRecognitionServerPort).Value;
            DrivePadSettings.FaceRecognitionServerAdminPort = line.GetValue<int>("face_recognition_server_admin_port", DrivePadSettings.FaceRecognitionServerAdminPort).Value;
            DrivePadSettings.S3FaceRecognitionBucket = line.GetText("s3_face_recognition_bucket", DrivePadSettings.S3FaceRecognitionBucket);
            DrivePadSettings.S3FaceRecognitionRegion = line.GetText("s3_face_recognition_region", DrivePadSettings.S3FaceRecognitionRegion);
            return true;
        }

        #endregion

        #region API Functions

        /// <summary>
        /// Start or stop a connection, according to the connection state
        /// </summary>
        internal void RunConnection()
        {
            // This works as a toggle for one button: a waiting or connected session is stopped,
            // while an idle or failed one leads to device selection.
            switch (connectionState)
            {
                // Calls are ignored while a connection attempt is pending; the NetworkStatus
                // handler ends this state.
                case ConnectionState.CreatingConnection:
                    return;

                case ConnectionState.SelectDevice:
                    LaunchDeviceSelection();
                    return;

                // The failed connection is stopped before a new device is picked. The state stays
                // CreateConnectionFailed until GetDeviceSelected sets CreatingConnection, so
                // cancelling the selection sends the next call down this same path.
                case ConnectionState.CreateConnectionFailed:
                    connectionManager.StopConnection();
                    LaunchDeviceSelection();
                    return;

                // Stopping returns to SelectDevice without opening selection, so a second call is
                // needed to pick a device.
                case ConnectionState.WaitCamera:
                    connectionManager.StopConnection();
                    WriteConnectionState(ConnectionState.SelectDevice);
                    return;

                case ConnectionState.CameraConnected:
                    connectionManager.StopConnection();
                    WriteConnectionState(ConnectionState.SelectDevice);
                    return;
            }
        }

        /// <summary>
        /// Opens the DrivePad dashboard events when the device is connected, or 
        /// DrivePad dashboard events without connection
        /// </summary>
        internal void LaunchEvents()
        {
            // Sub-modules are not opened while a connection is being created; otherwise they
            // receive this same connectionManager instance, whether connected or not.
            if (connectionState == ConnectionState.CreatingConnection)
                return;

            OpenSubModule(MainModule.DrivePadDashboardEvents, connectionManager);
        }

        /// <summary>
        /// Opens the DrivePad dashboard diagnose
        /// </summary>
        internal void LaunchDiagnose()
        {
            if (connectionState == ConnectionState.CreatingConnection)
                return;

            OpenSubModule(MainModule.DrivePadDashboardDiagnose, connectionManager);
        }

        /// <summary>
        /// Opens the DrivePad dashboard face recognition
        /// </summary>
        internal void LaunchFaceRecognition()
        {
            if (connectionState == ConnectionState.CreatingConnection)
                return;

            OpenSubModule(MainModule.DrivePadDashboardFace, connectionManager);
        }

        /// <summary>
        /// Opens the DrivePad dashboard settings
        /// </summary>
        internal void LaunchSettings()
        {
            // Settings need no connection, so this launch is neither blocked by state nor given
            // the manager.
            OpenSubModule(MainModule.DrivePadSettings, null);
        }

        #endregion

        #region Disposing

        /// <summary>
        /// Will be called when the form is closed
        /// </summary>
        protected override void OnDisposing()
        {
            connectionManager.NetworkStatus -= GetNetworkStatus;
            connectionManager.CameraConnected -= GetDeviceConnected;

            connectionManager.Dispose();
        }

        #endregion

        #region Private - Device selection

        private void LaunchDeviceSelection()
        {
            // The handler travels as the sub-module's parameter. DeviceSelectionModel reads it
            // back from Parameter and invokes it when the user confirms a device, which runs
            // GetDeviceSelected.
            EventHandler<DeviceSelectionArgs> DeviceSelection = GetDeviceSelected;
            OpenSubModule(MainModule.DrivePadDeviceSelection, DeviceSelection);
        }

        #endregion

        #region Private - Connection management

        private void GetDeviceSelected(object sender, DeviceSelectionArgs e)
        {
            // connectionParams already carry the server and camera session values from
            // DrivePadSettings, set when DeviceSelectionArgs was built.
            connectionManager.StartConnection(e.connectionParams);
            WriteConnectionState(ConnectionState.CreatingConnection);
        }

        private void GetNetworkStatus(object sender, quaviVia.DrivePad.OperationAsyncArgs e)
        {
            // True moves on to waiting for the camera. False records the failure, so the next
            // RunConnection stops the connection and reselects.
            if (e.operationStatus)
            {
                WriteConnectionState(ConnectionState.WaitCamera);
            }
            else
            {
                WriteConnectionState(ConnectionState.CreateConnectionFailed);
                WriteError(e.operationError, e.operationErrorDetail);
            }
        }

        private void GetDeviceConnected(object sender, EventArgs e)
        {
            WriteConnectionState(ConnectionState.CameraConnected);
            WriteCameraConnected(this, EventArgs.Empty);
        }

        private void GetDeviceDisconnected(object sender, EventArgs e)
        {
            // A lost camera returns to WaitCamera without stopping the connection, so
            // RunConnection in this state still stops it.
            WriteConnectionState(ConnectionState.WaitCamera);
            WriteCameraDisconnected(this, EventArgs.Empty);
        }

        #endregion

        #region Connection state

        private void WriteConnectionState(ConnectionState state)
        {
            // The field is set before the event is raised, so handlers that call back into this
            // model see the new state.
            connectionState = state;
            // Serial and vehicle name are read from connectionManager at raise time, so the args
            // reflect whatever the manager holds at that moment.
            ConnectionStatus?.Invoke(this, new ConnectionStateArgs(state, connectionManager.deviceSerial, connectionManager.vehicleName));
        }

        #endregion
    }

    /// <summary>
    /// Contains the updated state of the device connection
    /// </summary>
    internal class ConnectionStateArgs : EventArgs
    {
        /// <summary>
        /// This is a read-only snapshot handed to ConnectionStatus subscribers.
        /// </summary>
        public ConnectionState connectionState { get; private set; }
        public string deviceSerial { get; private set; }
        public string vehicleName { get; private set; }

        public ConnectionStateArgs(ConnectionState connectionState, string deviceSerial, string vehicleName)
        {
            this.connectionState = connectionState;
            this.deviceSerial = deviceSerial;
            this.vehicleName = vehicleName;
        }
    }
}
