using System;

namespace quaviVia.DrivePad.Modules.Events
{
    /// <summary>
    /// A file downloaded from the camera to be played, with its kind and description.
    /// </summary>
    public class DownloadFinishedPlayArgs : EventArgs
    {
        public enum FileType
        {
            VideoX1,
            GpsGz,
            Other
        }

        public string downloadedFile;
        public FileType downloadedFileType;
        public DateTime lastWriteTimeLocal;
        public string fileDescription;

        public DownloadFinishedPlayArgs(string downloadedFile, FileType downloadedFileType, DateTime lastWriteTimeLocal, string fileDescription)
        {
            this.downloadedFile = downloadedFile;
            this.downloadedFileType = downloadedFileType;
            this.lastWriteTimeLocal = lastWriteTimeLocal;
            this.fileDescription = fileDescription;
        }
    }
}
