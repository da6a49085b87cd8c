using System;

namespace quaviVia.Installer
{
    /// <summary>
    /// Compares dotted version numbers ("2.2.1").
    /// </summary>
    public static class SoftwareVersion
    {
        /// <summary>
        /// True when newVersion is later than currentVersion; a version that does not parse is
        /// never newer.
        /// </summary>
        public static bool FoundNewVersion(string currentVersion, string newVersion)
        {
            Version current, candidate;
            if (!Version.TryParse(currentVersion, out current) || !Version.TryParse(newVersion, out candidate))
            {
                return false;
            }
            return candidate > current;
        }
    }
}
