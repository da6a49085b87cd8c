// The DrivePad links with the camera over its Wi-Fi network (the computer takes an address on it, the
// camera calls back, then the device modules open an SSH session to the camera's address). This
// manager listens on the given address and port for the camera's call and reports it connected while
// that link stays open. Where no device calls, it waits; a network it can't listen on is reported as a
// failed connection. (Joining the camera's Wi-Fi network is the machine's own setup.)
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace quaviVia.DrivePad.Connection
{
    public class ConnectionManager : IDisposable
    {
        #region Variables
        private ConnectionParams connectionParams;
        private TcpListener listener;
        private TcpClient camera;
        private CancellationTokenSource cancel;
        private readonly object sync = new object();
        #endregion

        #region Properties
        public bool IsCameraConnected { get; private set; }

        /// <summary>
        /// The camera's address once it has called.
        /// </summary>
        public IPAddress CameraAddress { get; private set; }

        /// <summary>
        /// The device's session (user, password, SSH port) as the settings give it.
        /// </summary>
        public ConnectionParams Params
        {
            get { return connectionParams; }
        }

        public int? deviceID
        {
            get { return connectionParams == null ? null : connectionParams.deviceID; }
        }

        public int? vehicleID
        {
            get { return connectionParams == null ? null : connectionParams.vehicleID; }
        }

        public string deviceSerial
        {
            get { return connectionParams == null ? string.Empty : connectionParams.deviceSerial; }
        }

        public string vehicleName
        {
            get { return connectionParams == null ? string.Empty : connectionParams.vehicleName; }
        }
        #endregion

        #region Events
        public event EventHandler<OperationAsyncArgs> NetworkStatus;
        public event EventHandler CameraConnected;
        public event EventHandler CameraDisconnected;
        #endregion

        public ConnectionManager()
        {
        }

        /// <summary>
        /// Opens the network side for the device: NetworkStatus tells whether the computer can listen
        /// on the device network; CameraConnected follows when the camera calls.
        /// </summary>
        public void StartConnection(ConnectionParams connectionParams)
        {
            StopConnection();
            this.connectionParams = connectionParams;
            CancellationTokenSource token = new CancellationTokenSource();
            lock (sync)
            {
                cancel = token;
            }
            Task.Factory.StartNew(() => Listen(connectionParams, token.Token), TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// Closes the link and stops listening, and no device is selected anymore; a connected camera
        /// is not reported disconnected (only a link that drops is).
        /// </summary>
        public void StopConnection()
        {
            lock (sync)
            {
                connectionParams = null;
                if (cancel != null)
                {
                    cancel.Cancel();
                    cancel = null;
                }
                if (listener != null)
                {
                    listener.Stop();
                    listener = null;
                }
            }
            SetDisconnected(false);
        }

        public void Dispose()
        {
            StopConnection();
        }

        #region Private methods
        private void Listen(ConnectionParams connectionParams, CancellationToken token)
        {
            IPAddress address;
            if (!IPAddress.TryParse(connectionParams.serverIP, out address))
            {
                RaiseNetworkStatus(false, "Unable to create the connection", "Invalid server address: " + connectionParams.serverIP);
                return;
            }
            TcpListener tcpListener = new TcpListener(address, connectionParams.listenPort);
            try
            {
                tcpListener.Start();
            }
            catch (Exception ex)
            {
                RaiseNetworkStatus(false, "Unable to create the connection", ex.Message);
                return;
            }
            lock (sync)
            {
                if (token.IsCancellationRequested)
                {
                    tcpListener.Stop();
                    return;
                }
                listener = tcpListener;
            }
            RaiseNetworkStatus(true, string.Empty, string.Empty);

            while (!token.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = tcpListener.AcceptTcpClient();
                }
                catch
                {
                    return;
                }
                lock (sync)
                {
                    camera = client;
                    CameraAddress = ((IPEndPoint)client.Client.RemoteEndPoint).Address;
                    IsCameraConnected = true;
                }
                if (CameraConnected != null)
                {
                    CameraConnected(this, EventArgs.Empty);
                }
                WaitDisconnection(client, token);
                SetDisconnected(!token.IsCancellationRequested);
            }
        }

        /// <summary>
        /// The link is up until the camera closes it or nothing can be read from it anymore.
        /// </summary>
        private static void WaitDisconnection(TcpClient client, CancellationToken token)
        {
            byte[] buffer = new byte[1024];
            try
            {
                NetworkStream stream = client.GetStream();
                while (!token.IsCancellationRequested && stream.Read(buffer, 0, buffer.Length) > 0)
                {
                }
            }
            catch
            {
            }
        }

        private void SetDisconnected(bool linkLost)
        {
            bool wasConnected;
            lock (sync)
            {
                wasConnected = IsCameraConnected;
                IsCameraConnected = false;
                if (camera != null)
                {
                    camera.Close();
                    camera = null;
                }
            }
            if (wasConnected && linkLost && CameraDisconnected != null)
            {
                CameraDisconnected(this, EventArgs.Empty);
            }
        }

        private void RaiseNetworkStatus(bool status, string error, string errorDetail)
        {
            if (NetworkStatus != null)
            {
                NetworkStatus(this, new OperationAsyncArgs(status, error, errorDetail));
            }
        }
        #endregion
    }
}
