using System;
using System.Collections.Generic;

namespace quaviVia.DrivePad.Modules.Events
{
    /// <summary>
    /// The files downloaded for import, and whether they are deleted from the camera once imported.
    /// </summary>
    public class DownloadFinishedImportArgs : EventArgs
    {
        public List<FileImport> DownloadedFiles;
        public bool deleteAfterImport;

        public DownloadFinishedImportArgs(List<FileImport> downloadedFiles, bool deleteAfterImport)
        {
            this.DownloadedFiles = downloadedFiles;
            this.deleteAfterImport = deleteAfterImport;
        }
    }
}
