/* 
 * Module:   ClientSocket.cs
 * Purpose:  Client side interface for the BaseStation engine
 */

using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;

namespace telbeZo.Models.Terminal.BaseStation {
	/// <summary>
	/// Runs a command/reply protocol with a base station server over one IPv4 TCP socket, created
	/// in the constructor and opened by Connect. A request sends a header made of a 16-bit command
	/// code, a 64-bit length and an ASCII string, then reads a status header back. For transfers,
	/// that length field gives the number of raw bytes that follow. The public methods choose a
	/// ClientCommands code and pass it to private helpers (GetFile, GetStream, SendFile,
	/// DeleteFile, FoundFile, ImportFile), and each helper rejects codes outside its own set. The
	/// request methods clear LastError on entry and set it on failure, returning false or null.
	/// Progress is raised after each chunk moves.
	/// </summary>
	internal class ClientSocket {

		/// <summary>
		/// These values are written to the wire as the 16-bit cmd field of the request header, so
		/// renumbering a member changes what the server receives.
		/// </summary>
		private enum ClientCommands : int  {
			GetEventFile				= 1,
			GetOtherEventFile			= 2,
			GetDvrEventFile				= 3,
			GetGpsFile					= 4,
			GetDocumentFile				= 5,
			SendDocumentFile			= 6,
			DeleteDocumentFile			= 7,
			GetFreeSpace				= 8,
			TransferToolOpened			= 9,
			Disconnect					= 10,
			GetTerminalInstallFile		= 11,
			GetTerminalLoginImage		= 12,
			BackupEventsActivated		= 13,
			DeleteEventFile				= 14,
			DeleteDvrEventFile			= 15,
			DeleteGpsFile				= 16,
			GetFaceThumbnail			= 17,
			SendFaceThumbnail			= 18,
			DeleteFaceThumbnail			= 19,
			GetFaceTemplate				= 20,
			SendFaceTemplate			= 21,
			DeleteFaceTemplate			= 22,
			DrivePadLogin				= 23,
			SendEventFile				= 24,
			SendGpsFile					= 25,
			ImportEventFile				= 26,
			ImportGpsFile				= 27,
			FoundEventFile				= 28,
		}

		/// <summary>
		/// These are status codes read from the cmd field of a reply. CommandOK (0) means success,
		/// and GetServerError turns the file-related codes into text.
		/// </summary>
		private enum ServerCommands : int  {
			CommandOK					= 0,
			FileNotFound				= 1,
			FileTooLong					= 3,
			FileAccessError				= 4,
			DirectoryCreateError		= 5,
			DrivePadLoginFailed			= 6,
		}

		/// <summary>
		/// ClientCmd holds outgoing request fields and also text-bearing replies. Marshal.SizeOf of
		/// this layout, which includes the 200-character string and any alignment padding, sets how
		/// many bytes the ClientCmd overload of ReceiveCommand reads.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
			private class ClientCmd {
				public ushort cmd = 0;
				public long dataLen = 0;
				[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
					public string data = "";
			}

		/// <summary>
		/// Marshal.SizeOf of this class sets the byte count read for a plain status reply. Its
		/// fields are decoded from offsets 0 and 2, not from the marshalled layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
			private class ServerCmd {
				public ushort cmd = 0;
				public long dataLen = 0;
			}

		private string ipAddress						= "127.0.0.1";
		private int port								= 5560;
		/// <summary>
		/// Timeout is in milliseconds. Connect applies it to both ReceiveTimeout and SendTimeout.
		/// </summary>
		private int timeout								= 10000;
		/// <summary>
		/// This is the largest number of bytes moved by one Receive or Send call in the transfer
		/// loops.
		/// </summary>
		private int transferBufferSize					= 10000;
		/// <summary>
		/// The call sites pass bytes transferred so far as the first argument and the total size as
		/// the second.
		/// </summary>
		public delegate void ProgressIndicator(long totalFileSize, long totalBytesTransferred);

