// Stand-in: part of the DrivePad file explorer, whose camera was reached over SSH; a device is not
// rebuilt here, so the delete runs through FileManager (see FileActionsRun), which refuses it without
// a session.
namespace quaviVia.DrivePad.Modules.Files
{
    public class FileActionsDelete : FileActionsRun
    {
        public bool IsDeleting
        {
            get { return IsRunning; }
        }

        /// <summary>
        /// Asks the running delete to stop after the file in progress.
        /// </summary>
        public bool CancelDelete
        {
            get { return CancelRun; }
            set { CancelRun = value; }
        }

        public FileActionsDelete()
            : base("Delete")
        {
        }
    }
}
