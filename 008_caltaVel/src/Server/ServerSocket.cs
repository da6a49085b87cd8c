/*
 * Serves one connected client over a TCP socket: a background worker reads fixed-size requests and
 * answers each one before it reads the next. Requests fetch, store, delete, probe or import files
 * under configured folders, or ask for state such as free disk space, a backup setting or a drive
 * pad login. Every path built from a client-supplied name goes through CombineInsideBase, whose
 * empty result then fails the existence or access check. Replies are a 16-byte status header,
 * sometimes followed by raw file bytes, or a variable-length text packet. The socket belongs to
 * this object and is closed once the worker loop ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using quaviVia.Installer;
using quaviVia.Settings;
using quaviVia.Win32;
using caltaVel.Import;
using caltaVel.Util;

namespace caltaVel.Server {
    /// <summary>
    /// One instance serves one accepted connection; the constructor starts the worker, so creating
    /// the object is enough to begin serving and no other public member exists.
    /// </summary>
    internal class ServerSocket {
        /// <summary>
        /// Request codes as they arrive in the first two bytes of a request; numbering starts at 1
        /// and runs on consecutively, so each value depends on its position, e.g. Disconnect is 10
        /// and FoundEventFile is 28, and inserting or reordering members changes the wire protocol.
        /// </summary>
        private enum ClientCommands {
            GetEventFile = 1,
            GetOtherEventFile,
            GetDvrEventFile,
            GetGpsFile,
            GetDocumentFile,
            SendDocumentFile,
            DeleteDocumentFile,
            GetFreeSpace,
            TransferToolOpened,
            Disconnect,
            GetTerminalInstallFile,
            GetTerminalLoginImage,
            BackupEventsActivated,
            DeleteEventFile,
            DeleteDvrEventFile,
            DeleteGpsFile,
            GetFaceThumbnail,
            SendFaceThumbnail,
            DeleteFaceThumbnail,
            GetFaceTemplate,
            SendFaceTemplate,
            DeleteFaceTemplate,
            DrivePadLogin,
            SendEventFile,
            SendGpsFile,
            ImportEventFile,
            ImportGpsFile,
            FoundEventFile
        }

        /// <summary>
        /// Status codes written into the cmd field of replies; 0 is also the plain reply code of
        /// the state and text queries, which carry their answer in dataLen or data instead.
        /// </summary>
        private enum ServerCommands {
            CommandOK = 0,
            FileNotFound = 1,
            FileTooLong = 3,
            FileAccessError = 4,
            DirectoryCreateError = 5,
            DrivePadLoginFailed = 6,
            ImportError = 7
        }
        
        /// <summary>
        /// Shape of an incoming request and of text replies; its marshalled size, 216 bytes
        /// (two-byte cmd, padding, eight-byte dataLen, 200 ANSI characters), fixes how many bytes
        /// ReceiveCommand reads per request.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private class ClientCmd {
            public UInt16 cmd = 0;
            public Int64 dataLen = 0;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
            public string data = "";
        }

        /// <summary>
        /// Reply header; besides its two fields, only its marshalled size of 16 bytes is used, to
        /// pad every status reply to that length.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private class ServerCmd {
            public UInt16 cmd = 0;
            public Int64 dataLen = 0;
        }

        /// <summary>
        /// The accepted connection: the worker reads and writes it, and RunWorkerCompleted closes
        /// it.
        /// </summary>
        private System.Net.Sockets.Socket socket;
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        /// <summary>
        /// Chunk size in bytes for file transfers in both directions; also used as the socket send
        /// buffer size, so one chunk fits in the buffer.
        /// </summary>
        private int transferBufferSize = 10000;

        /// <summary>
        /// Takes over an already accepted socket and starts serving it at once on the worker; there
        /// is no separate start call.
        /// </summary>
        public ServerSocket(System.Net.Sockets.Socket s) {
            // Save as field
            socket = s;

            // Start listening for data transfers
            socket.ReceiveTimeout = 10000;
            // A receive or send that blocks longer than 10 seconds throws inside the handlers' try
            // blocks, so a stalled client becomes a failed request and the worker does not hang.
            socket.SendTimeout = 10000;
            socket.SendBufferSize = this.transferBufferSize;

            // Set property for service's Background Worker
            backgroundWorker = new System.ComponentModel.BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = false;
            backgroundWorker.WorkerSupportsCancellation = true;

            // Add two events for service's Background Worker
            backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            // RunWorkerCompleted runs after DoWork returns, also when it ends by an exception, so
            // the socket is closed on every exit from the loop.
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);

            // Start service's Background Worker
            backgroundWorker.RunWorkerAsync();
        }

        #region Private Methods

        #region Background Worker Methods

        /// <summary>
        /// Each request is handled to the end, including any file transfer, before the next header
        /// is read, so the client must wait for a reply and its data before sending another
        /// request. Unknown codes, including 0, get no reply.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // Read commands forever
            bool connectionClosed = false;
            while (!connectionClosed) {
                ClientCmd clientCmd;
                // False means the receive threw, for example after 10 seconds without data; the
                // loop keeps waiting as long as the socket still reports Connected, so an idle
                // client is not dropped.
                if (ReceiveCommand(out clientCmd)) {
                    // Right command processing
                    if (clientCmd.cmd == (UInt16)ClientCommands.GetEventFile) // Retrieve event file (from db dir)
                        SendFile(clientCmd.data, ClientCommands.GetEventFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.GetDvrEventFile) // Retrieve dvr event file (from db dir)
                        SendFile(clientCmd.data, ClientCommands.GetDvrEventFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.GetOtherEventFile) // Retrieve other event file (from db dir)
                        SendFile(clientCmd.data, ClientCommands.GetOtherEventFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.GetGpsFile) // Retrieve gps file (from db dir)
                        SendFile(clientCmd.data, ClientCommands.GetGpsFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.GetDocumentFile) // Retrieve document file (from document dir)
                        this.SendFile(clientCmd.data, ClientCommands.GetDocumentFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.GetTerminalInstallFile) // Retrieve terminal installer file (from terminal installer dir)
                        this.SendFile(clientCmd.data, ClientCommands.GetTerminalInstallFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.GetTerminalLoginImage) // Retrieve terminal login image file (from terminal login image dir)
                        this.SendFile(clientCmd.data, ClientCommands.GetTerminalLoginImage);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.GetFaceThumbnail) // Retrieve face thumbnail (from db dir)
                        this.SendFile(clientCmd.data, ClientCommands.GetFaceThumbnail);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.GetFaceTemplate) // Retrieve face template (from db dir)
                        this.SendFile(clientCmd.data, ClientCommands.GetFaceTemplate);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.SendEventFile) // Set event file back to db dir
                        GetFile(clientCmd);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.SendGpsFile) // Set gps file back to db dir
                        GetFile(clientCmd);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.SendDocumentFile) // Set event document to document dir
                        GetFile(clientCmd);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.SendFaceThumbnail) // Set basestation face thumbnail to db dir
                        GetFile(clientCmd);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.SendFaceTemplate) // Set basestation face template to db dir
                        GetFile(clientCmd);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.DeleteEventFile) // Delete event file (from db dir)
                        DeleteFile(clientCmd.data, ClientCommands.DeleteEventFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.DeleteDvrEventFile) // Delete dvr event file (from db dir)
                        DeleteFile(clientCmd.data, ClientCommands.DeleteDvrEventFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.DeleteGpsFile) // Delete gps file (from db dir)
                        DeleteFile(clientCmd.data, ClientCommands.DeleteGpsFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.DeleteDocumentFile)  // Delete event document (from document dir)
                        DeleteFile(clientCmd.data, ClientCommands.DeleteDocumentFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.DeleteFaceThumbnail) // Delete face thumbnail (from db dir)
                        DeleteFile(clientCmd.data, ClientCommands.DeleteFaceThumbnail);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.DeleteFaceTemplate) // Delete face template (from db dir)
                        DeleteFile(clientCmd.data, ClientCommands.DeleteFaceTemplate);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.FoundEventFile) // Found event file (from db dir)
                        FoundFile(clientCmd.data, ClientCommands.FoundEventFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.ImportEventFile) // Import event file blob to Sql
                        ImportFile(clientCmd.data, ClientCommands.ImportEventFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.ImportGpsFile) // Import gps file blob to Sql
                        ImportFile(clientCmd.data, ClientCommands.ImportGpsFile);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.TransferToolOpened) // Check whether transfer tool is installed
                        SendTransferToolState();
                    else if (clientCmd.cmd == (UInt16)ClientCommands.BackupEventsActivated) // Check whether Settings contains 'automatically_use_backup_events' = true
                        SendBackupEventsState();
                    else if (clientCmd.cmd == (UInt16)ClientCommands.GetFreeSpace) // Read free disk space
                        SendFreeSpace();
                    else if (clientCmd.cmd == (UInt16)ClientCommands.DrivePadLogin) // Drive pad requested system status values
                        SendDrivePadData(clientCmd.data);
                    else if (clientCmd.cmd == (UInt16)ClientCommands.Disconnect) // Stop task
                        connectionClosed = true;
                }
                
                // Close a socket for sure
                if (!socket.Connected)
                    connectionClosed = true;
            }
        }

        /// <summary>
        /// Runs once DoWork returns, either after Disconnect or once the socket no longer reports
        /// Connected.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Close connection after Background Worker through
            socket.Close();
        }

        #endregion

        #region File Operation Methods        
        
        /// <summary>
        /// Answers a fetch request. It resolves the name under the folder chosen by cmd and replies
        /// with a status header whose dataLen is the file size. It then streams the bytes in
        /// transferBufferSize chunks. Any failure before streaming is reported as a single header
        /// with dataLen 0.
        /// </summary>
        private void SendFile(string requestFileName, ClientCommands cmd) {

            // Stays empty for commands without a folder branch, and CombineInsideBase returns
            // empty for names that leave their folder; File.Exists on an empty path is false, so
            // both cases end as FileNotFound.
            string fileName = string.Empty;
            if (cmd == ClientCommands.GetEventFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.EventsFolder), requestFileName);
            }
            else if (cmd == ClientCommands.GetOtherEventFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.EventsOtherFolder), requestFileName);
            }
            else if (cmd == ClientCommands.GetDvrEventFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.EventsDvrFolder), requestFileName);
            }
            else if (cmd == ClientCommands.GetDocumentFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.DocumentsFolder), requestFileName);
            }
            else if (cmd == ClientCommands.GetGpsFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.GpsFolder), requestFileName);
            }
            else if (cmd == ClientCommands.GetTerminalInstallFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.PatchFolderTerminal), requestFileName);
            }
            else if (cmd == ClientCommands.GetTerminalLoginImage)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.PatchFolderMainImages), requestFileName);
            }
            else if (cmd == ClientCommands.GetFaceThumbnail)
            {                
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.BiometricFolder), requestFileName);
            }
            else if (cmd == ClientCommands.GetFaceTemplate)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.BiometricFolder), requestFileName);
            }

            ServerCmd serverCmd = new ServerCmd();
            if (!File.Exists(fileName))
            {
                // File doesn't exist: Send FileNotFound
                serverCmd.cmd = (UInt16)ServerCommands.FileNotFound;
                serverCmd.dataLen = 0;
                SendCommand(serverCmd);
                return;
            }

            FileStream fileOnDisk = null;
            BinaryReader binaryReader = null;
            try {                
                // Check DataLength (max 2GB of signed 32 bit)
                serverCmd.dataLen = new FileInfo(fileName).Length;
                // dataLen is cast to int for the transfer loop, so only files up to Int32.MaxValue
                // bytes are sent.
                if (serverCmd.dataLen > Int32.MaxValue) {
                    // File is too large: Send FileTooLong
                    serverCmd.cmd = (UInt16)ServerCommands.FileTooLong;
                    serverCmd.dataLen = 0;
                    SendCommand(serverCmd);
                    return;
                }

                // No stream is opened before the size check, so the early returns above have
                // nothing to close; an open failure here, such as a locked file, becomes
                // FileAccessError.
                fileOnDisk = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                binaryReader = new BinaryReader(fileOnDisk);
            }
            catch {
                // Somehow can't open file: Send FileAccesError
                serverCmd.cmd = (UInt16)ServerCommands.FileAccessError;
                serverCmd.dataLen = 0;
                SendCommand(serverCmd);
                return;
            }

            // Everything is ok: Send CommandOK(0)
            serverCmd.cmd = (UInt16)ServerCommands.CommandOK;
            // The OK header already carries the file length set above; if it cannot be sent,
            // nothing is streamed.
            if (!SendCommand(serverCmd))
                return;

            // SendData
            byte[] bytes = new byte[transferBufferSize];
            int dataSize = (int)serverCmd.dataLen;
            // Counts down by the bytes Send reports; a 25,000-byte file goes out as 10,000, 10,000
            // and 5,000. Any exception stops streaming, and the outer loop then learns from
            // Connected whether the client is still there.
            while (dataSize > 0) {
                try {
                    int bufferSize = Math.Min(transferBufferSize, dataSize);
                    binaryReader.Read(bytes, 0, bufferSize);
                    bufferSize = socket.Send(bytes, bufferSize, SocketFlags.None);
                    dataSize -= bufferSize;
                }
                catch {
                    break;
                }
            }

            try {
                // Closing the reader also closes the FileStream beneath it.
                binaryReader.Close();
            }
            catch {
            }
        }

        /// <summary>
        /// Answers a store request. The client gives the target name and byte count in the request
        /// and waits for an OK header. It then sends exactly that many bytes, which go into a new
        /// or truncated file. Errors before OK are one header with dataLen 0; after OK, no further
        /// reply is sent.
        /// </summary>
        private void GetFile(ClientCmd clientCmd) {
            
            ServerCmd serverCmd = new ServerCmd();

            Int64 dataLen = clientCmd.dataLen;
            // The byte count is cast to int for the receive loop below, so anything over
            // Int32.MaxValue is refused before any file is touched.
            if (dataLen > Int32.MaxValue) {
                serverCmd.cmd = (UInt16)ServerCommands.FileTooLong;
                serverCmd.dataLen = 0;
                SendCommand(serverCmd);                
                return;
            }

            string destinationDir = string.Empty;
            string relativePath = string.Empty;
            // Documents go straight into the documents folder, and no subfolder is created for
            // them; the other four kinds need a subfolder part in the name.
            if (clientCmd.cmd == (UInt16)ClientCommands.SendDocumentFile) {
                // Event document
                destinationDir = PathSettingsExt.GetSettings(PathSettings.DocumentsFolder);
            }
            else if (clientCmd.cmd == (UInt16)ClientCommands.SendFaceThumbnail ||
                clientCmd.cmd == (UInt16)ClientCommands.SendFaceTemplate ||
                clientCmd.cmd == (UInt16)ClientCommands.SendEventFile ||
                clientCmd.cmd == (UInt16)ClientCommands.SendGpsFile) {
                    // Assuming the clientCmd.data contains the file name (including substructure if needed)

                    // Face thumbnail, Face template, Event file, Gps file
                    relativePath = GetRootPath(clientCmd.data);
                    // GetRootPath is empty when the name has no separator, e.g. "f.bin", so these
                    // kinds must be sent as "sub\f.bin"; a bare name is answered with
                    // DirectoryCreateError.
                    if (relativePath == string.Empty) {
                        // Send DirectoryCreateError
                        serverCmd.cmd = (UInt16)ServerCommands.DirectoryCreateError;
                        serverCmd.dataLen = 0;
                        SendCommand(serverCmd);
                        return;
                    }

                    if (clientCmd.cmd == (UInt16)ClientCommands.SendFaceThumbnail || 
                        clientCmd.cmd == (UInt16)ClientCommands.SendFaceTemplate) {
                            destinationDir = PathSettingsExt.GetSettings(PathSettings.BiometricFolder);
                    }
                    else if (clientCmd.cmd == (UInt16)ClientCommands.SendEventFile) {
                        // Event file
                        destinationDir = PathSettingsExt.GetSettings(PathSettings.EventsFolder);
                    }
                    else if (clientCmd.cmd == (UInt16)ClientCommands.SendGpsFile) {
                        // GPS file
                        destinationDir = PathSettingsExt.GetSettings(PathSettings.GpsFolder);
                    }
            }

            // A name with ".." that resolves outside destinationDir comes back empty and is
            // refused with FileAccessError before any directory is created.
            string destinationFileName = CombineInsideBase(destinationDir, clientCmd.data);
            if (destinationFileName == string.Empty) {
                // Send FileAccessError
                serverCmd.cmd = (UInt16)ServerCommands.FileAccessError;
                serverCmd.dataLen = 0;
                SendCommand(serverCmd);
                return;
            }

            // The subfolder is the name's directory part appended to the configured folder;
            // CreateDirectory also creates missing intermediate levels, e.g. both levels of
            // "A\B\".
            if (!Directory.Exists(destinationDir + relativePath)) {
                try {
                    Directory.CreateDirectory(destinationDir + relativePath);
                }
                catch {
                    // Send DirectoryCreateError
                    serverCmd.cmd = (UInt16)ServerCommands.DirectoryCreateError;
                    serverCmd.dataLen = 0;
                    SendCommand(serverCmd);
                    return;
                }
            }            
            
            // Open file
            FileStream fileOnDisk = null;
            BinaryWriter binaryWriter = null;
            try {
                // FileMode.Create truncates an existing file of the same name, so sending a file
                // again replaces the old copy.
                fileOnDisk = new FileStream(destinationFileName, FileMode.Create);
                binaryWriter = new BinaryWriter(fileOnDisk);                
            }
            catch {
                // Send FileAccessError
                serverCmd.cmd = (UInt16)ServerCommands.FileAccessError;
                serverCmd.dataLen = 0;
                SendCommand(serverCmd);
                return;
            }

            // Send CommandOK(0)
            serverCmd.cmd = (UInt16)ServerCommands.CommandOK;
            serverCmd.dataLen = 0;
            // The client starts sending data only after it receives this OK header.
            if (!SendCommand(serverCmd))
                return;

            // Get data        
            int dataSize = (int)dataLen;
            byte[] bytes = new byte[transferBufferSize];
            try {                
                // Receive may return fewer bytes than asked for, so each pass asks for at most the
                // remaining count; e.g. 12,500 bytes can arrive as 10,000 and then 2,500.
                while (dataSize > 0) {
                    int bufferSize = Math.Min(transferBufferSize, dataSize);
                    bufferSize = socket.Receive(bytes, bufferSize, SocketFlags.None);
                    // Zero bytes means the peer has closed; raising ConnectionReset sends this
                    // case into the catch below, so the incomplete file is removed.
                    if (bufferSize == 0)
                        throw new SocketException((int)SocketError.ConnectionReset);
                    binaryWriter.Write(bytes, 0, bufferSize);
                    dataSize -= bufferSize;
                }

                binaryWriter.Flush();
                binaryWriter.Close();
            }
            catch {
                // On any failure the partial file is closed and then deleted, so only complete
                // transfers stay on disk; a failed delete is ignored.
                binaryWriter.Flush();
                binaryWriter.Close();
                
                // Unsuccessful? remove partial file
                try {
                    File.Delete(destinationFileName);
                }
                catch {
                }
            }
        }

        /// <summary>
        /// Answers a delete request for a name under the folder chosen by cmd with one header:
        /// FileNotFound, FileAccessError or CommandOK, each with dataLen 0.
        /// </summary>
        private void DeleteFile(string requestFileName, ClientCommands cmd) {
            string fileName = string.Empty;
            if (cmd == ClientCommands.DeleteEventFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.EventsFolder), requestFileName);
            }
            else if (cmd == ClientCommands.DeleteDvrEventFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.EventsDvrFolder), requestFileName);
            }
            else if (cmd == ClientCommands.DeleteGpsFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.GpsFolder), requestFileName);
            }
            else if (cmd == ClientCommands.DeleteDocumentFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.DocumentsFolder), requestFileName);
            }
            else if (cmd == ClientCommands.DeleteFaceThumbnail)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.BiometricFolder), requestFileName);
            }
            else if (cmd == ClientCommands.DeleteFaceTemplate)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.BiometricFolder), requestFileName);
            }

            ServerCmd serverCmd = new ServerCmd();
            serverCmd.dataLen = 0;

            // An unknown command or a name resolving outside its folder leaves fileName empty, and
            // that case lands here as FileNotFound.
            if (!File.Exists(fileName)) {
                // Send FileNotFound            
                serverCmd.cmd = (UInt16)ServerCommands.FileNotFound;
                SendCommand(serverCmd);
                return;
            }

            try {
                File.Delete(fileName);
            }
            catch {
                // File access error
                serverCmd.cmd = (UInt16)ServerCommands.FileAccessError;
                SendCommand(serverCmd);
                return;
            }
        
            // Send CommandOK(0)
            serverCmd.cmd = (UInt16)ServerCommands.CommandOK;         
            SendCommand(serverCmd);
        }

        /// <summary>
        /// Tells the client whether an event file exists, as CommandOK or FileNotFound; any other
        /// command is answered FileNotFound without checking the disk.
        /// </summary>
        private void FoundFile(string requestFileName, ClientCommands cmd) {
            bool found = false;

            string fileName = string.Empty;
            if (cmd == ClientCommands.FoundEventFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.EventsFolder), requestFileName);
                found = File.Exists(fileName);
            }

            ServerCmd serverCmd = new ServerCmd();
            serverCmd.dataLen = 0;

            if (found) {                
                serverCmd.cmd = (UInt16)ServerCommands.CommandOK;
            }
            else {
                // Send FileNotFound            
                serverCmd.cmd = (UInt16)ServerCommands.FileNotFound;                
            }

            SendCommand(serverCmd);
        }

        /// <summary>
        /// Imports an event or GPS file that already sits in its folder, such as one stored earlier
        /// with SendEventFile or SendGpsFile; the import runs on the worker, so the client waits
        /// for the single result header.
        /// </summary>
        private void ImportFile(string requestFileName, ClientCommands cmd) {

            string fileName = string.Empty;
            if (cmd == ClientCommands.ImportEventFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.EventsFolder), requestFileName);
            }
            else if (cmd == ClientCommands.ImportGpsFile)
            {
                fileName = CombineInsideBase(PathSettingsExt.GetSettings(PathSettings.GpsFolder), requestFileName);
            }

            ServerCmd serverCmd = new ServerCmd();
            serverCmd.dataLen = 0;

            if (!File.Exists(fileName)) {
                // Send FileNotFound            
                serverCmd.cmd = (UInt16)ServerCommands.FileNotFound;
                SendCommand(serverCmd);
                return;
            }

            // Any command other than ImportEventFile is imported with the event flag false.
            bool isEventFile = cmd == ClientCommands.ImportEventFile;
            ImportFile importFile = new ImportFile(fileName, isEventFile);
            // DoImport's boolean alone decides the reply: true gives CommandOK, false gives
            // ImportError.
            if (importFile.DoImport())
            {
                // Send CommandOK(0)
                serverCmd.cmd = (UInt16)ServerCommands.CommandOK;
            }
            else
            {
                // Send ImportError
                serverCmd.cmd = (UInt16)ServerCommands.ImportError;
            }

            // Send response
            SendCommand(serverCmd);
        }

        #endregion

        /// <summary>
        /// Reports the result of InstallUtils.FoundApp in dataLen, 1 for true and 0 for false, with
        /// cmd 0.
        /// </summary>
        private void SendTransferToolState() {
            // Check whether Connector Wifi service is running
            bool opened = InstallUtils.FoundApp(GlobalSettings.C_IDIRVE_CONNECTOR_WIFI_ASSEMBLY_NAME);

            // Prepare server command
            ServerCmd serverCmd = new ServerCmd();
            serverCmd.cmd = 0;
            if (opened)
                serverCmd.dataLen = 1;
            else
                serverCmd.dataLen = 0;

            // Send TransferToolState
            SendCommand(serverCmd);
        }

        /// <summary>
        /// Puts 1 in dataLen only when the settings file has automatically_use_backup_events
        /// converting to true and automatically_delete_events_option set to 2 or 3. A missing file,
        /// a missing node or any load error gives 0.
        /// </summary>
        private void SendBackupEventsState() {
            // Get flag in settings.xml file
            bool backupEventsActive = false;
            string filePath = PathSettingsExt.GetSettings(PathSettings.LocalSettings);
            if (File.Exists(filePath)) {
                try {
                    // Found settings.xml file: Open it
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(filePath);

                    // The XPath is relative to the document, so the root element must be named
                    // settings.
                    XmlNode xmlNode = xmlDoc.SelectSingleNode("settings/automatically_use_backup_events");
                    if (xmlNode != null) {
                        // If settings contains structure <automatically_use_backup_events>TRUE</automatically_use_backup_events>
                        if (Conversion.ToBool(xmlNode.InnerText)) {
                            // Check if application is doing backup.. ("Automatically delete"=2 and "Automatically delete"=3)

                            const int AUTOM_DELETE_ALWAYS = 2;        // always
                            const int AUTOM_DELETE_AFTER_BACKUP = 3;  // after backup

                            xmlNode = xmlDoc.SelectSingleNode("settings/automatically_delete_events_option");
                            if (xmlNode != null) {
                                int optionID = Conversion.ToInteger(xmlNode.InnerText, 0);
                                // For example, option 3 gives true, while 1 or a missing option
                                // node gives false even when the backup flag is set.
                                backupEventsActive = optionID == AUTOM_DELETE_ALWAYS || optionID == AUTOM_DELETE_AFTER_BACKUP;
                            }
                        }
                    }
                }
                catch {
                }
            }

            // Prepare server command
            ServerCmd serverCmd = new ServerCmd();
            serverCmd.cmd = 0;
            if (backupEventsActive)
                serverCmd.dataLen = 1;
            else
                serverCmd.dataLen = 0;

            // Send BackupEventsState
            SendCommand(serverCmd);
        }

        /// <summary>
        /// Replies with the text packet "total/free" built from DiskSpace.GetDiskSpace, using the
        /// unpadded ClientCmd overload of SendCommand.
        /// </summary>
        private void SendFreeSpace() {
            double totalMB;
            double freeMB;
            DiskSpace.GetDiskSpace(out totalMB, out freeMB);

            ClientCmd packetCmd = new ClientCmd();
            packetCmd.cmd = 0;
            packetCmd.dataLen = 0;
            // The invariant culture keeps '.' as the decimal separator whatever the server locale,
            // so a value such as "512000/1234.5" reads the same everywhere.
            packetCmd.data = totalMB.ToString(CultureInfo.InvariantCulture) + "/" + freeMB.ToString(CultureInfo.InvariantCulture);

            // Send Free space values
            SendCommand(packetCmd);
        }

        /// <summary>
        /// Checks a drive pad by its location id. It replies with the text "uid/name" and cmd 0, or
        /// with cmd DrivePadLoginFailed and empty data.
        /// </summary>
        private void SendDrivePadData(string drivePadLocationUid) {
            string baseStationUid;
            string baseStationName;

            // CheckDrivePadLogin also returns true when its query yields no row or fails, so a
            // reply can be cmd 0 with data "/".
            bool loginSuccess = DbConnector.CheckDrivePadLogin(drivePadLocationUid, out baseStationUid, out baseStationName);            

            ClientCmd packetCmd = new ClientCmd();
            if (loginSuccess) {
                packetCmd.cmd = 0;
                packetCmd.dataLen = 0;
                packetCmd.data = baseStationUid + "/" + baseStationName;                
            }
            else {
                // data keeps its default empty string, so this reply is only the 10 bytes of cmd
                // and dataLen.
                packetCmd.cmd = (UInt16)ServerCommands.DrivePadLoginFailed;
                packetCmd.dataLen = 0;
            }

            // Send drive pad login values or DrivePadLoginFailed command
            SendCommand(packetCmd);
        }

        /// <summary>
        /// Reads one request of Marshal.SizeOf(ClientCmd) bytes and decodes it by hand: cmd from
        /// bytes 0–1, dataLen from bytes 2–9, and data as ASCII from byte 10 to the end. Returns
        /// false only when the receive or the decoding throws.
        /// </summary>
        private bool ReceiveCommand(out ClientCmd clientCmd) {
            clientCmd = new ClientCmd();

            bool success;
            int dataSize = Marshal.SizeOf(clientCmd);
            byte[] bytes = new byte[dataSize];            
            try {
                // A peer that closed its side reads 0 bytes: close ours so the loop ends.
                if (socket.Receive(bytes, bytes.Length, SocketFlags.None) == 0)
                    socket.Close();

                // After the close above, the buffer is still all zeros; it decodes as command 0,
                // which matches no handler, and the loop then ends because Connected is false.
                clientCmd.cmd = BitConverter.ToUInt16(bytes, 0);
                clientCmd.dataLen = BitConverter.ToInt64(bytes, Marshal.SizeOf(clientCmd.cmd));
                clientCmd.data = Encoding.ASCII.GetString(bytes, Marshal.SizeOf(clientCmd.cmd) + Marshal.SizeOf(clientCmd.dataLen), bytes.Length - Marshal.SizeOf(clientCmd.cmd) - Marshal.SizeOf(clientCmd.dataLen));
                // The NUL padding of the fixed-length field is stripped, and backslashes become
                // the local separator so GetRootPath finds the directory part; e.g. "A\f.bin"
                // followed by 199 NULs becomes "A\f.bin".
                clientCmd.data = clientCmd.data.Replace("\0", "").Replace('\\', Path.DirectorySeparatorChar);

                success = true;
            }
            catch {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Sends a status header: cmd (2 bytes) and dataLen (8 bytes) in machine byte order, then
        /// zero bytes up to the 16-byte marshalled size. Returns false if Send throws; SendFile and
        /// GetFile use that to skip the transfer.
        /// </summary>
        private bool SendCommand(ServerCmd serverCmd) {
            bool success;
            try {
                byte[] bytes = MergeByteArrays(BitConverter.GetBytes(serverCmd.cmd), BitConverter.GetBytes(serverCmd.dataLen));                
                // The terminal reads Marshal.SizeOf(ServerCmd) bytes (16, the long being aligned), so
                // file bytes sent after a shorter header would be taken into it.
                bytes = MergeByteArrays(bytes, new byte[Marshal.SizeOf(serverCmd) - bytes.Length]);
                socket.Send(bytes, bytes.Length, SocketFlags.None);
                success = true;
            }
            catch {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Sends a text reply: cmd and dataLen as above, then the ASCII bytes of data with no
        /// padding or terminator, so its length varies with the text; characters outside ASCII go
        /// out as '?'.
        /// </summary>
        private bool SendCommand(ClientCmd packetCmd) {
            bool success;
            try {
                byte[] bytes = MergeByteArrays(BitConverter.GetBytes(packetCmd.cmd), BitConverter.GetBytes(packetCmd.dataLen));
                bytes = MergeByteArrays(bytes, Encoding.ASCII.GetBytes(packetCmd.data));
                socket.Send(bytes, bytes.Length, SocketFlags.None);
                success = true;
            }
            catch {
                success = false;
            }

            return success;
        }

        #region Static Help Methods

        /// <summary>
        /// Returns a new array holding firstArray's bytes followed by secondArray's; neither input
        /// is changed.
        /// </summary>
        private static byte[] MergeByteArrays(byte[] firstArray, byte[] secondArray) {
            byte[] mergedByte = new byte[firstArray.Length + secondArray.Length];
            firstArray.CopyTo(mergedByte, 0);
            secondArray.CopyTo(mergedByte, firstArray.Length);
            return mergedByte;
        }

        /// <summary>
        /// Returns the directory part of a name with its trailing separator, e.g. "A\B\f.bin" gives
        /// "A\B\", or an empty string when the name has no separator.
        /// </summary>
        private static string GetRootPath(string fileName) {
            string rootPath = string.Empty;
            int index = fileName.LastIndexOf(Path.DirectorySeparatorChar);
            if (index != -1) {
                try {
                    rootPath = fileName.Substring(0, index + 1);
                }
                catch {
                    rootPath = string.Empty;
                }
            }

            return rootPath;                        
        }

        /// <summary>
        /// Joins a configured folder and a client name by plain concatenation and returns that
        /// string. It returns empty when the joined path resolves outside the folder or cannot be
        /// resolved.
        /// </summary>
        private static string CombineInsideBase(string baseDir, string requestFileName) {
            // No separator is inserted, so the folder setting must end with one; "C:\ev" plus
            // "f.bin" gives "C:\evf.bin", which lies outside "C:\ev\" and is refused.
            string combined = baseDir + requestFileName;
            try {
                // An empty folder stands for the working directory. Trailing slashes are removed
                // and exactly one separator is added, so "C:\ev" and "C:\ev\" compare alike and
                // "C:\events2" does not count as inside "C:\ev".
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(string.IsNullOrEmpty(combined) ? "." : combined);
                // GetFullPath resolves "..", so "C:\ev\" plus "..\x.bin" becomes "C:\x.bin" and is
                // refused; case is ignored in the comparison, as on Windows paths.
                if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                    return string.Empty;
            }
            catch {
                return string.Empty;
            }

            // The unnormalized concatenation is returned, not fullPath.
            return combined;
        }

        #endregion

        #endregion
    }
}
