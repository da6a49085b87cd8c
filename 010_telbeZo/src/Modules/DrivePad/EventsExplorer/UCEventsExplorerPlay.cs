namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    using System;
    using System.IO;
    using quaviVia.DrivePad.Modules.Events;

    /// <summary>
    /// Flyout of the events explorer that downloads the activated event file into DownloadPath to play it;
    /// DownloadFinished gives the file downloaded.
    /// </summary>
    public class UCEventsExplorerPlay : UCEventsExplorerRun
    {
        #region Fields
        private string downloadPath;
        private DownloadFinishedPlayArgs downloaded;
        #endregion

        #region Properties
        public string DownloadPath
        {
            set { downloadPath = value; }
        }

        public event EventHandler<DownloadFinishedPlayArgs> DownloadFinished;
        #endregion

        #region Constructor
        public UCEventsExplorerPlay()
        {
            Caption = "Download";
        }
        #endregion

        protected override void Run()
        {
            string file = eventsManager.ActivatedFile;
            string localPath = null, error = "No file selected";
            bool done = file != null && eventsManager.Download(file, downloadPath, out localPath, out error);
            Log(done ? "Downloaded " + file : error, done);
            if (!done)
                return;
            DownloadFinishedPlayArgs.FileType fileType = localPath.EndsWith(".gz", StringComparison.OrdinalIgnoreCase)
                ? DownloadFinishedPlayArgs.FileType.GpsGz
                : quaviVia.Extract.ExtractFile.IsBrivedorEvent(Path.GetFileName(localPath)) ? DownloadFinishedPlayArgs.FileType.VideoX1 : DownloadFinishedPlayArgs.FileType.Other;
            downloaded = new DownloadFinishedPlayArgs(localPath, fileType, File.GetLastWriteTime(localPath), Path.GetFileName(localPath));
        }

        protected override void Finished()
        {
            if (downloaded != null && DownloadFinished != null)
                DownloadFinished(this, downloaded);
        }
    }
}
