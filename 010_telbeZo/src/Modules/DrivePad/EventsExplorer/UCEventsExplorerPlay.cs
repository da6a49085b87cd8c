namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    using System;
    using quaviVia.DrivePad.Modules.Events;

    /// <summary>
    /// Flyout of the events explorer that downloads the activated event file into DownloadPath to play it;
    /// DownloadFinished gives the file downloaded.
    /// </summary>
    public class UCEventsExplorerPlay : UCStandardFlyout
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

        public event EventHandler<DownloadFinishedPlayArgs> DownloadFinished;
        #endregion

        #region Constructor
        public UCEventsExplorerPlay()
        {
            Height -= panelBottom.Height;
            Caption = "Download";
        }
        #endregion
    }
}
