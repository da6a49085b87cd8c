using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Installer;
using quaviVia.Settings;

namespace telbeZo.Models.Terminal.Main
{
    /// <summary>
    /// State of a terminal (a desktop that works on a base station's database): its licence, the
    /// base station it connects to, its cache size and its version.
    /// </summary>
    class TerminalModel
    {
        readonly DataSets.TerminalConfig configSource = new DataSets.TerminalConfig();
        string newVersion = string.Empty;

        internal string LicenseKey { get; private set; } = string.Empty;
        internal string BaseStationHost { get; private set; } = string.Empty;
        internal string BaseStationName { get; private set; } = string.Empty;
        internal int BaseStationPort { get; set; }
        internal int TerminalCacheSize { get; private set; }

        /// <summary>
        /// No licence key: NoLicense; no default base station: ConfigRequire; otherwise OK with the
        /// base station's host and name set.
        /// </summary>
        internal TerminalStatus CheckStatus()
        {
            LicenseKey = Conversion.ToString(DbTerminal.GetSettings(SettingsTypeTerminal.SerialNumber));
            TerminalCacheSize = Conversion.ToInteger(DbTerminal.GetSettings(SettingsTypeTerminal.TerminalCache), 0);
            // A key counts only once the licence server has activated it (its secret key is stored).
            if (LicenseKey == string.Empty || Conversion.ToString(DbTerminal.GetSettings(SettingsTypeTerminal.SecretKey)) == string.Empty)
            {
                return TerminalStatus.NoLicense;
            }

            string error;
            DbTerminal.LoadBaseStations(configSource, out error);
            DataRow row = configSource.Tables["base_stations"].AsEnumerable()
                .FirstOrDefault(r => r.GetValue<bool>("base_station_default", false).Value);
            if (row == null)
            {
                return TerminalStatus.ConfigRequire;
            }
            BaseStationHost = row.GetText("base_station_ip");
            BaseStationName = row.GetText("base_station_name");
            return TerminalStatus.OK;
        }

        /// <summary>
        /// The key is activated by the licence server, which is not reachable from here, so the
        /// activation is refused.
        /// </summary>
        internal bool ValidateLicense()
        {
            MessageBox.Show("Unable to reach the licence server: the licence key was not activated !", "Licence Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        internal bool DeactivateLicense(out string error)
        {
            error = "Unable to reach the licence server: the licence key was not deactivated !";
            return false;
        }

        /// <summary>
        /// The terminal has no configuration screen of its own in this build.
        /// </summary>
        internal bool LaunchConfig()
        {
            return false;
        }

        internal void UpdateTerminalCacheSize(int cacheSize)
        {
            TerminalCacheSize = cacheSize;
            DbTerminal.UpdateSettings(SettingsTypeTerminal.TerminalCache, cacheSize.ToString());
        }

        /// <summary>
        /// True when the base station offers a newer terminal version; a forced install counts
        /// only when that version is newer too.
        /// </summary>
        internal bool CheckNewVersion(string version, bool forceInstall)
        {
            newVersion = version;
            if (version == string.Empty) return false;
            return SoftwareVersion.FoundNewVersion(GlobalSettings.C_BRIVEDOR_VERSION_TERMINAL, version);
        }

        internal bool LaunchInstaller(out string message)
        {
            message = string.Empty;
            string msiPath = PathSettingsExt.GetSettings(PathSettings.PatchFolder) + newVersion + "\\brivedorSetupTerminal.msi";
            if (!File.Exists(msiPath))
            {
                message = "The installer of the version " + newVersion + " was not found !";
                return false;
            }
            try
            {
                Process.Start(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "msiexec.exe"), "/i \"" + msiPath + "\"");
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Work done after a terminal login: the cache size follows the stored setting.
        /// </summary>
        internal void RunAfterLogin()
        {
            TerminalCacheSize = Conversion.ToInteger(DbTerminal.GetSettings(SettingsTypeTerminal.TerminalCache), TerminalCacheSize);
        }
    }
}
