namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    using System;
    using System.IO;

    /// <summary>
    /// Flyout of the events explorer that downloads the selected event files of the device (EventsManager)
    /// into the user's documents, in a folder named after the device.
    /// </summary>
    public class UCEventsExplorerDownload : UCEventsExplorerRun
    {
        #region Constructor
        public UCEventsExplorerDownload()
        {
            Caption = "Download";
        }
        #endregion

        protected override void Run()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), eventsManager.deviceSerial);
            foreach (string file in eventsManager.SelectedFiles)
            {
                string localPath, error;
                bool done = eventsManager.Download(file, folder, out localPath, out error);
                Log(done ? "Downloaded " + localPath : error, done);
            }
        }
    }
}
