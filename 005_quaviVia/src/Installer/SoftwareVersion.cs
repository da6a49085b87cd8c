using System;

namespace quaviVia.Installer
{
    public static class SoftwareVersion
    {
        /// <summary>
        /// True when newVersion is later than currentVersion, comparing the dotted numbers one by one
        /// ("2.10.0" is later than "2.9.1"; a missing part counts as 0). A version that does not parse is never new.
        /// </summary>
        public static bool FoundNewVersion(string currentVersion, string newVersion)
        {
            int[] current;
            int[] next;
            if (!TryParse(currentVersion, out current) || !TryParse(newVersion, out next))
                return false;

            for (int i = 0; i < Math.Max(current.Length, next.Length); i++)
            {
                int c = i < current.Length ? current[i] : 0;
                int n = i < next.Length ? next[i] : 0;
                if (n != c)
                    return n > c;
            }
            return false;
        }

        private static bool TryParse(string version, out int[] parts)
        {
            parts = null;
            if (string.IsNullOrWhiteSpace(version))
                return false;

            string[] items = version.Trim().Split('.');
            parts = new int[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                if (!int.TryParse(items[i], out parts[i]))
                    return false;
            }
            return true;
        }
    }
}