		public event ProgressIndicator Progress;

		public string IpAddress {
			get {
				return ipAddress;
			}
			set {
				// An empty string is ignored and the previous address is kept. Connect parses the
				// address before its try block, so a malformed value comes out of Connect as an
				// exception rather than a false return.
				if (value != string.Empty)
					ipAddress = value;
			}
		}

		public int Port {
			get {
				return port;
			}
			set {
				port = value;
			}
		}

		/// <summary>
		/// There is only a setter. The new value takes effect at the next Connect.
		/// </summary>
		public int TimeOut {
			set {
				timeout = value;
			}
		}

		/// <summary>
		/// Every request helper checks this before sending anything.
		/// </summary>
		public bool Connected {
			get {
				return socket.Connected;
			}
		}

		private string lastError						= "";
		public string LastError {
			get {
				return lastError;
			}
		}

		private Socket socket;

		public ClientSocket() {
			socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
		}

		/// <summary>
		/// If the socket is already connected, no new connection is made and the method still
		/// returns true. Connection errors are caught and stored in LastError.
		/// </summary>
		public bool Connect() {
			lastError = "";
			socket.ReceiveTimeout = timeout;
			socket.SendTimeout = timeout;
			IPEndPoint ipe = new IPEndPoint(IPAddress.Parse(ipAddress), port);
			try {
				if (!socket.Connected)
					socket.Connect(ipe);
				return true;
			} catch (Exception e) {
				lastError = e.Message;
				return false;
			}
		}

		/// <summary>
		/// The Disconnect code goes out with an empty string and no reply is awaited before the
		/// socket closes. Any exception is swallowed. When the socket is not connected, nothing
		/// happens.
		/// </summary>
		public void Disconnect() {
			if (socket.Connected) {
				try {
					SendCommand(ClientCommands.Disconnect, "", out var _);
					socket.Close();
				}
				catch {
				}
			}
		}


		#region Event Files

		/// <summary>
		/// The file methods below differ only in the ClientCommands code they pass to a shared
		/// helper. The remote name is sent as the header's string.
		/// </summary>
		public bool GetEventFile(string remoteFileName, string localFileName) {
			return GetFile(remoteFileName, localFileName, ClientCommands.GetEventFile);
		}

		/// <summary>
		/// This returns null on any failure, and LastError holds the reason.
		/// </summary>
		public MemoryStream GetEventStream(string remoteFileName) {
			return GetStream(remoteFileName, ClientCommands.GetEventFile);
		}

		public bool SendEventFile(string localFileName, string remoteFileName)
		{
			return SendFile(localFileName, remoteFileName, ClientCommands.SendEventFile);
		}

		public bool DeleteEventFile(string remoteFileName) {
			return DeleteFile(remoteFileName, ClientCommands.DeleteEventFile);
		}

		/// <summary>
		/// The return value says whether a reply arrived. foundFile says whether that reply was
		/// CommandOK.
		/// </summary>
		public bool FoundEventFile(string remoteFileName, out bool foundFile)
		{
			return FoundFile(remoteFileName, ClientCommands.FoundEventFile, out foundFile);
		}

		public bool ImportEventFile(string remoteFileName) {
			return ImportFile(remoteFileName, ClientCommands.ImportEventFile);
		}

		#endregion
		#region Dvr Event Files

		public bool GetDvrEventFile(string remoteFileName, string localFileName) {
			return GetFile(remoteFileName, localFileName, ClientCommands.GetDvrEventFile);
		}

		public bool DeleteDvrEventFile(string remoteFileName) {
			return DeleteFile(remoteFileName, ClientCommands.DeleteDvrEventFile);
		}

		#endregion
		#region Other Event Files

		public bool GetOtherEventFile(string remoteFileName, string localFileName) {
			return GetFile(remoteFileName, localFileName, ClientCommands.GetOtherEventFile);
		}

