/*
 * Uploads one event or GPS file to a base station through a ClientSocket, has the station import
 * it, and then records the result locally. Create builds the instance from a data row and picks
 * the remote path from the file type. Upload runs these steps in order, stopping at the first
 * failure: connect, send, import, optional local delete, local database save. Progress and
 * UploadStatus are updated along the way, and the send stage reports through the socket's Progress
 * event.
 */
using System;
using System.Data;
using quaviVia.Settings;
using telbeZo.Models.Terminal.BaseStation;

namespace telbeZo.Models.DrivePad.UploadBaseStation
{
    internal class UploadFileAccessPoint: UploadFileBase
    {
        public string TargetLocationUid
        {
            get { return targetLocationUid; }
            set { targetLocationUid = value; }
        }

        public string TargetLocationName
        {
            get { return targetLocationName; }
            set
            {
                targetLocationName = value;
                NotifyPropertyChanged("TargetLocationName");
            }
        }

        /// <summary>
        /// Returns null when the shared Create rejects the row. For example, serial "A1" and file
        /// "x.evt" give "A1\x.evt" for an event, and a GPS file becomes "A1\A1.gps". Other file
        /// types leave remotePath untouched here.
        /// </summary>
        public static UploadFileAccessPoint Create(DataRow Line)
        {
            UploadFileAccessPoint result = new UploadFileAccessPoint();
            if (!Create(result, Line, false))
                return null;
            
            if (result.fileType == UploadFileType.Event)
                result.remotePath = result.serialNumber + "\\" + result.fileName;
            else if (result.fileType == UploadFileType.Gps)
                result.remotePath = result.serialNumber + "\\" + result.serialNumber + ".gps";

            return result;
        }

        public void Upload(ClientSocket clientSocket, bool forceDelete)
        {
            cancelUpload = false;
            UploadStatus = UploadStatusType.Uploading;

            // A socket that is already connected is reused. If the connect fails, the socket's
            // LastError is kept and the upload ends as failed before the progress handler is
            // attached.
            if (!clientSocket.Connected)
                if (!clientSocket.Connect())
                {
                    uploadError = clientSocket.LastError;
                    UploadStatus = UploadStatusType.UploadFailed;
                    return;
                }

            // The handler is attached only for the send and removed right after, so later
            // transfers on the same socket do not move this file's progress.
            clientSocket.Progress += UploadProgress;
            bool isOk = Upload(clientSocket, out uploadError);
            clientSocket.Progress -= UploadProgress;

            // A cancel raised during the send counts as a failure even if the transfer finished,
            // so import and save are skipped.
            if(cancelUpload)
                isOk = false;

            if (isOk)
                isOk = Import(clientSocket, out uploadError);

            if (isOk)
            {
                if (forceDelete)
                    DeleteFile();

                isOk = SaveLocalDatabase(forceDelete, out uploadError);
            }

            if (isOk)
                Progress = 100;
            
            if (isOk)
                UploadStatus = UploadStatusType.UploadSucceded;
            else
                UploadStatus = UploadStatusType.UploadFailed;
        }

        /// <summary>
        /// A file type other than Event or Gps sends nothing and reports success.
        /// </summary>
        private bool Upload(ClientSocket clientSocket, out string error)
        {
            error = string.Empty;
            bool isOk = true;

            if (fileType == UploadFileType.Event)
                isOk = clientSocket.SendEventFile(localPath, remotePath);
            else if (fileType == UploadFileType.Gps)
                isOk = clientSocket.SendGpsFile(localPath, remotePath);

            if (!isOk)
                error = clientSocket.LastError;

            return isOk;
        }

        private bool Import(ClientSocket clientSocket, out string error)
        {
            error = string.Empty;
            bool isOk = true;

            if (fileType == UploadFileType.Event)
                isOk = clientSocket.ImportEventFile(remotePath);
            else if (fileType == UploadFileType.Gps)
                isOk = clientSocket.ImportGpsFile(remotePath);

            if (!isOk)
                error = clientSocket.LastError;

            return isOk;
        }

        /// <summary>
        /// The percentage is capped at 99, so 100 appears only after import and save succeed. For
        /// example, 512 of 1024 bytes gives 50. A zero total is ignored to avoid dividing by zero.
        /// </summary>
        private void UploadProgress(long totalFileSize, long totalBytesTransferred)
        {
            if (cancelUpload)
                return;

            if (totalFileSize == 0)
                return;

            int perc = (int)((totalBytesTransferred * 100) / totalFileSize);
            if (perc > 99)
                perc = 99;

            Progress = perc;
        }
    }
}
