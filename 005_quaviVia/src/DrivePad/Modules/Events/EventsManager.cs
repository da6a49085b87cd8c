// Stand-in: the events explorer listed, downloaded and deleted the event files on the camera over
// SSH, and a device is not rebuilt here: the session is opened as DeviceModule does (refused where
// no device is), and every file operation needs it.
using System;
using System.Threading.Tasks;
using quaviVia.DrivePad.Connection;
using quaviVia.Settings;

namespace quaviVia.DrivePad.Modules.Events
{
    public class EventsManager : DeviceModule
    {
        private EventsList eventsList;

        public event EventHandler PlaySelectedFile;

        public EventsManager(ConnectionManager connectionManager, EventsList eventsList)
            : base(connectionManager)
        {
            this.eventsList = eventsList;
            eventsList.FileActivated += eventsList_FileActivated;
        }

        /// <summary>
        /// Lists the camera's event files again.
        /// </summary>
        public async Task Refresh()
        {
            await Task.Factory.StartNew(() =>
            {
                if (CheckSession())
                {
                    eventsList.SafeInvoke(eventsList.Clear);
                }
            });
        }

        public void Reload()
        {
            Task refresh = Refresh();
        }

        /// <summary>
        /// True when files are picked on a connected camera.
        /// </summary>
        public bool ValidateSelection()
        {
            return CheckSelection(eventsList.SelectedFiles.Count);
        }

        public bool ValidateImport()
        {
            return ValidateSelection();
        }

        /// <summary>
        /// Deletes a file from the camera once it is imported.
        /// </summary>
        public bool DeleteAfterImport(string remotePath, out string error)
        {
            return RunOnDevice("Unable to delete " + remotePath, out error);
        }

        public override void Dispose()
        {
            eventsList.FileActivated -= eventsList_FileActivated;
            base.Dispose();
        }

        /// <summary>
        /// A file opened in the list is played once downloaded.
        /// </summary>
        private void eventsList_FileActivated(object sender, EventArgs e)
        {
            if (CheckSession() && PlaySelectedFile != null)
            {
                PlaySelectedFile(this, EventArgs.Empty);
            }
        }
    }
}
