// Part of the DrivePad file explorer: deletes the files picked on the camera (see FileActionsRun).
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

        protected override bool RunItem(string item, out string error)
        {
            return FileManager.Delete(item, out error);
        }
    }
}
