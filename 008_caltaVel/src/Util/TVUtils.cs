/*
 * Starts the newest installed version of a program for the logged-on user. GetTVPath looks in the
 * 32-bit Program Files folder first, then the native one. It picks the subfolder whose name
 * contains "version" and ends in the highest digit, and returns the path to that folder's
 * executable. OpenTV launches that path through RunProcessAsUser, but only when a user is logged
 * on. An empty string means nothing usable was found.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using quaviVia.Settings;
using quaviVia.Win32;

namespace caltaVel.Util
{
    class TVUtils
    {
        public static void OpenTV()
        {
            string pathTV = GetTVPath();

            if (pathTV == string.Empty)
            {
                return;
            }
            bool userLogged = RunProcessAsUser.IsUserLoggedOn();
            
                if (userLogged)
                {
                    quaviVia.Win32.RunProcessAsUser.CreateProcessAsCurrentUser(pathTV);
                }

        }


        private static string GetTVPath()
        {
            try
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\TeamViewer";
                if (!Directory.Exists(path))
                {
                    path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\TeamViewer";
                }

                if (!Directory.Exists(path))
                {
                    return string.Empty;
                }
                // ToLower makes the "version" match case-insensitive.
                List<string> Versions = Directory.GetDirectories(path).Where(version => version.ToLower().Contains("version")).ToList();
                if (Versions.Count == 0)
                {
                    return string.Empty;
                }
                string NewestVersion = string.Empty;
                int NewestNum = 0;
                int VersionNum;
                foreach (string version in Versions)
                {
                    // Only the last character is read: "Version9" gives 9, and a non-digit gives
                    // 0, which is skipped. On a tie, the first folder found is kept.
                    VersionNum = Conversion.ToInteger(version[version.Length - 1].ToString(), 0);
                    if (VersionNum > 0 && NewestNum < VersionNum)
                    {
                        NewestNum = VersionNum;
                        NewestVersion = version;
                    }
                }
                if (NewestVersion != string.Empty)
                {
                    NewestVersion = NewestVersion + "\\TeamViewer.exe";
                    // A version folder without the executable yields an empty string rather than a
                    // bad path.
                    if (!File.Exists(NewestVersion))
                    {
                        return string.Empty;
                    }
                }

                return NewestVersion;

            }
            catch
            {
                // Any file-system exception also yields an empty string, so OpenTV silently does
                // nothing.
                return string.Empty;
            }
        }
    }
}
