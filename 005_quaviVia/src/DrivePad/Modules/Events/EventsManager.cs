// The events explorer lists, downloads and deletes the event files on the camera's SD card over the
// device session (see DeviceModule). The SD card is where the camera keeps it: /var/ftp/mnt/ (X1),
// /mnt/sdcard/ (X2) or /mnt/media_rw/storage/ (X3), under the session's home folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Renci.SshNet.Sftp;
using quaviVia.DrivePad.Connection;
using quaviVia.Settings;

namespace quaviVia.DrivePad.Modules.Events
{
    public class EventsManager : DeviceModule
    {
        private static readonly string[] SdCardFolders = { "var/ftp/mnt", "mnt/sdcard", "mnt/media_rw/storage" };

        private EventsList eventsList;

        public event EventHandler PlaySelectedFile;

        public EventsManager(ConnectionManager connectionManager, EventsList eventsList)
            : base(connectionManager)
        {
            this.eventsList = eventsList;
            eventsList.FileActivated += eventsList_FileActivated;
            SshConnectionStatus += delegate(object sender, OperationAsyncArgs e)
            {
                if (e.operationStatus)
                {
                    List();
                }
            };
        }

        /// <summary>
        /// The remote paths of the files picked in the list.
        /// </summary>
        public List<string> SelectedFiles
        {
            get { return eventsList.SelectedFiles; }
        }

        /// <summary>
        /// The file opened in the list (to be played).
        /// </summary>
        public string ActivatedFile
        {
            get { return eventsList.ActivatedFile; }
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
                    List();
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
        /// Downloads a file of the camera into a local folder; localPath gives where it is.
        /// </summary>
        public bool Download(string remotePath, string localFolder, out string localPath, out string error)
        {
            string path = Path.Combine(localFolder, Path.GetFileName(remotePath));
            localPath = path;
            return RunOnDevice("Unable to download " + remotePath, () =>
            {
                Directory.CreateDirectory(localFolder);
                using (FileStream file = File.Create(path))
                {
                    sftp.DownloadFile(remotePath, file);
                }
                File.SetLastWriteTime(path, sftp.GetLastWriteTime(remotePath));
            }, out error);
        }

        /// <summary>
        /// Deletes a file from the camera.
        /// </summary>
        public bool Delete(string remotePath, out string error)
        {
            return RunOnDevice("Unable to delete " + remotePath, () => sftp.DeleteFile(remotePath), out error);
        }

        /// <summary>
        /// Deletes a file from the camera once it is imported.
        /// </summary>
        public bool DeleteAfterImport(string remotePath, out string error)
        {
            return Delete(remotePath, out error);
        }

        public override void Dispose()
        {
            eventsList.FileActivated -= eventsList_FileActivated;
            base.Dispose();
        }

        private void List()
        {
            string error;
            if (!RunOnDevice("Unable to list the events", () =>
            {
                string folder = SdCardFolders.FirstOrDefault(f => sftp.Exists(f));
                if (folder == null)
                {
                    throw new DirectoryNotFoundException("The device has no SD card");
                }
                List<SftpFile> files = sftp.ListDirectory(folder).Where(f => f.IsRegularFile).OrderByDescending(f => f.LastWriteTime).ToList();
                eventsList.SafeInvoke(() => eventsList.ShowFiles(files));
            }, out error))
            {
                OnError("Unable to list the events", error);
            }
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
