using quaviVia.Installer;

namespace quaviVia.Programs
{
    public static class ProgramManagement
    {
        /// <summary>
        /// True when a process of that name is running (same check as InstallUtils.FoundApp).
        /// </summary>
        public static bool IsApplicationOpen(string processName)
        {
            return InstallUtils.FoundApp(processName);
        }
    }
}
