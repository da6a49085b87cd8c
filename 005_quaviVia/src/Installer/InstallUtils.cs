using System;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace quaviVia.Installer
{
    /// <summary>
    /// Helpers of the installers and of the programs they install, all working on the folder the
    /// running program was installed to.
    /// </summary>
    public static class InstallUtils
    {
        /// <summary>
        /// The folder of the running program, ending with a directory separator.
        /// </summary>
        public static string GetInstallPath()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                path += Path.DirectorySeparatorChar;
            }
            return path;
        }

        /// <summary>
        /// True when the program of that assembly name is installed beside the running one.
        /// </summary>
        public static bool FoundApp(string assemblyName)
        {
            return File.Exists(GetInstallPath() + assemblyName + ".exe");
        }

        /// <summary>
        /// Ends every running process of that name.
        /// </summary>
        public static void StopApp(string processName)
        {
            foreach (Process process in Process.GetProcessesByName(processName))
            {
                try
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Gives every user full control of the install folder, so the programs can write their
        /// data there.
        /// </summary>
        public static void AddFullPermissionAppFolder()
        {
            DirectoryInfo folder = new DirectoryInfo(GetInstallPath());
            DirectorySecurity security = folder.GetAccessControl();
            security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                PropagationFlags.None, AccessControlType.Allow));
            folder.SetAccessControl(security);
        }

        /// <summary>
        /// Makes the program ask for administrator rights at start: its manifest is written beside it.
        /// </summary>
        public static void ElevateApp(string manifestName, string exeName)
        {
            string manifest = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine
                + "<assembly manifestVersion=\"1.0\" xmlns=\"urn:schemas-microsoft-com:asm.v1\">" + Environment.NewLine
                + "  <assemblyIdentity version=\"1.0.0.0\" name=\"" + Path.GetFileNameWithoutExtension(exeName) + "\"/>" + Environment.NewLine
                + "  <trustInfo xmlns=\"urn:schemas-microsoft-com:asm.v2\"><security><requestedPrivileges xmlns=\"urn:schemas-microsoft-com:asm.v3\">" + Environment.NewLine
                + "    <requestedExecutionLevel level=\"requireAdministrator\" uiAccess=\"false\"/>" + Environment.NewLine
                + "  </requestedPrivileges></security></trustInfo>" + Environment.NewLine
                + "</assembly>" + Environment.NewLine;
            File.WriteAllText(GetInstallPath() + manifestName, manifest);
        }
    }
}
