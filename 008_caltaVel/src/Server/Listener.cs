/*
 * Accepts TCP connections on an IPv4 port on a background worker thread and hands each accepted
 * socket to a new ServerSocket. When the socket cannot be bound, the loop retries every 30 seconds
 * until stopped.
 */
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using caltaVel.Util;

namespace caltaVel.Server {
    internal class Listener {

        private BackgroundWorker backgroundWorker;
        private int listenPort;
        private Socket listener;
        private bool listening;

        public Listener(int listenPort) {
            this.listenPort = listenPort;

            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = false;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
        }

        public void StartWorking() {
            // listening only becomes true once the worker runs, and RunWorkerAsync throws while
            // the worker is busy, so a repeated start is swallowed.
            if (listening) return;
            try {
                backgroundWorker.RunWorkerAsync();
            } catch { }
        }

        /// <summary>
        /// Closing the socket makes a blocked Accept throw; the loop catches that, then sees
        /// listening is false and ends.
        /// </summary>
        public void StopWorking() {
            listening = false;
            if (listener != null) {
                listener.Close();
                listener = null;
            }
        }

        #region private

        void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e) {

            listening = true;
            while (listening) {
                if (listener == null) listener = BuildListener(listenPort);

                if (listener != null) {
                    try {
                        Socket socket = listener.Accept();
                        new ServerSocket(socket);
                    } catch { }
                } else if (listening) Thread.Sleep(30000);
            }
        }

        private static Socket BuildListener(int listenPort) {

            try {
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Any, listenPort);

                Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                listener.Bind(endPoint);
                // Up to 20 pending connections can queue before Accept takes them.
                listener.Listen(20);

                return listener;
            } catch
            { return null; }
        }

        #endregion
    }
}
