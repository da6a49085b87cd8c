namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    using System;

    /// <summary>
    /// Flyout of the events explorer that deletes the selected event files of the device (EventsManager).
    /// </summary>
    public class UCEventsExplorerDelete : UCEventsExplorerRun
    {
        #region Constructor
        public UCEventsExplorerDelete()
        {
            Caption = "Delete";
        }
        #endregion

        protected override void Run()
        {
            foreach (string file in eventsManager.SelectedFiles)
            {
                string error;
                bool done = eventsManager.Delete(file, out error);
                Log(done ? "Deleted " + file : error, done);
            }
        }

        protected override void Finished()
        {
            eventsManager.Reload();
        }
    }
}
