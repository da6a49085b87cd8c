using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;

using cyteTec.Lib;
using quaviVia.Wifi;

namespace cyteTec.Terminals
{
	/// <summary>
	/// Serves one terminal: each request is a 2-byte command; GetTransferStatus is answered with a
	/// 4-byte length and the BinaryFormatter bytes of the current transfer list, Disconnect ends the
	/// conversation.
	/// </summary>
	class ServerSocket
	{
		private enum ClientCommands
		{
			GetTransferStatus = 1,
			Disconnect = 2
		}

		private Socket socket;
		private BackgroundWorker backgroundWorker;

		public ServerSocket(Socket socket)
		{
			this.socket = socket;
			this.socket.ReceiveTimeout = 10000;
			this.socket.SendTimeout = 10000;

			backgroundWorker = new BackgroundWorker();
			backgroundWorker.DoWork += BackgroundWorker_DoWork;
			backgroundWorker.RunWorkerCompleted += (sender, e) => { try { this.socket.Close(); } catch { } };
			backgroundWorker.RunWorkerAsync();
		}

		private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			byte[] command = new byte[2];
			while (true)
			{
				try
				{
					// A closed peer or a silent one (timeout) ends the conversation.
					if (socket.Receive(command, command.Length, SocketFlags.None) == 0)
						return;
				}
				catch
				{
					return;
				}

				ushort clientCommand = BitConverter.ToUInt16(command, 0);
				if (clientCommand == (ushort)ClientCommands.Disconnect)
					return;
				if (clientCommand == (ushort)ClientCommands.GetTransferStatus && !SendTransferStatus())
					return;
			}
		}

		private bool SendTransferStatus()
		{
			byte[] data;
			// The list is copied under its lock, so sessions can go on while it is being sent.
			lock (((System.Collections.ICollection)WiFiConn.WiFiConnections).SyncRoot)
			{
				using (MemoryStream memory = new MemoryStream())
				{
					new BinaryFormatter().Serialize(memory, new List<TransferMembers>(WiFiConn.WiFiConnections));
					data = memory.ToArray();
				}
			}

			try
			{
				socket.Send(BitConverter.GetBytes(data.Length), 4, SocketFlags.None);
				int sent = 0;
				while (sent < data.Length)
					sent += socket.Send(data, sent, data.Length - sent, SocketFlags.None);
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
