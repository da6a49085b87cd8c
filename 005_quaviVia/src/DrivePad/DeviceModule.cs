// The DrivePad modules (events, files, stream, self diagnostic) work on the camera over an SSH session
// (SSH.NET): a shell for commands and SFTP for files, opened to the address of the camera that called
// the DrivePad, with the camera's user, password and SSH port from the settings. With no camera
// connected, or none answering, the session is reported refused.
using System;
using System.Threading.Tasks;
using Renci.SshNet;
using quaviVia.DrivePad.Connection;
using quaviVia.DrivePad.Modules.Stream;
using quaviVia.Settings;

namespace quaviVia.DrivePad
{
    public abstract class DeviceModule : IDisposable
    {
        internal const int ConnectTimeout = 5000;

        protected ConnectionManager connectionManager;

        /// <summary>
        /// The session on the camera: commands (ssh) and files (sftp); null while there is none.
        /// </summary>
        protected SshClient ssh;
        protected SftpClient sftp;
        private readonly object sessionSync = new object();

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
            CloseSession();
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
        /// Runs one operation on the camera; without a session, or when it fails, it reports why
        /// (a session found closed is reported lost).
        /// </summary>
        protected bool RunOnDevice(string operation, Action job, out string error)
        {
            if (!IsSshConnected)
            {
                error = "Device not connected";
                return false;
            }
            try
            {
                job();
                error = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                error = operation + ": " + ex.GetBaseException().Message;
                if (ssh == null || !ssh.IsConnected || !sftp.IsConnected)
                {
                    LoseSession();
                }
                return false;
            }
        }

        /// <summary>
        /// Runs a command on the camera: its output, or its error output when it fails.
        /// </summary>
        protected bool RunCommand(string command, out string output)
        {
            string result = string.Empty;
            string error;
            bool done = RunOnDevice(command, () =>
            {
                SshCommand sshCommand = ssh.RunCommand(command);
                result = sshCommand.ExitStatus == 0 ? sshCommand.Result : sshCommand.Result + sshCommand.Error;
                if (sshCommand.ExitStatus != 0)
                {
                    throw new InvalidOperationException(result.Trim() == string.Empty ? "exit status " + sshCommand.ExitStatus : result.Trim());
                }
            }, out error);
            output = done ? result : error;
            return done;
        }

        /// <summary>
        /// Opens the session now, on this thread, when there is none.
        /// </summary>
        protected OperationAsyncArgs EnsureSession()
        {
            if (IsSshConnected)
            {
                return new OperationAsyncArgs(true, string.Empty, string.Empty);
            }
            OperationAsyncArgs result = OpenSession();
            IsSshConnected = result.operationStatus;
            return result;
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
            ConnectionParams session = connectionManager.Params;
            string address = connectionManager.CameraAddress.ToString();
            CloseSession();
            SshClient newSsh = null;
            SftpClient newSftp = null;
            try
            {
                ConnectionInfo info = new PasswordConnectionInfo(address, session.sshPort, session.sshUser ?? string.Empty, session.sshPassword ?? string.Empty);
                info.Timeout = TimeSpan.FromMilliseconds(ConnectTimeout);
                newSsh = new SshClient(info);
                newSftp = new SftpClient(info);
                newSsh.Connect();
                newSftp.Connect();
            }
            catch (Exception ex)
            {
                if (newSsh != null) newSsh.Dispose();
                if (newSftp != null) newSftp.Dispose();
                return new OperationAsyncArgs(false, "Unable to connect to the device", address + ":" + session.sshPort + ": " + ex.GetBaseException().Message);
            }
            lock (sessionSync)
            {
                ssh = newSsh;
                sftp = newSftp;
            }
            return new OperationAsyncArgs(true, string.Empty, string.Empty);
        }

        private void CloseSession()
        {
            IsSshConnected = false;
            lock (sessionSync)
            {
                if (sftp != null)
                {
                    sftp.Dispose();
                    sftp = null;
                }
                if (ssh != null)
                {
                    ssh.Dispose();
                    ssh = null;
                }
            }
        }

        private void LoseSession()
        {
            bool wasConnected = IsSshConnected;
            CloseSession();
            if (wasConnected && SshConnectionLost != null)
            {
                SshConnectionLost(this, EventArgs.Empty);
            }
        }

        private void OnCameraDisconnected(object sender, EventArgs e)
        {
            LoseSession();
        }
        #endregion
    }
}
