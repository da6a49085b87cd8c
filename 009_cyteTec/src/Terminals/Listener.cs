using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace cyteTec.Terminals
{
	// Terminals listener object
	class Listener
	{
		// Global variables

		private BackgroundWorker backgroundWorker;
		/// <summary>
		/// Listener for terminal devices: a background worker accepts TCP connections and hands
		/// each one to a ServerSocket.
		/// </summary>
		private int listenPort;
        private Socket listener;
		private bool listening;

		public Listener(int listenPort)
		{
			// Store variables
			this.listenPort = listenPort;

			// Setup worker
			backgroundWorker = new BackgroundWorker();
			backgroundWorker.WorkerReportsProgress = false;
			backgroundWorker.WorkerSupportsCancellation = true;
			backgroundWorker.DoWork += BackgroundWorker_DoWork;
		}

		public void StartWorking()
		{
			try
			{
				//Do not run more than one instance
				if (listening)
					return;

				// Start worker
				backgroundWorker.RunWorkerAsync();
			}
			catch { }
		}

		/// <summary>
		/// Closing the socket makes a blocked Accept throw, and the worker loop then exits on the
		/// cleared flag.
		/// </summary>
		public void StopWorking()
		{
			// Close connection
			listening = false;

			if (listener != null) { listener.Close(); listener = null; }
		}

		private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// The flag is set inside the worker, so two quick StartWorking calls can both get past
			// the check; the second RunWorkerAsync then throws while the worker is busy, and that
			// exception is swallowed.
			listening = true;

			while (listening)
			{
				if (listener == null)
				{
					// Build a listener for terminal devices
					listener = BuildListener(listenPort);
				}

				if (listener != null)
				{
					try
					{
						// Wait until new connection
						Socket server = listener.Accept();

						// If new connection identified, invoke ServerSocket Class
						new ServerSocket(server);
					}
					catch { }
				}
				else if(listening)
				{
					// When binding fails, for example because the port is busy, the loop waits 30
					// s before trying again instead of spinning.
					Thread.Sleep(30000); //Delay 30 s
				}
			}
		}

		/// <summary>
		/// Binds to every IPv4 interface with a backlog of 20 and returns null on failure, so the
		/// caller can retry.
		/// </summary>
		private static Socket BuildListener(int listenPort)
		{
			try
			{
				//Instance end point to bind
				IPEndPoint endPoint = new IPEndPoint(IPAddress.Any, listenPort);

				//Instance socket listener
				Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

				//Assign end point into socket
				listener.Bind(endPoint);

				//Listen port
				listener.Listen(20);

				//Success
				return listener;
			}
			catch
			{
				return null;
			}
		}
	}
}    