		#endregion
		#region GPS Files
		public bool GetGpsFile(string remoteFileName, string localFileName) {
			return GetFile(remoteFileName, localFileName, ClientCommands.GetGpsFile);
		}

		public bool SendGpsFile(string localFileName, string remoteFileName) {
			return SendFile(localFileName, remoteFileName, ClientCommands.SendGpsFile);
		}

		public bool DeleteGpsFile(string remoteFileName)
		{
			return DeleteFile(remoteFileName, ClientCommands.DeleteGpsFile);
		}

		public bool ImportGpsFile(string remoteFileName)
		{
			return ImportFile(remoteFileName, ClientCommands.ImportGpsFile);
		}

		#endregion
		#region Installs and Resources

		public bool GetTerminalInstallFile(string remoteFileName, string localFileName) {
			return GetFile(remoteFileName, localFileName, ClientCommands.GetTerminalInstallFile);
		}

		public bool GetTerminalLoginImage(string remoteFileName, string localFileName) {
			return GetFile(remoteFileName, localFileName, ClientCommands.GetTerminalLoginImage);
		}

		#endregion
		#region Document Files

		public bool GetDocumentFile(string remoteFileName, string localFileName) {
			return GetFile(remoteFileName, localFileName, ClientCommands.GetDocumentFile);
		}

		public MemoryStream GetDocumentStream(string remoteFileName) {
			return GetStream(remoteFileName, ClientCommands.GetDocumentFile);
		}

		public bool SendDocumentFile(string localFileName, string remoteFileName) {
			return SendFile(localFileName, remoteFileName, ClientCommands.SendDocumentFile);
		}

		public bool DeleteDocumentFile(string remoteFileName) {
			return DeleteFile(remoteFileName, ClientCommands.DeleteDocumentFile);
		}

		#endregion
		#region FaceId Files

		public bool GetFaceThumbnailFile(string remoteFileName, string localFileName) {
			return GetFile(remoteFileName, localFileName, ClientCommands.GetFaceThumbnail);
		}

		public MemoryStream GetFaceThumbnailStream(string remoteFileName) {
			return GetStream(remoteFileName, ClientCommands.GetFaceThumbnail);
		}

		public bool SendFaceThumbnailFile(string localFileName, string remoteFileName) {
			return SendFile(localFileName, remoteFileName, ClientCommands.SendFaceThumbnail);
		}

		public bool DeleteFaceThumbnailFile(string remoteFileName) {
			return DeleteFile(remoteFileName, ClientCommands.DeleteFaceThumbnail);
		}

		public bool GetFaceTemplateFile(string remoteFileName, string localFileName) {
			return GetFile(remoteFileName, localFileName, ClientCommands.GetFaceTemplate);
		}

		public bool SendFaceTemplateFile(string localFileName, string remoteFileName) {
			return SendFile(localFileName, remoteFileName, ClientCommands.SendFaceTemplate);
		}

		public bool DeleteFaceTemplateFile(string remoteFileName) {
			return DeleteFile(remoteFileName, ClientCommands.DeleteFaceTemplate);
		}

		#endregion

		/// <summary>
		/// The flag comes back in the reply's dataLen field. A value of 1 means opened, and any
		/// other value leaves it false. A non-OK status gets a generic message instead of
		/// GetServerError text.
		/// </summary>
		public bool RequestTransferToolState(out bool transferToolOpened) {
			transferToolOpened = false;
			lastError = "";
			if (!socket.Connected) {
				lastError = "socket not connected";
				return false;
			}
			if (!SendCommand(ClientCommands.TransferToolOpened, "", out lastError))
				return false;
			if (!ReceiveCommand(out ServerCmd serverCmd, out lastError))
				return false;
			if (serverCmd.cmd != (ushort)ServerCommands.CommandOK) {
				lastError = "unknown command returned from the base station";
				return false;
			}
			if (serverCmd.dataLen == 1)
				transferToolOpened = true;
			return true;
		}

