// Part of the DrivePad file explorer: downloads the files picked on the camera (see FileActionsRun).
namespace quaviVia.DrivePad.Modules.Files
{
    public class FileActionsDownload : FileActionsRun
    {
        public bool IsDownloading
        {
            get { return IsRunning; }
        }

        /// <summary>
        /// Asks the running download to stop after the file in progress.
        /// </summary>
        public bool CancelDownload
        {
            get { return CancelRun; }
            set { CancelRun = value; }
        }

        public FileActionsDownload()
            : base("Download")
        {
        }

        protected override bool RunItem(string item, out string error)
        {
            return FileManager.Download(item, FileManager.LocalFolder, out error);
        }
    }
}
