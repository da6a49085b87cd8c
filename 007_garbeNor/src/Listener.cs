/*
 * Accepts TCP connections on a configured port on a background worker thread and hands each
 * accepted socket to a new ServerSocket, which serves it on its own worker. StartWorking launches
 * the accept loop, and StopWorking sets the cancellation flag and closes the listening socket so
 * that a blocked Accept returns. The socket is shared between the two threads through a volatile
 * field. Exceptions raised while no cancellation is pending reach the completion handler, which
 * traces them.
 */
namespace garbeNor
{
    using System.ComponentModel;
    using System.Net;
    using System.Net.Sockets;

    class Listener
    {
        #region Fields (2) 

        BackgroundWorker backgroundWorker;
        int listenPort;
        /// <summary>
        /// Written by the worker thread and read by StopWorking on the caller's thread; it is null
        /// until DoWork has created the socket, and in that case StopWorking only sets the flag.
        /// </summary>
        volatile Socket listenSocket;

        #endregion Fields 

        #region Constructors (1) 

        public Listener(int listenPort)
        {
            this.listenPort = listenPort;
            this.backgroundWorker = new BackgroundWorker();
            this.backgroundWorker.WorkerReportsProgress = false;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.BackgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
        }

        #endregion Constructors 

        #region Methods (4) 

        // Public Methods (2) 

        public void StartWorking()
        {
            this.backgroundWorker.RunWorkerAsync();
        }

        public void StopWorking()
        {
            // The flag alone cannot wake a thread blocked in Accept; closing the socket makes
            // Accept throw, and the catch in DoWork swallows that because cancellation is pending.
            // The field is copied into a local so that the object checked for null is the one
            // closed.
            this.backgroundWorker.CancelAsync();
            Socket activeSocket = this.listenSocket;
            if (activeSocket != null)
            {
                activeSocket.Close();
            }
        }

        // Private Methods (2) 

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Any, this.listenPort);
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            this.listenSocket = socket;

            try
            {
                socket.Bind(ipEndPoint);
                socket.Listen(20);
               
                while (!worker.CancellationPending)
                {
                    Socket connectedSocket = socket.Accept();
                    ServerSocket serverSocket = new ServerSocket(connectedSocket);
                }
            }
            catch
            {
                // An exception thrown while no stop was requested is rethrown so that
                // RunWorkerCompleted receives it in e.Error.
                if (!worker.CancellationPending)
                {
                    throw;
                }
            }
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                System.Diagnostics.Trace.TraceError(e.Error.ToString());
            }
        }

        #endregion Methods 
    }
}