		/// <summary>
		/// This is the same exchange as RequestTransferToolState, using the BackupEventsActivated
		/// code.
		/// </summary>
		public bool RequestBackupEventsState(out bool backupActivated) {
			backupActivated = false;
			lastError = "";
			if (!socket.Connected) {
				lastError = "socket not connected";
				return false;
			}
			if (!SendCommand(ClientCommands.BackupEventsActivated, "", out lastError))
				return false;
			if (!ReceiveCommand(out ServerCmd serverCmd, out lastError))
				return false;
			if (serverCmd.cmd != (ushort)ServerCommands.CommandOK) {
				lastError = "unknown command returned from the base station";
				return false;
			}
			if (serverCmd.dataLen == 1)
				backupActivated = true;
			return true;
		}

		/// <summary>
		/// The reply is read as a ClientCmd because its text holds "total/free". For example,
		/// "512.5/128" yields totalSizeMB 512.5 and freeSpaceMB 128, parsed with invariant culture.
		/// </summary>
		public bool GetSpace(out double totalSizeMB, out double freeSpaceMB) {
			totalSizeMB = -1;
			freeSpaceMB = -1;
			lastError = "";
			if (!socket.Connected) {
				lastError = "socket not connected";
				return false;
			}
			if (!SendCommand(ClientCommands.GetFreeSpace, "", out lastError))
				return false;
			ClientCmd clientCmd = new ClientCmd();
			if (!ReceiveCommand(out clientCmd, out lastError))
				return false;
			if (clientCmd.cmd != (ushort)ServerCommands.CommandOK) {
				lastError = "unknown command returned from the base station";
				return false;
			}
			clientCmd.data = clientCmd.data.Replace("\0", "");
			// Parse errors are swallowed and the method still returns true. Any value not parsed
			// stays -1. For example, "512" alone sets the total to 512 and hits an index error
			// before freeSpaceMB is set.
			try {
				var values = clientCmd.data.Split('/');
				totalSizeMB = Convert.ToDouble(values[0], System.Globalization.CultureInfo.InvariantCulture);
				freeSpaceMB = Convert.ToDouble(values[1], System.Globalization.CultureInfo.InvariantCulture);
			}
			catch {
			}
			return true;
		}

		/// <summary>
		/// The location uid is sent as the header string. The reply text is "uid/name". For
		/// example, "A1/Depot" gives serverLocationUid "A1" and serverLocationName "Depot", and
		/// with "a/b/c" anything after the second part is ignored.
		/// </summary>
		public bool GetDrivePadLoginData(string drivePadLocationUid, out bool invalidLogin, out string serverLocationUid, out string serverLocationName) {
			invalidLogin = false;
			serverLocationUid = string.Empty;
			serverLocationName = string.Empty;
			lastError = "";
			if (!socket.Connected) {
				lastError = "socket not connected";
				return false;
			}
			if (!SendCommand(ClientCommands.DrivePadLogin, drivePadLocationUid, out lastError))
				return false;
			ClientCmd clientCmd = new ClientCmd();
			if (!ReceiveCommand(out clientCmd, out lastError))
				return false;
			// A rejected login returns false with invalidLogin set and LastError left empty, so
			// callers must check invalidLogin to tell it apart from a transport failure.
			if (clientCmd.cmd == (ushort)ServerCommands.DrivePadLoginFailed) {
				invalidLogin = true;
				return false;
			}
			if (clientCmd.cmd != (ushort)ServerCommands.CommandOK) {
				lastError = "unknown command returned from the base station";
				return false;
			}
			try {
				clientCmd.data = clientCmd.data.Replace("\0", "");
				var values = clientCmd.data.Split('/');
				serverLocationUid = values[0];
				serverLocationName = values[1];
			}
			catch (Exception exc) {
				lastError = exc.Message;
				return false;
			}
			return true;
		}

