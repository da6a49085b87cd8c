namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    using System;
    using quaviVia.DrivePad.Modules.Events;

    /// <summary>
    /// Flyout of the events explorer that downloads the selected event files into DownloadPath for import;
    /// DownloadFinished gives the files downloaded.
    /// </summary>
    public class UCEventsExplorerDownloadImport : UCStandardFlyout
    {
        #region Fields
        private EventsManager eventsManager;
        private string downloadPath;
        #endregion

        #region Properties
        public EventsManager EventsManager
        {
            set { eventsManager = value; }
        }

        public string DownloadPath
        {
            set { downloadPath = value; }
        }

        public event EventHandler<DownloadFinishedImportArgs> DownloadFinished;
        #endregion

        #region Constructor
        public UCEventsExplorerDownloadImport()
        {
            Height -= panelBottom.Height;
            Caption = "Download";
        }
        #endregion
    }
}
