using System.IO;
using quaviVia.Settings;

namespace cyneLio.BackupStuff
{
    /// <summary>
    /// Empties the temporary folders the sync jobs work in.
    /// </summary>
    internal class DeleteTemporaryFiles
    {
        public void DoJob()
        {
            foreach (PathSettings folder in new[] { PathSettings.TempSyncEvents, PathSettings.TempSyncEventsBackup, PathSettings.TempSyncDownloadPoint, PathSettings.TempFramesFolder })
            {
                string path = PathSettingsExt.GetSettings(folder);
                if (!Directory.Exists(path))
                    continue;

                foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                    File.Delete(file);
            }
        }
    }
}