		/// <summary>
		/// The request goes out first. Then a status header arrives whose dataLen gives the file
		/// size, and exactly that many bytes are read into localFileName. FileMode.Create
		/// overwrites an existing file.
		/// </summary>
		private bool GetFile(string remoteFileName, string localFileName, ClientCommands cmd) {
			lastError = "";
			if (cmd != ClientCommands.GetEventFile
			 && cmd != ClientCommands.GetDvrEventFile
			 && cmd != ClientCommands.GetOtherEventFile
			 && cmd != ClientCommands.GetGpsFile
			 && cmd != ClientCommands.GetDocumentFile
			 && cmd != ClientCommands.GetTerminalInstallFile
			 && cmd != ClientCommands.GetTerminalLoginImage
			 && cmd != ClientCommands.GetFaceThumbnail
			 && cmd != ClientCommands.GetFaceTemplate) {
					lastError = "invalid client command";
					return false;
				}
			if (!socket.Connected) {
				lastError = "socket not connected";
				return false;
			}
			if (!SendCommand(cmd, remoteFileName, out lastError))
				return false;
			if (!ReceiveCommand(out ServerCmd serverCmd, out lastError))
				return false;
			if (serverCmd.cmd != (ushort)ServerCommands.CommandOK) {
				lastError = GetServerError(serverCmd.cmd);
				return false;
			}
			// A zero length is treated as an invalid file, not as an empty one.
			if (serverCmd.dataLen == 0) {
				lastError = "the file is invalid";
				return false;
			}
			// Exactly dataLen bytes must be consumed, so that the next reply header starts at the
			// right point in the stream.
			int dataLeft = (int)serverCmd.dataLen;
			int totalFileSize = dataLeft;
			FileStream fs = null;
			BinaryWriter br = null;
			try {
				fs = new FileStream(localFileName, FileMode.Create);
				br = new BinaryWriter(fs);
			}
			catch (Exception exc) {
				lastError = exc.Message;
				return false;
			}
			byte[] buffer = new byte[transferBufferSize];
			int readData;
			try {
				while (dataLeft > 0) {
					// Each Receive asks for at most the buffer size and may return fewer, and the
					// loop continues until the count reaches zero. For example, with 25000 bytes
					// and full reads, the chunks are 10000, 10000 and 5000, and Progress gets
					// (10000,25000), (20000,25000) and (25000,25000).
					readData = Math.Min(transferBufferSize, dataLeft);
					readData = socket.Receive(buffer, readData, SocketFlags.None);
					// Receive returning 0 means the peer closed the connection. Without this check
					// the loop would never end.
					if (readData == 0)
						throw new IOException("the connection was closed by the base station");
					br.Write(buffer, 0, readData);
					dataLeft -= readData;
					Progress?.Invoke(totalFileSize - dataLeft, totalFileSize);
				}
				br.Flush();
				br.Close();
			}
			catch (Exception x) {
				// Closing the writer first releases the file handle, so File.Delete can remove the
				// partial file.
				br.Flush();
				br.Close();
				File.Delete(localFileName);
				lastError = x.Message;
				return false;
			}
			return true;
		}

