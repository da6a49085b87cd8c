// Stand-in: the file explorer worked on the camera's files over SSH, and a device is not rebuilt
// here: the session is opened as DeviceModule does (refused where no device is), and every file
// operation needs it.
using System;
using quaviVia.DrivePad.Connection;

namespace quaviVia.DrivePad.Modules.Files
{
    public class FileManager : DeviceModule
    {
        private FileExplorer fileExplorer;
        private FileOptions fileOptions;

        public FileManager(ConnectionManager connectionManager, FileExplorer fileExplorer, FileOptions fileOptions)
            : base(connectionManager)
        {
            this.fileExplorer = fileExplorer;
            this.fileOptions = fileOptions;
        }

        /// <summary>
        /// True when files are picked on a connected camera.
        /// </summary>
        public bool ValidateSelection()
        {
            return CheckSelection(fileExplorer == null ? 0 : fileExplorer.SelectedFiles.Count);
        }

        /// <summary>
        /// Runs one file operation on the camera; without a session it reports why and does nothing.
        /// </summary>
        internal bool Run(string operation, out string error)
        {
            return RunOnDevice(operation, out error);
        }
    }
}
