/*
 * Feeds files downloaded from a camera into the shared import pipeline and, when the download asks
 * for it, deletes each file on the camera once it has been imported. The caller sets ImportParams
 * and EventsManager, then calls DoImport. The base class runs the import on a worker task and
 * calls FileImported for each successful file and ImportFinished at the end. This class uses those
 * hooks to delete remote copies and then reload the event list.
 */
using quaviVia.DrivePad.Modules.Events;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace telbeZo.Models.DrivePad.EventsExplorer
{
    public class ImportModel : Import.ImportModel
    {
        #region Properties
        private EventsManager eventsManager = null;
        private DownloadFinishedImportArgs importParams = null;
        #endregion

        #region Internal Methods
        internal DownloadFinishedImportArgs ImportParams
        {
            // Write-once: the first non-null value sticks and later assignments are ignored, so
            // one instance serves a single download batch. The EventsManager setter below follows
            // the same rule.
            set
            {
                if (importParams == null)
                    importParams = value;
            }
        }

        internal EventsManager EventsManager
        {
            set
            {
                if (eventsManager == null)
                    eventsManager = value;
            }
        }
        #endregion

        public ImportModel() { }

        #region Internal Methods
        internal void DoImport()
        {
            // Without parameters there is nothing to import, so the call silently does nothing.
            if (importParams == null)
                return;

            List<String> importFiles = new List<string>();
            foreach (FileImport file in importParams.DownloadedFiles)
                importFiles.Add(file.localPath);

            // ImportFiles returns at once and the import continues on a worker task, so the hooks
            // below fire after this method has returned.
            ImportFiles(Import.ImportType.Brivedor, importFiles.ToArray(), 0);
        }
        #endregion

        #region Protected Methods
        protected override void FileImported(String filePath)
        {
            // Both hooks do nothing unless EventsManager and ImportParams were set beforehand.
            if (eventsManager == null)
                return;

            if (importParams == null)
                return;

            if (!importParams.deleteAfterImport)
                return;

            // Paths are matched case-insensitively by lower-casing both sides. If several entries
            // share a local path, only the first match's remote file is deleted.
            List<FileImport> Files = importParams.DownloadedFiles.Where(item => item.localPath.ToLower() == filePath.ToLower()).ToList();

            if (Files.Count != 0)
                DeleteRemoteFile(Files[0].remotePath);
        }

        protected override void ImportFinished()
        {
            if (eventsManager == null)
                return;

            if (importParams == null)
                return;

            // With the camera gone, no reload is attempted and the log asks the user to close the
            // window instead.
            if (!eventsManager.IsCameraConnected)
            {
                WriteLog(Environment.NewLine);
                WriteLog("Please close the window and wait until a new connection will be established." + Environment.NewLine);
                return;
            }

            // The reload happens only when files were meant to be deleted, so the list is
            // refreshed after remote files were removed.
            if (importParams.deleteAfterImport)
                eventsManager.Reload();
        }
        #endregion

        #region Private Methods
        private void DeleteRemoteFile(string remotePath)
        {
            WriteLog(Environment.NewLine);
            WriteLog("- Deleting remote file: ");

            String error;
            // On failure the connection state picks the message: a still-connected camera gets the
            // returned error text, and a lost connection gets a generic line.
            if (eventsManager.DeleteAfterImport(remotePath, out error))
            {
                WriteLog("OK");
            }
            else if (eventsManager.IsCameraConnected)
            {
                WriteLog(Environment.NewLine);
                WriteLog("Error - " + error);
            }
            else
            {
                WriteLog(Environment.NewLine + "The Wi-Fi connection has been lost.");
            }
        }
        #endregion
    }
}