		/// <summary>
		/// This follows the same exchange as GetFile, but the bytes go into memory. It returns null
		/// instead of false on failure.
		/// </summary>
		private MemoryStream GetStream(string remoteFileName, ClientCommands cmd) {
			lastError = "";
			switch (cmd) {
				case ClientCommands.GetEventFile:
				case ClientCommands.GetGpsFile:
				case ClientCommands.GetDvrEventFile:
				case ClientCommands.GetOtherEventFile:
				case ClientCommands.GetDocumentFile:
				case ClientCommands.GetTerminalInstallFile:
				case ClientCommands.GetTerminalLoginImage:
				case ClientCommands.GetFaceThumbnail:
				case ClientCommands.GetFaceTemplate:
					break;
				default:
					lastError = "invalid client command";
					return null;
			}
			if (!socket.Connected) {
				lastError = "socket not connected";
				return null;
			}
			if (!SendCommand(cmd, remoteFileName, out lastError))
				return null;
			if (!ReceiveCommand(out ServerCmd serverCmd, out lastError))
				return null;
			if (serverCmd.cmd != (ushort)ServerCommands.CommandOK) {
				lastError = GetServerError(serverCmd.cmd);
				return null;
			}
			if (serverCmd.dataLen == 0) {
				lastError = "the file is invalid";
				return null;
			}
			int dataLeft = (int)serverCmd.dataLen;
			int totalFileSize = dataLeft;
			using (MemoryStream ms = new MemoryStream())
			using (BinaryWriter br = new BinaryWriter(ms)) {
				byte[] buffer = new byte[transferBufferSize];
				try {
					int readData;
					while (dataLeft > 0) {
						readData = Math.Min(transferBufferSize, dataLeft);
						readData = socket.Receive(buffer, readData, SocketFlags.None);
						if (readData == 0)
							throw new IOException("the connection was closed by the base station");
						br.Write(buffer, 0, readData);
						dataLeft -= readData;
						Progress?.Invoke(totalFileSize - dataLeft, totalFileSize);
					}
					// ToArray copies the received bytes into a new stream positioned at 0. That
					// stream stays usable after the using blocks dispose ms and the writer.
					MemoryStream retVal = new MemoryStream(ms.ToArray());
					br.Flush();
					br.Close();
					ms.Close();
					return retVal;
				}
				catch (Exception x) {
					br.Flush();
					br.Close();
					ms.Close();
					lastError = x.Message;
					return null;
				}
			}
		}

		/// <summary>
		/// The header carries the local file size in dataLen. The server must answer CommandOK
		/// before any payload is sent, so a refusal such as DirectoryCreateError stops the transfer
		/// early.
		/// </summary>
		private bool SendFile(string localFileName, string remoteFileName, ClientCommands cmd) {
			lastError = "";
			if (cmd != ClientCommands.SendDocumentFile
			 && cmd != ClientCommands.SendFaceThumbnail
			 && cmd != ClientCommands.SendFaceTemplate
			 && cmd != ClientCommands.SendEventFile
			 && cmd != ClientCommands.SendGpsFile) {
				lastError = "invalid client command";
				return false;
			}
			if (!socket.Connected) {
				lastError = "socket not connected";
				return false;
			}
			if (!File.Exists(localFileName)) {
				lastError = "file not found";
				return false;
			}
			long fileSize = 0;
			try {
				FileInfo fi = new FileInfo(localFileName);
				fileSize = fi.Length;
			} catch (Exception exc) {
				lastError = exc.Message;
				return false;
			}
			// The size has to fit in an int, because the transfer loop counts bytes with int.
			if (fileSize > int.MaxValue) {
				lastError = "File too large";
				return false;
			}
			if (!SendCommand(cmd, fileSize, remoteFileName, out lastError))
				return false;
			if (!ReceiveCommand(out ServerCmd serverCmd, out lastError))
				return false;
			if (serverCmd.cmd != (ushort)ServerCommands.CommandOK) {
				lastError = GetServerError(serverCmd.cmd);
				return false;
			}
			FileStream fs = null;
			BinaryReader br = null;
			try {
				fs = new FileStream(localFileName, FileMode.Open, FileAccess.Read);
				br = new BinaryReader(fs);
			} catch (Exception exc) {
				lastError = exc.Message;
				return false;
			}
			byte[] buffer = new byte[transferBufferSize];
			int dataLeft = (int)fileSize;
			int totalFileSize = dataLeft;
			int sentBytes = 0;
			bool success = true;
			// Each pass reads up to transferBufferSize bytes from the file and subtracts what
			// Socket.Send reports as sent. No reply is read after the last chunk.
			while (dataLeft > 0) {
				try {
					sentBytes = Math.Min(transferBufferSize, dataLeft);
					br.Read(buffer, 0, sentBytes);
					sentBytes = socket.Send(buffer, sentBytes, SocketFlags.None);
					dataLeft -= sentBytes;
					Progress?.Invoke(totalFileSize - dataLeft, totalFileSize);
				}
				catch (Exception exc) {
					lastError = exc.Message;
					success = false;
					break;
				}
			}
			// Errors while closing the file are ignored. The result reflects only the transfer
			// loop.
			try {
				br.Close();
			} catch { }
			return success;
		}

