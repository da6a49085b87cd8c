using System.IO;
using quaviVia.Settings;

namespace cyneLio.BackupStuff
{
    /// <summary>
    /// Empties the temporary folders of the sync jobs (the download point download clears its own
    /// work folder when it starts).
    /// </summary>
    internal class DeleteTemporaryFiles
    {
        public void DoJob()
        {
            foreach (PathSettings folder in new[] { PathSettings.TempSyncEvents, PathSettings.TempSyncEventsBackup, PathSettings.TempFramesFolder })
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
