// Stand-in: part of the DrivePad file explorer, whose camera was reached over SSH; a device is not
// rebuilt here, so the upload runs through FileManager (see FileActionsRun), which refuses it without
// a session.
namespace quaviVia.DrivePad.Modules.Files
{
    public class FileActionsUpload : FileActionsRun
    {
        public bool IsUploading
        {
            get { return IsRunning; }
        }

        /// <summary>
        /// Asks the running upload to stop after the file in progress.
        /// </summary>
        public bool CancelUpload
        {
            get { return CancelRun; }
            set { CancelRun = value; }
        }

        public FileActionsUpload()
            : base("Upload")
        {
        }
    }
}