		/// <summary>
		/// Success depends only on the server's status reply. The server sends no payload.
		/// </summary>
		private bool DeleteFile(string remoteFileName, ClientCommands cmd) {
			lastError = "";
			if (cmd != ClientCommands.DeleteEventFile
			 && cmd != ClientCommands.DeleteDvrEventFile
			 && cmd != ClientCommands.DeleteGpsFile
			 && cmd != ClientCommands.DeleteDocumentFile
			 && cmd != ClientCommands.DeleteFaceThumbnail
			 && cmd != ClientCommands.DeleteFaceTemplate) {
				lastError = "invalid client command";
				return false;
			}
			if (!socket.Connected) {
				lastError = "socket not connected";
				return false;
			}
			if (!SendCommand(cmd, remoteFileName, out lastError))
				return false;
			if (!ReceiveCommand(out ServerCmd serverCmd, out lastError))
				return false;
			if (serverCmd.cmd != (ushort)ServerCommands.CommandOK) {
				lastError = GetServerError(serverCmd.cmd);
				return false;
			}
			return true;
		}

		private bool FoundFile(string remoteFileName, ClientCommands cmd, out bool foundFile)
		{
			foundFile = false;
			lastError = "";
			if (cmd != ClientCommands.FoundEventFile) {
				lastError = "invalid client command";
				return false;
			}
			if (!socket.Connected) {
				lastError = "socket not connected";
				return false;
			}
			if (!SendCommand(cmd, remoteFileName, out lastError))
				return false;
			if (!ReceiveCommand(out ServerCmd serverCmd, out lastError))
				return false;
			// Any non-OK status, error codes included, counts as "not found" rather than as a
			// failed call.
			foundFile = (serverCmd.cmd == (ushort)ServerCommands.CommandOK);
			return true;
		}

