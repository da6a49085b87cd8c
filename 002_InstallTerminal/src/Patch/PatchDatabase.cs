/*
 * Reports whether the terminal database file exists at its configured path, and always sets the
 * license flag to true.
 */
using quaviVia.Settings;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace InstallTerminal.Patch
{
    class PatchDatabase
    {
        public static bool Patch(out bool foundLicense)
        {
            var dbFile = PathSettingsExt.GetSettings(PathSettings.DbAccessPathTerminal);
            foundLicense = true;
            return File.Exists(dbFile);
        }
    }
}
