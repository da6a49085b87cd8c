using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;

namespace quaviVia.Installer
{
    /// <summary>
    /// Install folder, running programs and the rights the installed program needs.
    /// </summary>
    public static class InstallUtils
    {
        /// <summary>
        /// Folder of the installed assemblies, with a trailing separator.
        /// </summary>
        public static string GetInstallPath()
        {
            string folder = Path.GetDirectoryName(typeof(InstallUtils).Assembly.Location);
            return folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// True when a process of that name (no extension, any case) is running.
        /// </summary>
        public static bool FoundApp(string processName)
        {
            return Process.GetProcesses().Any(p => IsNamed(p, processName));
        }

        /// <summary>
        /// Ends every running process of that name.
        /// </summary>
        public static void StopApp(string processName)
        {
            foreach (Process process in Process.GetProcesses().Where(p => IsNamed(p, processName)))
            {
                try
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
                catch
                {
                    // it ended on its own or is not ours to end
                }
            }
        }

        /// <summary>
        /// Gives every user full control of the install folder.
        /// </summary>
        public static void AddFullPermissionAppFolder()
        {
            string folder = GetInstallPath();

            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                DirectoryInfo info = new DirectoryInfo(folder);
                DirectorySecurity security = info.GetAccessControl();
                security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                    FileSystemRights.FullControl,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                    PropagationFlags.None, AccessControlType.Allow));
                info.SetAccessControl(security);
            }
            else
            {
                Process chmod = Process.Start(new ProcessStartInfo("chmod", "-R a+rwX \"" + folder.TrimEnd(Path.DirectorySeparatorChar) + "\"") { UseShellExecute = false });
                chmod.WaitForExit();
            }
        }

        /// <summary>
        /// Makes the program ask for administrator rights at start: its manifest, requesting them, is
        /// written beside it in the install folder.
        /// </summary>
        public static void ElevateApp(string manifestFileName, string exeFileName)
        {
            string manifest = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine
                + "<assembly manifestVersion=\"1.0\" xmlns=\"urn:schemas-microsoft-com:asm.v1\">" + Environment.NewLine
                + "  <assemblyIdentity version=\"1.0.0.0\" name=\"" + Path.GetFileNameWithoutExtension(exeFileName) + "\"/>" + Environment.NewLine
                + "  <trustInfo xmlns=\"urn:schemas-microsoft-com:asm.v2\"><security><requestedPrivileges xmlns=\"urn:schemas-microsoft-com:asm.v3\">" + Environment.NewLine
                + "    <requestedExecutionLevel level=\"requireAdministrator\" uiAccess=\"false\"/>" + Environment.NewLine
                + "  </requestedPrivileges></security></trustInfo>" + Environment.NewLine
                + "</assembly>" + Environment.NewLine;
            File.WriteAllText(GetInstallPath() + manifestFileName, manifest);
        }

        private static bool IsNamed(Process process, string processName)
        {
            try
            {
                return string.Equals(process.ProcessName, processName, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }
    }
}
