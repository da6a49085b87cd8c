/*
 * Serves one accepted TCP connection with a small binary request/response protocol on a background
 * worker that the constructor starts. Each request is a fixed-size block read by ReceiveCommand,
 * and DoWork dispatches on its command number to the download, upload, delete, free-space or
 * status handlers. Those handlers answer through SendCommand with a status code and a 64-bit
 * length. File names from the client are appended to a folder taken from path settings and checked
 * with IsInsideFolder before any file is touched. The loop ends on a Disconnect request or a
 * closed or failed receive, after which the completion handler closes the socket.
 */
namespace garbeNor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Net.Sockets;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Text;
    using quaviVia.Programs;
    using quaviVia.Settings;

    class ServerSocket
    {
        #region Enums (2)

        /// <summary>
        /// Request numbers as read from the first two bytes of a request. Implicit numbering runs
        /// from GetEventFile = 1 to Disconnect = 10, so reordering the members changes the wire
        /// values.
        /// </summary>
        private enum ClientCommands : int
        {
           GetEventFile = 1,
           GetOtherEventFile,
            GetDvrEventFile,
            GetGpsFile,
            GetDocumentFile,
            SendDocumentFile,
            DeleteDocumentFile,
            GetFreeSpace,
            TransferToolOpened,
            Disconnect
        }

        /// <summary>
        /// Status codes sent back in the first two bytes of every reply; the values are explicit
        /// and form part of the wire format.
        /// </summary>
        private enum ServerCommands : int
        {
            CommandOK = 0,
            FileNotFound = 1,
            FileTooLong = 3,
            FileAccessError = 4,
            DirectoryCreateError = 5
        }

        #endregion Enums 

        #region Fields (3) 

        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Chunk size for file transfers in both directions, also applied as the socket send buffer
        /// size.
        /// </summary>
        private int transferBufferSize = 10000;
        private Socket socket;

        #endregion Fields 

        #region Constructors (1) 

        public ServerSocket(Socket s)
        {
            this.socket = s;
            // With 10000 ms timeouts, a client that stays silent for longer makes Receive throw,
            // ReceiveCommand returns false, and the session ends.
            this.socket.ReceiveTimeout = 10000;
            this.socket.SendTimeout = 10000;
            this.socket.SendBufferSize = this.transferBufferSize;

            this.backgroundWorker = new BackgroundWorker();
            this.backgroundWorker.WorkerReportsProgress = false;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.BackgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
            // Work starts as soon as the object is built, so creating a ServerSocket is enough to
            // serve the connection.
            this.backgroundWorker.RunWorkerAsync();
        }

        #endregion Constructors 

        #region Methods (11) 

        // Private Methods (11) 

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            bool disconnect = false;
            ClientCmd clientCmd;

            while (!disconnect)
            {
                // A false result means the peer closed the connection, timed out or the read
                // failed, and it ends the loop. A command number that matches no branch below gets
                // no reply, and the loop waits for the next request.
                if (this.ReceiveCommand(out clientCmd))
                {
                    if (clientCmd.cmd == (int)ClientCommands.GetEventFile)
                    {
                        this.SendFile(clientCmd.data, ClientCommands.GetEventFile);
                    }
                    else if (clientCmd.cmd == (int)ClientCommands.GetDvrEventFile)
                    {
                        this.SendFile(clientCmd.data, ClientCommands.GetDvrEventFile);
                    }
                    else if (clientCmd.cmd == (int)ClientCommands.GetOtherEventFile)
                    {
                        this.SendFile(clientCmd.data, ClientCommands.GetOtherEventFile);
                    }
                    else if (clientCmd.cmd == (int)ClientCommands.GetGpsFile)
                    {
                        this.SendFile(clientCmd.data, ClientCommands.GetGpsFile);
                    }
                    else if (clientCmd.cmd == (int)ClientCommands.GetDocumentFile)
                    {
                        this.SendFile(clientCmd.data, ClientCommands.GetDocumentFile);
                    }
                    else if (clientCmd.cmd == (int)ClientCommands.SendDocumentFile)
                    {
                        GetFile(clientCmd);
                    }
                    else if (clientCmd.cmd == (int)ClientCommands.DeleteDocumentFile)
                    {
                        DeleteFile(clientCmd);
                    }
                    else if (clientCmd.cmd == (int)ClientCommands.TransferToolOpened)
                    {
                        SendTransferToolState();
                    }
                    else if (clientCmd.cmd == (int)ClientCommands.GetFreeSpace)
                    {
                        SendFreeSpace();
                    }
                    else if (clientCmd.cmd == (int)ClientCommands.Disconnect)
                    {
                        disconnect = true;
                    }
                }
                else
                {
                    disconnect = true;
                }
            }
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns or throws, so the socket is closed on every way out of the
            // session.
            this.socket.Close();
        }

        /// <summary>
        /// Replies with a status. On CommandOK the reply's length field holds the file size, and
        /// the raw bytes follow immediately on the same socket. Any command other than the four
        /// folder cases listed below selects the GPS folder.
        /// </summary>
        private void SendFile(string requestFileName, ClientCommands cmd)
        {
            string basePath;

            if (cmd == ClientCommands.GetEventFile)
            {
                basePath = PathSettingsExt.GetSettings(PathSettings.EventsFolder);
            }
            else if (cmd == ClientCommands.GetOtherEventFile)
            {
                basePath = PathSettingsExt.GetSettings(PathSettings.EventsOtherFolder);
            }
            else if (cmd == ClientCommands.GetDvrEventFile)
            {
                basePath = PathSettingsExt.GetSettings(PathSettings.EventsDvrFolder);
            }
            else if (cmd == ClientCommands.GetDocumentFile)
            {
                basePath = PathSettingsExt.GetSettings(PathSettings.DocumentsFolder);
            }
            else
            {
                basePath = PathSettingsExt.GetSettings(PathSettings.GpsFolder);
            }

            // The name is appended without a separator, so the configured folder is expected to
            // end with one. IsInsideFolder resolves '..' segments and rejects names that resolve
            // outside the folder.
            string pathAndFileName = basePath + requestFileName;
            ServerCmd serverCmd = new ServerCmd();

            if (!IsInsideFolder(basePath, pathAndFileName))
            {
                serverCmd.cmd = (int)ServerCommands.FileAccessError;
                serverCmd.dataLen = 0;
                this.SendCommand(serverCmd);
                return;
            }

            // error sending file doesn't exist

            if (!File.Exists(pathAndFileName))
            {
                serverCmd.cmd = (int)ServerCommands.FileNotFound;
                serverCmd.dataLen = 0;
                this.SendCommand(serverCmd);
                return;
            }

            FileStream fileStream = null;
            BinaryReader binaryReader = null;

            // error sending file open fail

            try
            {
                FileInfo fileInfo = new FileInfo(pathAndFileName);
                serverCmd.dataLen = fileInfo.Length;
              
                // error sending file to long

                if (serverCmd.dataLen > 2147483647) // > 2GB
                {
                    serverCmd.cmd = (int)ServerCommands.FileTooLong;
                    serverCmd.dataLen = 0;
                    this.SendCommand(serverCmd);
                    return;
                }
                              
                fileStream = new FileStream(pathAndFileName, FileMode.Open, FileAccess.Read);
                binaryReader = new BinaryReader(fileStream);
            }
            catch
            {
                serverCmd.cmd = (int)ServerCommands.FileAccessError;
                serverCmd.dataLen = 0;
                this.SendCommand(serverCmd);
                return;
            }

            // get file

            serverCmd.cmd = (int)ServerCommands.CommandOK;

            if (!this.SendCommand(serverCmd))
            {
                return;
            }

            byte[] transferBuffer = new byte[this.transferBufferSize];
            int dataLen = (int)serverCmd.dataLen;

            // Example: a 25000-byte file goes out in chunks of 10000, 10000 and 5000 bytes, with
            // dataLen reduced each time by the count Send reports.
            while (dataLen > 0)
            {
                int bytesToRead;

                try
                {
                    bytesToRead = Math.Min(this.transferBufferSize, dataLen);
                    binaryReader.Read(transferBuffer, 0, bytesToRead);
                    bytesToRead = this.socket.Send(transferBuffer, bytesToRead, SocketFlags.None);
                    dataLen -= bytesToRead;
                }
                catch
                {
                    break;
                }
            }

            try
            {
                // Closing the BinaryReader also closes the underlying FileStream.
                binaryReader.Close();
            }
            catch
            {}
        }

        /// <summary>
        /// Handles an upload: the request's dataLen is the file size and data is the file name. The
        /// server answers CommandOK with length 0, after which the client streams exactly dataLen
        /// bytes into the documents folder.
        /// </summary>
        private void GetFile(ClientCmd clientCmd)
        {
            ServerCmd serverCmd = new ServerCmd();
            long dataLen = clientCmd.dataLen;

            // document file to long

            if (dataLen > 2147483647) // > 2GB
            {
                serverCmd.cmd = (int)ServerCommands.FileTooLong;
                serverCmd.dataLen = 0;
                this.SendCommand(serverCmd);
                return;
            }

            // create directory

            string savePath = PathSettingsExt.GetSettings(PathSettings.DocumentsFolder);

            // The size check runs first, so an oversized request is refused even when the folder
            // is missing.
            if (!Directory.Exists(savePath))
            {
                try
                {
                    Directory.CreateDirectory(savePath);
                }
                catch
                {
                    serverCmd.cmd = (int)ServerCommands.DirectoryCreateError;
                    serverCmd.dataLen = 0;
                    this.SendCommand(serverCmd);
                    return;   
                }
            }

            string pathAndFileName = savePath + clientCmd.data;
            FileStream fileStream = null;
            BinaryWriter binaryWriter = null;

            if (!IsInsideFolder(savePath, pathAndFileName))
            {
                serverCmd.cmd = (int)ServerCommands.FileAccessError;
                serverCmd.dataLen = 0;
                this.SendCommand(serverCmd);
                return;
            }

            // file error

            try
            {
                // FileMode.Create replaces an existing file of the same name.
                fileStream = new FileStream(pathAndFileName, FileMode.Create);
                binaryWriter = new BinaryWriter(fileStream);
            }
            catch
            {
                serverCmd.cmd = (int)ServerCommands.FileAccessError;
                serverCmd.dataLen = 0;
                this.SendCommand(serverCmd);
                return;
            }

            serverCmd.cmd = (int)ServerCommands.CommandOK;
            serverCmd.dataLen = 0;

            if (!this.SendCommand(serverCmd))
            {
                return;
            }

            int dataLen1 = (int)dataLen;
            byte[] transferBuffer = new byte[this.transferBufferSize];

            try
            {
                while (dataLen1 > 0)
                {
                    int bytesToRead = Math.Min(this.transferBufferSize, dataLen1);
                    bytesToRead = this.socket.Receive(transferBuffer, bytesToRead, SocketFlags.None);
                    // Receive returns 0 only when the peer has closed the connection. Turning that
                    // into an exception sends control to the cleanup path below instead of looping
                    // forever.
                    if (bytesToRead == 0)
                    {
                        throw new SocketException((int)SocketError.ConnectionReset);
                    }
                    binaryWriter.Write(transferBuffer, 0, bytesToRead);
                    dataLen1 -= bytesToRead;
                }               
            
                binaryWriter.Flush();
                binaryWriter.Close();
            }
            catch
            {
                // On any failure the partial file is closed and then deleted so that no truncated
                // document remains; a failing delete is ignored.
                binaryWriter.Flush();
                binaryWriter.Close();

                // delete file
                try
                {
                    File.Delete(pathAndFileName);
                }
                catch
                { }
            }           
        }

        /// <summary>
        /// Deletes a document by name. Every path through the method ends in exactly one reply
        /// carrying a status and dataLen 0.
        /// </summary>
        private void DeleteFile(ClientCmd clientCmd)
        {
            ServerCmd serverCmd = new ServerCmd();
            serverCmd.dataLen = 0;

            string savePath = PathSettingsExt.GetSettings(PathSettings.DocumentsFolder);
            string pathAndFileName = savePath + clientCmd.data;

            if (!IsInsideFolder(savePath, pathAndFileName))
            {
                serverCmd.cmd = (int)ServerCommands.FileAccessError;
                this.SendCommand(serverCmd);
                return;
            }

            if (!File.Exists(pathAndFileName))
            {
                serverCmd.cmd = (int)ServerCommands.FileNotFound;
                this.SendCommand(serverCmd);
                return;
            }

            try
            {
                File.Delete(pathAndFileName);
            }
            catch
            {
                serverCmd.cmd = (int)ServerCommands.FileAccessError;
                this.SendCommand(serverCmd);
                return;
            }

            serverCmd.cmd = (int)ServerCommands.CommandOK;
            this.SendCommand(serverCmd);
        }

        /// <summary>
        /// The answer is carried in dataLen rather than in the status: 1 if the application named
        /// by the setting is running, otherwise 0, always with CommandOK.
        /// </summary>
        private void SendTransferToolState()
        {
            bool isTransferToolOpened = ProgramManagement.IsApplicationOpen(GlobalSettings.C_IDIRVE_CONNECTOR_WIFI_ASSEMBLY_NAME.ToLower());
            ServerCmd serverCmd = new ServerCmd();

            serverCmd.cmd = (int)ServerCommands.CommandOK;

            if (isTransferToolOpened)
            {
                serverCmd.dataLen = 1;
            }
            else
            {
                serverCmd.dataLen = 0;
            }

            this.SendCommand(serverCmd);
        }

        /// <summary>
        /// Unlike the other replies, this one goes through the ClientCmd overload so that text
        /// follows the 10-byte header. For example, free 1024 and total 4096 give "1024/4096"; the
        /// invariant culture keeps '.' as the decimal separator.
        /// </summary>
        private void SendFreeSpace()
        {
            double freeSpace, totalSpace;
            quaviVia.Win32.DiskSpace.GetDiskSpace(out freeSpace, out totalSpace);
            ClientCmd packetCmd = new ClientCmd();

            packetCmd.cmd = (int)ServerCommands.CommandOK;
            packetCmd.dataLen = 0;
            packetCmd.data = freeSpace.ToString(CultureInfo.InvariantCulture) + "/" + totalSpace.ToString(CultureInfo.InvariantCulture);
            this.SendCommand(packetCmd);
        }

        /// <summary>
        /// Reads one request of Marshal.SizeOf(ClientCmd) bytes and parses it by hand. The layout
        /// is a two-byte command at offset 0, an eight-byte length at offset 2, and the remaining
        /// bytes as ASCII text with NUL padding removed. Any exception, including a receive
        /// timeout, yields false.
        /// </summary>
        private bool ReceiveCommand(out ClientCmd clientCmd)
        {
            clientCmd = new ClientCmd();

            int size = Marshal.SizeOf(clientCmd);
            byte[] data = new byte[size];
            bool retOK;

            try
            {
                if (this.socket.Receive(data, data.Length, SocketFlags.None) == 0)
                {
                    return false;
                }
                clientCmd.cmd = BitConverter.ToUInt16(data, 0);
                clientCmd.dataLen = BitConverter.ToInt64(data, Marshal.SizeOf(clientCmd.cmd));
                clientCmd.data = Encoding.ASCII.GetString(data, Marshal.SizeOf(clientCmd.cmd) + Marshal.SizeOf(clientCmd.dataLen), data.Length - Marshal.SizeOf(clientCmd.cmd) - Marshal.SizeOf(clientCmd.dataLen));
                clientCmd.data = clientCmd.data.Replace("\0", "");

                retOK = true;
            }
            catch
            {
                retOK = false;
            }

            return retOK;
        }

        private bool SendCommand(ServerCmd serverCmd)
        {
            bool retOK;

            try
            {
                // The reply header is 10 bytes: the two-byte command followed by the eight-byte
                // length, in the machine byte order that BitConverter produces.
                byte[] data = MergeByteArrays(BitConverter.GetBytes(serverCmd.cmd), BitConverter.GetBytes(serverCmd.dataLen));
                this.socket.Send(data, data.Length, SocketFlags.None);

                retOK = true;
            }
            catch
            {
                retOK = false;
            }

            return retOK;
        }

        private bool SendCommand(ClientCmd packetCmd)
        {
            bool retOK;

            try
            {
                byte[] data = MergeByteArrays(BitConverter.GetBytes(packetCmd.cmd), BitConverter.GetBytes(packetCmd.dataLen));
                data = MergeByteArrays(data, Encoding.ASCII.GetBytes(packetCmd.data));
                this.socket.Send(data, data.Length, SocketFlags.None);

                retOK = true;
            }
            catch
            {
                retOK = false;
            }

            return retOK;
        }

        /// <summary>
        /// Example: base C:\Docs becomes C:\Docs\, so C:\Docs\a.txt passes, while C:\Docs2\a.txt
        /// and C:\Docs\..\a.txt (resolved to C:\a.txt) fail. The trailing separator is what rejects
        /// sibling folders with a longer name. An empty base means the current directory, and any
        /// path error counts as outside.
        /// </summary>
        private static bool IsInsideFolder(string basePath, string pathAndFileName)
        {
            try
            {
                string fullBase = string.IsNullOrEmpty(basePath) ? Directory.GetCurrentDirectory() : Path.GetFullPath(basePath);
                string fullPath = Path.GetFullPath(pathAndFileName);

                if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    fullBase += Path.DirectorySeparatorChar;
                }

                return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        private static byte[] MergeByteArrays(byte[] firstArray, byte[] secondArray)
        {
            byte[] mergedByteArray = new byte[firstArray.Length + secondArray.Length];
            firstArray.CopyTo(mergedByteArray, 0);
            secondArray.CopyTo(mergedByteArray, firstArray.Length);

            return mergedByteArray;
        }

        #endregion Methods 

        #region Nested Classes (2) 

        /// <summary>
        /// The sequential layout feeds Marshal.SizeOf, which fixes the size of a request block; the
        /// text field reserves 50 characters of that size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private class ClientCmd
        {
            public ushort cmd;
            public long dataLen;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string data = "";
        }

        /// <summary>
        /// Reply header; SendCommand serializes only these two fields, in this order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        class ServerCmd
        {
            public ushort cmd;
            public long dataLen;
        }

        #endregion Nested Classes 
    }
}