		/// <summary>
		/// This is a status-only exchange like DeleteFile, limited to the two import codes.
		/// </summary>
		private bool ImportFile(string remoteFileName, ClientCommands cmd)
		{
			lastError = "";
			if (cmd != ClientCommands.ImportEventFile
			 && cmd != ClientCommands.ImportGpsFile) {
				lastError = "invalid client command";
				return false;
			}
			if (!socket.Connected) {
				lastError = "socket not connected";
				return false;
			}
			if (!SendCommand(cmd, remoteFileName, out lastError))
				return false;
			if (!ReceiveCommand(out ServerCmd serverCmd, out lastError))
				return false;
			if (serverCmd.cmd != (ushort)ServerCommands.CommandOK) {
				lastError = GetServerError(serverCmd.cmd);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Requests that carry no payload send 0 as dataLen.
		/// </summary>
		private bool SendCommand(ClientCommands cmd, string fileName, out string error) {
			return SendCommand(cmd, 0, fileName, out error);
		}
		/// <summary>
		/// The header is packed with no padding: 2 bytes of cmd, then 8 bytes of dataLen in machine
		/// byte order, then the ASCII string with no length or terminator. For example, code 1 with
		/// "a.txt" sends 2 + 8 + 5 = 15 bytes.
		/// </summary>
		private bool SendCommand(ClientCommands cmd, long dataLen, string fileName, out string error) {
			error = "";
			bool success;
			ClientCmd clientCmd = new ClientCmd();
			clientCmd.cmd = (ushort)cmd;
			clientCmd.dataLen = dataLen;
			clientCmd.data = fileName;
			try {
				byte[] buff = MergeByteArrays(BitConverter.GetBytes(clientCmd.cmd), BitConverter.GetBytes(clientCmd.dataLen));
				buff = MergeByteArrays(buff, Encoding.ASCII.GetBytes(clientCmd.data));
				socket.Send(buff, buff.Length, SocketFlags.None);
				success = true;
			}
			catch (Exception exc) {
				error = exc.Message;
				success = false;
			}
			return success;
		}

		/// <summary>
		/// This issues one Receive for up to the marshalled size of ServerCmd, then decodes cmd
		/// from bytes 0 and 1 and dataLen from the 8 bytes starting at offset 2. The compiler picks
		/// this overload or the ClientCmd one from the type of the out variable.
		/// </summary>
		private bool ReceiveCommand(out ServerCmd serverCmd, out string error) {
			error = "";
			serverCmd = new ServerCmd();
			bool success;
			int serverCmdSize = Marshal.SizeOf(serverCmd);
			byte[] buffer = new byte[serverCmdSize];
			try {
				socket.Receive(buffer, buffer.Length, SocketFlags.None);
				serverCmd.cmd = BitConverter.ToUInt16(buffer, 0);
				serverCmd.dataLen = BitConverter.ToInt64(buffer, Marshal.SizeOf(serverCmd.cmd));
				success = true;
			}
			catch (Exception exc) {
				error = exc.Message;
				success = false;
			}
			return success;
		}

		/// <summary>
		/// This is used for replies that carry text. The bytes after the first 10 are decoded as
		/// ASCII and all NUL characters are removed, so the 200-character field comes back trimmed.
		/// </summary>
		private bool ReceiveCommand(out ClientCmd clientCmd, out string error) {
			error = "";
			clientCmd = new ClientCmd();
			bool success;
			int clientCmdSize = Marshal.SizeOf(clientCmd);
			byte[] buffer = new byte[clientCmdSize];
			try {
				socket.Receive(buffer, buffer.Length, SocketFlags.None);
				clientCmd.cmd = BitConverter.ToUInt16(buffer, 0);
				clientCmd.dataLen = BitConverter.ToInt64(buffer, Marshal.SizeOf(clientCmd.cmd));
				clientCmd.data = Encoding.ASCII.GetString(buffer, Marshal.SizeOf(clientCmd.cmd) + Marshal.SizeOf(clientCmd.dataLen), buffer.Length - Marshal.SizeOf(clientCmd.cmd) - Marshal.SizeOf(clientCmd.dataLen));
				clientCmd.data = clientCmd.data.Replace("\0", "");
				success = true;
			}
			catch (Exception exc) {
				error = exc.Message;
				success = false;
			}
			return success;
		}

		/// <summary>
		/// This returns a new array holding firstArray followed by secondArray. For example, a
		/// 2-byte and an 8-byte array give a 10-byte result.
		/// </summary>
		private static byte[] MergeByteArrays(byte[] firstArray, byte[] secondArray) {
			byte[] mergedArray = new byte[firstArray.Length + secondArray.Length];
			firstArray.CopyTo(mergedArray, 0);
			secondArray.CopyTo(mergedArray, firstArray.Length);
			return mergedArray;
		}

		/// <summary>
		/// Codes with no case of their own fall to the default message. That includes CommandOK,
		/// DrivePadLoginFailed and unknown values.
		/// </summary>
		private static string GetServerError(ushort serverCmd) {
			string retVal;
			switch (serverCmd) {
				case (ushort)ServerCommands.FileNotFound:
					retVal = "the requested file has been removed from the base station";
					break;
				case (ushort)ServerCommands.FileTooLong:
					retVal = "the requested file is too large";
					break;
				case (ushort)ServerCommands.FileAccessError:
					retVal = "the requested file cannot be accessed from base station";
					break;
				case (ushort)ServerCommands.DirectoryCreateError:
					retVal = "the base station is unable to create a folder for the requested file";
					break;
				default:
					retVal = "unexpected base station error";
					break;
			}
			return retVal;
		}
	}
}
