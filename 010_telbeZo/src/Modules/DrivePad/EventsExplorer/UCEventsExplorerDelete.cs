namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    using System;
    using quaviVia.DrivePad.Modules.Events;

    /// <summary>
    /// Flyout of the events explorer that deletes the selected event files of the device (EventsManager).
    /// </summary>
    public class UCEventsExplorerDelete : UCStandardFlyout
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
        public UCEventsExplorerDelete()
        {
            Height -= panelBottom.Height;
            Caption = "Delete";
        }
        #endregion
    }
}
