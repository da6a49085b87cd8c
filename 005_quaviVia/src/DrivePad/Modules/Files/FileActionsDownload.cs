// Stand-in: part of the DrivePad file explorer, whose camera was reached over SSH; a device is not
// rebuilt here, so the download runs through FileManager (see FileActionsRun), which refuses it without
// a session.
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
    }
}
