namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    using System;
    using System.Collections.Generic;
    using quaviVia.DrivePad.Modules.Events;

    /// <summary>
    /// Flyout of the events explorer that downloads the selected event files into DownloadPath for import;
    /// DownloadFinished gives the files downloaded.
    /// </summary>
    public class UCEventsExplorerDownloadImport : UCEventsExplorerRun
    {
        #region Fields
        private string downloadPath;
        private List<FileImport> downloadedFiles = new List<FileImport>();
        #endregion

        #region Properties
        public string DownloadPath
        {
            set { downloadPath = value; }
        }

        public event EventHandler<DownloadFinishedImportArgs> DownloadFinished;
        #endregion

        #region Constructor
        public UCEventsExplorerDownloadImport()
        {
            Caption = "Download";
        }
        #endregion

        protected override void Run()
        {
            foreach (string file in eventsManager.SelectedFiles)
            {
                string localPath, error;
                bool done = eventsManager.Download(file, downloadPath, out localPath, out error);
                Log(done ? "Downloaded " + localPath : error, done);
                if (done)
                    downloadedFiles.Add(new FileImport(localPath, file));
            }
        }

        protected override void Finished()
        {
            if (downloadedFiles.Count > 0 && DownloadFinished != null)
                DownloadFinished(this, new DownloadFinishedImportArgs(downloadedFiles, false));
        }
    }
}
