// Stand-in: the DrivePad modules (events, files, stream, self diagnostic) worked on the camera over
// an SSH session, and a device is not rebuilt here. This base opens the device side: with no camera
// connected, or none answering on the SSH port, it reports the connection refused; the camera's own
// session can't be had, so even an answering camera is reported without a session.
using System;
using System.Net.Sockets;
using System.Threading.Tasks;
using quaviVia.DrivePad.Connection;
using quaviVia.DrivePad.Modules.Stream;
using quaviVia.Settings;

namespace quaviVia.DrivePad
{
    public abstract class DeviceModule : IDisposable
    {
        internal const int SshPort = 22;
        internal const int ConnectTimeout = 5000;

        protected ConnectionManager connectionManager;

        #region Properties
        public bool IsSshConnected { get; protected set; }

        public bool IsCameraConnected
        {
            get { return connectionManager != null && connectionManager.IsCameraConnected; }
        }

        public string deviceSerial
        {
            get { return connectionManager == null ? string.Empty : connectionManager.deviceSerial; }
        }

        public string vehicleName
        {
            get { return connectionManager == null ? string.Empty : connectionManager.vehicleName; }
        }
        #endregion

        #region Events
        public event EventHandler<WaitManagerArgs> WaitShow;
        public event EventHandler WaitClose;
        public event EventHandler<ErrorArgs> Error;
        public event EventHandler<OperationAsyncArgs> SshConnectionStatus;
        public event EventHandler SshConnectionLost;
        #endregion

        protected DeviceModule(ConnectionManager connectionManager)
        {
            this.connectionManager = connectionManager;
            if (connectionManager != null)
            {
                connectionManager.CameraDisconnected += OnCameraDisconnected;
            }
        }

        /// <summary>
        /// Opens the session on the camera in the background; SshConnectionStatus gives the result.
        /// </summary>
        public void Connect()
        {
            OnWaitShow("Connecting to the device...");
            Task.Factory.StartNew(() =>
            {
                OperationAsyncArgs result = OpenSession();
                IsSshConnected = result.operationStatus;
                OnWaitClose();
                if (SshConnectionStatus != null)
                {
                    SshConnectionStatus(this, result);
                }
            });
        }

        public virtual void Dispose()
        {
            IsSshConnected = false;
            if (connectionManager != null)
            {
                connectionManager.CameraDisconnected -= OnCameraDisconnected;
            }
        }

        #region Protected methods
        /// <summary>
        /// False, with the error raised, while there is no session on the camera.
        /// </summary>
        protected bool CheckSession()
        {
            if (IsSshConnected)
            {
                return true;
            }
            OnError("Device not connected", IsCameraConnected ? "There is no session on the device" : "Please wait until the connection will be established");
            return false;
        }

        /// <summary>
        /// True when files are picked (selectedFiles of them) on a connected camera; else the error
        /// is raised.
        /// </summary>
        protected bool CheckSelection(int selectedFiles)
        {
            if (!CheckSession())
            {
                return false;
            }
            if (selectedFiles == 0)
            {
                OnError("No file selected", "Please select the files first");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs one operation on the camera; without a session it reports why and does nothing.
        /// </summary>
        protected bool RunOnDevice(string operation, out string error)
        {
            if (!IsSshConnected)
            {
                error = "Device not connected";
                return false;
            }
            error = operation + ": the device session is not available";
            return false;
        }

        /// <summary>
        /// Shows on the player why no stream runs; false, with the error raised, while there is no
        /// session.
        /// </summary>
        protected bool ShowStreamState(StreamPlayerControl streamPlayerControl)
        {
            if (!CheckSession())
            {
                streamPlayerControl.SafeInvoke(() => streamPlayerControl.ShowState("Device not connected"));
                return false;
            }
            streamPlayerControl.SafeInvoke(() => streamPlayerControl.ShowState("The device stream is not available"));
            return true;
        }

        protected void OnWaitShow(string message)
        {
            if (WaitShow != null)
            {
                WaitShow(this, new WaitManagerArgs(message));
            }
        }

        protected void OnWaitClose()
        {
            if (WaitClose != null)
            {
                WaitClose(this, EventArgs.Empty);
            }
        }

        protected void OnError(string error, string errorDetails)
        {
            if (Error != null)
            {
                Error(this, new ErrorArgs(error, errorDetails));
            }
        }
        #endregion

        #region Private methods
        private OperationAsyncArgs OpenSession()
        {
            if (!IsCameraConnected || connectionManager.CameraAddress == null)
            {
                return new OperationAsyncArgs(false, "Device not connected", "Please wait until the connection will be established");
            }
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    if (!client.ConnectAsync(connectionManager.CameraAddress, SshPort).Wait(ConnectTimeout))
                    {
                        return new OperationAsyncArgs(false, "Unable to connect to the device", "No answer from " + connectionManager.CameraAddress + ":" + SshPort);
                    }
                }
            }
            catch (Exception ex)
            {
                Exception inner = ex.GetBaseException();
                return new OperationAsyncArgs(false, "Unable to connect to the device", inner.Message);
            }
            return new OperationAsyncArgs(false, "Unable to open a session on the device", "The device session is not available");
        }

        private void OnCameraDisconnected(object sender, EventArgs e)
        {
            if (IsSshConnected)
            {
                IsSshConnected = false;
                if (SshConnectionLost != null)
                {
                    SshConnectionLost(this, EventArgs.Empty);
                }
            }
        }
        #endregion
    }
}
