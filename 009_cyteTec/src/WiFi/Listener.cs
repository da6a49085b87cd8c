/*
 * Accepts TCP connections on a configured address and port on a BackgroundWorker thread and hands
 * each accepted socket to a new WlanTransfer with the settings given here. StartWorking starts the
 * loop. StopWorking clears the listening flag and closes the socket, which ends the blocking
 * Accept with an exception the loop swallows before it sees the flag and exits. If the socket
 * cannot be built, the loop waits 30 seconds and tries again.
 */
using System.ComponentModel;

using System.Net.Sockets;
using System.Net;

namespace cyteTec.WiFi
{
    class Listener
    {
        BackgroundWorker backgroundWorker;

        string ipAddress;
        int listenPort;
        /// <summary>
        /// These settings are not used by the listener itself; they are only passed on to each
        /// WlanTransfer.
        /// </summary>
        int maxConnectionsPerRouter;
        int reconnectDelaySeconds;
        int maxPendingExceeded;
        bool applyLogFile;
        bool keepDeviceLog;

        Socket listener;
        bool listening;

        public Listener(string ipAddress, int listenPort, int maxConnectionsPerRouter, int reconnectDelaySeconds, int maxPendingExceeded, bool applyLogFile, bool keepDeviceLog)
        {
            this.ipAddress = ipAddress;
            this.listenPort = listenPort;
            this.maxConnectionsPerRouter = maxConnectionsPerRouter;
            this.reconnectDelaySeconds = reconnectDelaySeconds;
            this.maxPendingExceeded = maxPendingExceeded;
            this.applyLogFile = applyLogFile;
            this.keepDeviceLog = keepDeviceLog;

            this.backgroundWorker = new BackgroundWorker();
            this.backgroundWorker.WorkerReportsProgress = false;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
        }

        public void StartWorking()
        {
            // listening is set only once the worker runs, so a second call in that gap reaches
            // RunWorkerAsync, which throws while the worker is busy; the exception is swallowed.
            if (listening)
                return;

            try
            {
                this.backgroundWorker.RunWorkerAsync();
            }
            catch
            {
            }
        }

        public void StopWorking()
        {
            this.listening = false;

            if (this.listener != null)
            {
                listener.Close();
                this.listener = null;
            }
        }

        void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            listening = true;

            while (listening)
            {
                if (listener == null)
                    listener = BuildListener(ipAddress, listenPort);

                if (listener != null)
                {
                    try
                    {
                        Socket clientConnected = listener.Accept();
                        // The loop keeps no reference to the WlanTransfer and goes straight back
                        // to Accept for the next connection.
                        WlanTransfer wlan = new WlanTransfer(clientConnected, this.maxConnectionsPerRouter, this.reconnectDelaySeconds, this.maxPendingExceeded, this.applyLogFile, this.keepDeviceLog);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    if (listening)
                        System.Threading.Thread.Sleep(30000);
                }
            }
        }

        static Socket BuildListener(string serverIP, int listenPort)
        {
            IPAddress ip;

            try
            {
                ip = IPAddress.Parse(serverIP);
            }
            catch
            {
                // An address that does not parse falls back to a fixed default address.
                ip = IPAddress.Parse("192.168.0.10");
            }

            try
            {
                IPEndPoint ipe = new IPEndPoint(ip, listenPort);

                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Bind(ipe);
                // Up to 20 pending connections can be queued before Accept takes them.
                socket.Listen(20);

                return socket;
            }
            catch
            {
                return null;
            }
        }
    }
}
