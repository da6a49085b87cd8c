using System;
using System.IO;
using quaviVia.Settings;

namespace cyneLio.BackupStuff
{
    /// <summary>
    /// Once the station runs a version, the patch files of that version left in the patch folder
    /// are deleted.
    /// </summary>
    internal class DeletePatch
    {
        private string version;
        private string lastError = string.Empty;

        public string LastError { get { return lastError; } }

        public DeletePatch(string version)
        {
            this.version = version;
        }

        public bool DoJob()
        {
            string folder = PathSettingsExt.GetSettings(PathSettings.PatchFolder);
            if (!Directory.Exists(folder))
                return true;

            try
            {
                foreach (string file in Directory.GetFiles(folder, "*" + version + "*"))
                    File.Delete(file);
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return false;
            }

            return true;
        }
    }
}
