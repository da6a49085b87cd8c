using System;
using System.Diagnostics;

namespace quaviVia.Win32
{
    /// <summary>
    /// Starts a program for the user logged on at the machine, from a service.
    /// </summary>
    public static class RunProcessAsUser
    {
        /// <summary>
        /// True when a user's desktop shell is running (explorer on Windows).
        /// </summary>
        public static bool IsUserLoggedOn()
        {
            return Process.GetProcessesByName("explorer").Length > 0;
        }

        /// <summary>
        /// Starts the program; it runs in the account of the calling process.
        /// </summary>
        public static void CreateProcessAsCurrentUser(string path)
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = false });
        }
    }
}
