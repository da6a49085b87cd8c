/*
 * Handles file transfers and deletions against a base station over one shared ClientSocket, and
 * reports what happens through log, progress and completion events. Each public entry point either
 * runs its private worker on a long-running task or calls it directly, then stores the worker's
 * result in TransferStatus. Every worker follows the same order: connect, log the outcome, process
 * the items, disconnect, and return a bool that reflects only the last item processed. Byte
 * progress from the socket is turned into a percentage by DoProgress, and DoDelete reports
 * progress per item. Connection settings are only forwarded to the socket, so they must be set
 * before any transfer starts.
 */
namespace telbeZo.Models.Terminal.BaseStation
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class TransferModel : BaseModel
    {
        internal delegate void OnWriteLogHandler(string log);
        internal delegate void OnWriteProgressHandler(int percent);
        /// <summary>
        /// Receives text fragments rather than whole lines: a caller that appends them gets line
        /// breaks only where the text itself carries Environment.NewLine.
        /// </summary>
        internal event OnWriteLogHandler OnWriteLog = null;
        /// <summary>
        /// Receives a percentage from 0 to 100, from DoProgress during transfers and from DoDelete
        /// once per item.
        /// </summary>
        internal event OnWriteProgressHandler OnWriteProgress = null;
        /// <summary>
        /// Raised only on the asynchronous paths, from a task continuation and not on the calling
        /// thread, so UI handlers have to marshal back themselves.
        /// </summary>
        internal event MethodInvoker OnTransferFinished = null;

        /// <summary>
        /// One socket serves every operation, and each worker connects and disconnects it, so
        /// operations on one instance should not overlap.
        /// </summary>
        private ClientSocket clientSocket;

        /// <summary>
        /// Write-only and forwarded straight to the socket; the workers read the value back from
        /// the socket for the connection log line.
        /// </summary>
        internal string IpAddress
        {
            set { clientSocket.IpAddress = value; }
        }
        internal int Port
        {
            set { clientSocket.Port = value; }
        }
        internal int Timeout
        {
            set { clientSocket.TimeOut = value; }
        }

        /// <summary>
        /// Holds the result of the most recent operation; on the asynchronous paths it changes only
        /// when the worker ends, so read it after OnTransferFinished.
        /// </summary>
        internal bool TransferStatus { get; private set; }

        public TransferModel()
        {
            TransferStatus = false;

            clientSocket = new ClientSocket();
            // Sends the socket's byte counts to DoProgress, which turns them into percentages for
            // OnWriteProgress.
            clientSocket.Progress += DoProgress;
        }

        internal void TransferFiles(List<TransferInfoFile> FileTransferList, bool runAsync)
        {
            #region Download/upload functions

            if (runAsync)
            {
                // ContinueWith with no options runs even when DoTransfer throws; in that case
                // TransferStatus keeps its previous value and OnTransferFinished still fires.
                Task.Factory.StartNew(() => { TransferStatus = DoTransfer(FileTransferList); }, TaskCreationOptions.LongRunning).ContinueWith(task =>
                {
                    if (OnTransferFinished != null) OnTransferFinished();
                });
            }
            else
            {
                // Blocks the caller until every entry is done, and raises no OnTransferFinished.
                TransferStatus = DoTransfer(FileTransferList);
            }

            #endregion
        }
        /// <summary>
        /// On success the downloaded stream is left in transferStream.localStream, so the caller
        /// reads it from the object it passed in.
        /// </summary>
        internal void TransferStream(TransferInfoStream transferStream, bool runAsync)
        {
            #region Download/upload functions

            if (runAsync)
            {
                Task.Factory.StartNew(() => { TransferStatus = DoTransfer(transferStream); }, TaskCreationOptions.LongRunning).ContinueWith(task =>
                {
                    if (OnTransferFinished != null) OnTransferFinished();
                });
            }
            else
            {
                TransferStatus = DoTransfer(transferStream);
            }

            #endregion
        }
        /// <summary>
        /// Deletes remote documents by name, using the same asynchronous or blocking pattern as the
        /// transfer methods.
        /// </summary>
        internal void DeleteFile(List<string> FileDeleteList, bool runAsync)
        {
            #region Delete functions

            if (runAsync)
            {
                Task.Factory.StartNew(() => { TransferStatus = DoDelete(FileDeleteList); }, TaskCreationOptions.LongRunning).ContinueWith(task =>
                {
                    if (OnTransferFinished != null) OnTransferFinished();
                });
            }
            else
            {
                TransferStatus = DoDelete(FileDeleteList);
            }

            #endregion
        }

        /// <summary>
        /// Connects once, handles each entry as a download or an upload depending on its
        /// isDownloading flag, and disconnects once at the end. The return value is the flag left
        /// by the last entry, so earlier failures are logged but not returned.
        /// </summary>
        private bool DoTransfer(List<TransferInfoFile> FileTransferList)
        {
            #region Download/upload functions

            WriteLog("- Connecting to base station (IP: " + clientSocket.IpAddress + " Port: " + clientSocket.Port.ToString() + ") - ");
            // When the connection fails, no entry is processed and false is returned without a
            // Disconnect call.
            if (!clientSocket.Connect())
            {
                WriteLog("NOT OK" + Environment.NewLine);
                WriteLog("Error: " + clientSocket.LastError);
                WriteLog(Environment.NewLine + "Please close the window.");
                return false;
            }
            else
            {
                WriteLog("OK" + Environment.NewLine);
            }

            // Despite its name, this is true when the latest socket call succeeded, because the
            // log prints OK when it is true. An empty list leaves it false.
            bool isEventFailed = false;

            foreach (var fileTransfer in FileTransferList)
            {
                // Resets progress to 0 percent before each file: DoProgress(0, 1) computes 0 / 1 *
                // 100 = 0.
                DoProgress(0, 1);

                if (fileTransfer.isDownloading)
                {
                    // If the folder cannot be created, the entry is skipped with continue, and the
                    // flag keeps its value from the previous entry.
                    if (!Directory.Exists(fileTransfer.localFolder))
                    {
                        try
                        {
                            Directory.CreateDirectory(fileTransfer.localFolder);
                        }
                        catch (Exception ex)
                        {
                            WriteLog("Unable to create the folder: " + fileTransfer.localFolder + Environment.NewLine);
                            WriteLog("Error: " + ex.Message + Environment.NewLine);
                            continue;
                        }
                    }
                    WriteLog("- Downloading file: " + fileTransfer.remoteFileName + " - ");

                    // Variables
                    string localFullFilename;
                    string remoteFilename;

                    remoteFilename = fileTransfer.remoteFileName;
                    // Plain concatenation with no separator added, so localFolder must end with
                    // one: "events\" + "a.dat" gives "events\a.dat", but "events" would give
                    // "eventsa.dat".
                    localFullFilename = fileTransfer.localFolder + fileTransfer.localFileName;

                    // The socket call is chosen by file type; any type not tested here, including
                    // unlisted ones, falls through to GetGpsFile.
                    if(fileTransfer.fileInfoType == FileTransferType.Event || fileTransfer.fileInfoType == FileTransferType.EventImage)
                    {
                        isEventFailed = clientSocket.GetEventFile(remoteFilename, localFullFilename);
                    }
                    else if (fileTransfer.fileInfoType == FileTransferType.DvrEvent)
                    {
                        isEventFailed = clientSocket.GetDvrEventFile(remoteFilename, localFullFilename);
                    }
                    else if (fileTransfer.fileInfoType == FileTransferType.OtherEvent)
                    {
                        isEventFailed = clientSocket.GetOtherEventFile(remoteFilename, localFullFilename);
                    }
                    else if (fileTransfer.fileInfoType == FileTransferType.Document)
                    {
                        isEventFailed = clientSocket.GetDocumentFile(remoteFilename, localFullFilename);
                    }
                    else if (fileTransfer.fileInfoType == FileTransferType.FaceThumbnail)
                    {
                        isEventFailed = clientSocket.GetFaceThumbnailFile(remoteFilename, localFullFilename);
                    }
                    else if (fileTransfer.fileInfoType == FileTransferType.FaceTemplate)
                    {
                        isEventFailed = clientSocket.GetFaceTemplateFile(remoteFilename, localFullFilename);
                    }
                    else if (fileTransfer.fileInfoType == FileTransferType.TerminalInstallSetup || fileTransfer.fileInfoType == FileTransferType.TerminalInstallMsi)
                    {
                        isEventFailed = clientSocket.GetTerminalInstallFile(remoteFilename, localFullFilename);
                    }
                    else
                    {
                        isEventFailed = clientSocket.GetGpsFile(remoteFilename, localFullFilename);
                    }

                    if (isEventFailed)
                        WriteLog("OK" + Environment.NewLine);
                    else
                    {
                        WriteLog("NOT OK" + Environment.NewLine);
                        WriteLog("Error: " + clientSocket.LastError + Environment.NewLine);
                    }

                    // A failed EventImage download is still logged as NOT OK, but it is then
                    // counted as success, so it alone does not make the run return false.
                    if(fileTransfer.fileInfoType == FileTransferType.EventImage && !isEventFailed)
                    {
                        isEventFailed = true;
                    }
                }
                else
                {
                    WriteLog("- Uploading file: " + fileTransfer.localFileName + " - ");

                    // Variables
                    string localFilename;
                    string remoteFilename;

                    remoteFilename = fileTransfer.remoteFileName;
                    localFilename = fileTransfer.localFolder + fileTransfer.localFileName;

                    // Only the Document, FaceThumbnail and FaceTemplate types upload. Any other
                    // type makes no call, and OK or NOT OK is then logged from the previous
                    // entry's flag.
                    if (fileTransfer.fileInfoType == FileTransferType.Document)
                    {
                        isEventFailed = clientSocket.SendDocumentFile(localFilename, remoteFilename);
                    }
                    else if(fileTransfer.fileInfoType == FileTransferType.FaceThumbnail)
                    {
                        isEventFailed = clientSocket.SendFaceThumbnailFile(localFilename, remoteFilename);
                    }
                    else if (fileTransfer.fileInfoType == FileTransferType.FaceTemplate)
                    {
                        isEventFailed = clientSocket.SendFaceTemplateFile(localFilename, remoteFilename);
                    }

                    if (isEventFailed)
                        WriteLog("OK" + Environment.NewLine);
                    else
                    {
                        WriteLog("NOT OK" + Environment.NewLine);
                        WriteLog("Error: " + clientSocket.LastError + Environment.NewLine);
                    }
                }
            }

            // Disconnects once after every entry, whatever the individual results were.
            clientSocket.Disconnect();

            // The interrupted message depends only on the final flag, so it also appears for an
            // empty list, which returns false.
            if (!isEventFailed)
            {
                WriteLog(Environment.NewLine + "The transfer has been interrupted...");
                WriteLog(Environment.NewLine + "Please close the window.");
            }

            return isEventFailed;

            #endregion
        }
        /// <summary>
        /// Single-download version that fetches one remote document into memory and does not write
        /// a local file.
        /// </summary>
        private bool DoTransfer(TransferInfoStream transferStream)
        {
            #region Download/upload functions

            WriteLog("- Connecting to base station (IP: " + clientSocket.IpAddress + " Port: " + clientSocket.Port.ToString() + ") - ");
            if (!clientSocket.Connect())
            {
                WriteLog("NOT OK" + Environment.NewLine);
                WriteLog("Error: " + clientSocket.LastError);
                WriteLog(Environment.NewLine + "Please close the window.");
                return false;
            }
            else
            {
                WriteLog("OK" + Environment.NewLine);
            }

            bool isEventFailed = false;

            DoProgress(0, 1);
            WriteLog("- Downloading file: " + transferStream.remoteFileName + " - ");

            // A null stream counts as failure; any non-null stream counts as success and is handed
            // back through transferStream.
            transferStream.localStream = clientSocket.GetDocumentStream(transferStream.remoteFileName);
            if (transferStream.localStream != null)
            {
                isEventFailed = true;
                WriteLog("OK" + Environment.NewLine);
            }
            else
            {
                WriteLog("NOT OK" + Environment.NewLine);
                WriteLog("Error: " + clientSocket.LastError + Environment.NewLine);
            }

            clientSocket.Disconnect();

            if (!isEventFailed)
            {
                WriteLog(Environment.NewLine + "The transfer has been interrupted...");
                WriteLog(Environment.NewLine + "Please close the window.");
            }

            return isEventFailed;

            #endregion
        }

        /// <summary>
        /// Connects, deletes each remote name in order, disconnects, and returns the result of the
        /// last deletion only. An empty list deletes nothing and returns false.
        /// </summary>
        private bool DoDelete(List<string> FileDeleteList)
        {
            #region Delete functions

            WriteLog("- Connecting to base station (IP: " + clientSocket.IpAddress + " Port: " + clientSocket.Port.ToString() + ") - ");
            if (!clientSocket.Connect())
            {
                WriteLog("NOT OK" + Environment.NewLine);
                WriteLog("Error: " + clientSocket.LastError);
                WriteLog(Environment.NewLine + "Please close the window.");
                return false;
            }
            else
            {
                WriteLog("OK" + Environment.NewLine);
            }

            int itemIndex = 1;
            int itemTotal = FileDeleteList.Count;
            bool isDeleteOk = false;

            foreach (string remoteName in FileDeleteList)
            {
                // Reports progress before each deletion, so four items give 0, 25, 50 and 75; this
                // loop never sends 100.
                int newPercent = Math.Min(Convert.ToInt32(((double)(itemIndex - 1) / itemTotal) * 100), 100);
                if (this.OnWriteProgress != null) this.OnWriteProgress(newPercent);

                WriteLog("- Deleting file: " + remoteName + " - ");

                isDeleteOk = clientSocket.DeleteDocumentFile(remoteName);

                if (isDeleteOk)
                    WriteLog("OK" + Environment.NewLine);
                else
                {
                    WriteLog("NOT OK" + Environment.NewLine);
                    WriteLog("Error: " + clientSocket.LastError + Environment.NewLine);
                }

                itemIndex++;
            }

            clientSocket.Disconnect();

            // Only a failed last deletion adds the close-window hint; earlier failures appear only
            // in their own log lines.
            if (!isDeleteOk)
            {
                WriteLog(Environment.NewLine + "Please close the window.");
            }

            return isDeleteOk;

            #endregion
        }

        /// <summary>
        /// Does nothing when no handler is subscribed, so the workers can log without checking.
        /// </summary>
        private void WriteLog(string log)
        {
            if (OnWriteLog != null) OnWriteLog(log);
        }
        /// <summary>
        /// Converts bytes transferred into a clamped percentage, rounded by Convert.ToInt32: 512 of
        /// 2048 gives 25, and overshoot is capped at 100. totalFileSize must be nonzero, because a
        /// zero divisor makes the double non-finite and Convert.ToInt32 then throws.
        /// </summary>
        private void DoProgress(long totalBytesTransferred, long totalFileSize)
        {
            if (OnWriteProgress != null)
            {
                int newPercent = Math.Min(Convert.ToInt32(((double)totalBytesTransferred / totalFileSize) * 100), 100);
                OnWriteProgress(newPercent);
            }
        }
    }
}
