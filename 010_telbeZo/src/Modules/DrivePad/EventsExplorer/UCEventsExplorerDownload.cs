namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    using System;
    using quaviVia.DrivePad.Modules.Events;

    /// <summary>
    /// Flyout of the events explorer that downloads the selected event files of the device (EventsManager).
    /// </summary>
    public class UCEventsExplorerDownload : UCStandardFlyout
    {
        #region Fields
        private EventsManager eventsManager;
        #endregion

        #region Properties
        public EventsManager EventsManager
        {
            set { eventsManager = value; }
        }
        #endregion

        #region Constructor
        public UCEventsExplorerDownload()
        {
            Height -= panelBottom.Height;
            Caption = "Download";
        }
        #endregion
    }
}
