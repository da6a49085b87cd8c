/*
 * Decides whether a newer base-station version is ready to install and, if it is, starts its
 * installer. Both CheckNewVersion overloads store the candidate version in newVersion, compare it
 * with C_BRIVEDOR_VERSION_BASE_STATION through SoftwareVersion.FoundNewVersion, and confirm that
 * its patch folder holds setup.exe and the msi. LaunchInstaller reuses that stored version. It
 * stops lordaLor, disables TaskScheduler, stops three connector services in order, writes a
 * database log, stops ffmpeg and starts msiexec on the package. A CheckNewVersion call must come
 * first so that newVersion names the version to install.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using quaviVia.Installer;
using quaviVia.Settings;

namespace telbeZo.Models.Login {
    internal class InstallerModel {
        /// <summary>
        /// Holds the version from the last CheckNewVersion call, even when that call returned
        /// false. LaunchInstaller builds its paths from it.
        /// </summary>
        private string newVersion;

        public InstallerModel() {
            newVersion = String.Empty;
        }


        /// <summary>
        /// The version is stored before any check. The result is true only for a non-empty version
        /// that FoundNewVersion reports as newer and whose patch folder is complete.
        /// </summary>
        public bool CheckNewVersion(string newVersion) {
            this.newVersion = newVersion;

            if (newVersion == String.Empty) {
                return false;
            }

            if (!SoftwareVersion.FoundNewVersion(
                       GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION, newVersion)) {
                return false;
            }

            return CheckPatchFolder(newVersion);
        }

        /// <summary>
        /// Any exception while reading SoftwareVersionCCNew counts as no new version. A found value
        /// goes through the same checks as the string overload.
        /// </summary>
        public bool CheckNewVersion() {
            String strVersion = String.Empty;

            try {
                strVersion = Conversion.ToString(Models.Settings.DbSettings.GetSettings(SettingsType.SoftwareVersionCCNew, false));
            }
            catch {
                strVersion = String.Empty;
            }

            if (strVersion == String.Empty) {
                return false;
            }

            return CheckNewVersion(strVersion);
        }

        /// <summary>
        /// A true result means msiexec was started, not that installation finished, because the
        /// process is not waited on. On a false result, error holds the message of the step that
        /// failed.
        /// </summary>
        public bool LaunchInstaller(out string error) {
            error = String.Empty;
            StringBuilder sbLog = new StringBuilder();

            sbLog.AppendLine("Detecting new WelvoVia version " + newVersion);
            sbLog.Append("- Check patch folder: ");
            // The folder is checked again here, so a missing package aborts before any process is
            // stopped or any service touched.
            if (!CheckPatchFolder(newVersion)) {
                error = "The patch folder does not exists";
                sbLog.AppendLine("Not OK - " + error);
                SaveLog(sbLog, false);
                return false;
            }
            sbLog.AppendLine("OK");

            // Every later abort calls TaskScheduler.Enable, so the scheduler is not left disabled
            // after a failed launch.
            KillLordaLor();
            TaskScheduler.Disable();

            sbLog.Append("- Try to stop Sync Service: ");
            // If the service still runs after two stop attempts, it is started again, the log is
            // saved as a failure and the launch is aborted.
            if(!TryStopService("brivedor Connector Sync", out error)) {
                sbLog.AppendLine("Not OK - " + error);
                string errorNested;

                sbLog.Append("- Try to start Sync Service: ");
                if(!StartService("brivedor Connector Sync", out errorNested)) {
                    sbLog.AppendLine("Not OK - " + errorNested);
                }

                sbLog.AppendLine("The installation will be aborted");
                SaveLog(sbLog, false);
                TaskScheduler.Enable();
                return false;
            }
            sbLog.AppendLine("OK");

            sbLog.Append("- Try to stop WiFi Service: ");
            if(!TryStopService("brivedor Connector WiFi", out error)) {
                sbLog.AppendLine("Not OK - " + error);
                string errorNested;

                sbLog.Append("- Try to start WiFi Service: ");
                if(!StartService("brivedor Connector WiFi", out errorNested)) {
                    sbLog.AppendLine("Not OK - " + errorNested);
                } else {
                    sbLog.AppendLine("OK");
                }

                sbLog.AppendLine("The installation will be aborted");
                SaveLog(sbLog, false);
                TaskScheduler.Enable();
                return false;
            }
            sbLog.AppendLine("OK");

            sbLog.Append("- Try to stop Terminals Service: ");
            if (!TryStopService("brivedor Connector Terminals", out error)) {
                sbLog.AppendLine("Not OK - " + error);
                string errorNested;

                sbLog.Append("- Try to start Terminals Service: ");
                if (!StartService("brivedor Connector Terminals", out errorNested)) {
                    sbLog.AppendLine("Not OK - " + errorNested);
                } else {
                    sbLog.AppendLine("OK");
                }

                sbLog.AppendLine("The installation will be aborted");
                SaveLog(sbLog, false);
                TaskScheduler.Enable();
                return false;
            }
            sbLog.AppendLine("OK");

            // The log is saved as a success once all three services are stopped, before msiexec
            // runs. A later start failure is reported only through error.
            SaveLog(sbLog, true);

            KillFFMpeg();
            string systemDir = Environment.GetFolderPath(Environment.SpecialFolder.System);
            // If PatchFolder is "C:\Patch\" and newVersion is "2.1", the path is
            // "C:\Patch\2.1\brivedorSetupBaseStation.msi". No separator is inserted, so the
            // setting must end with one.
            string msiPath = PathSettingsExt.GetSettings(PathSettings.PatchFolder) + newVersion + "\\brivedorSetupBaseStation.msi";
            Process process = new Process();
            process.EnableRaisingEvents = false;
            process.StartInfo.FileName = systemDir + @"\msiexec.exe";
            // /i installs the package, and the quotes keep a path with spaces as one argument.
            process.StartInfo.Arguments = "/i \"" + msiPath + "\"";
            try {
                process.Start();
            }
            catch (Exception ex) {
                error = ex.Message;
                TaskScheduler.Enable();
                return false;
            }

            return true;
        }

        /// <summary>
        /// All three must exist: the version folder, setup.exe and the msi. Only the msi is used by
        /// LaunchInstaller.
        /// </summary>
        private static bool CheckPatchFolder(string newVersion) {
            string patch = PathSettingsExt.GetSettings(PathSettings.PatchFolder) + newVersion + "\\";
            if (!Directory.Exists(patch)) {
                return false;
            }

            if (!File.Exists(patch + "setup.exe")) {
                return false;
            }

            if (!File.Exists(patch + "brivedorSetupBaseStation.msi")) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes two attempts with 1.5 s between them, and error holds the second attempt's
        /// message. Because each attempt also waits 1.5 s after Stop, a failure takes about 4.5 s.
        /// </summary>
        private static bool TryStopService(string serviceName, out string error) {
            if (StopService(serviceName, out error)) {
                return true;
            }

            Thread.Sleep(1500);

            return StopService(serviceName, out error);
        }

        /// <summary>
        /// A service that is already stopped counts as success without Stop being called. The
        /// status is read once after a fixed 1.5 s wait, so a service still stopping counts as a
        /// failure. An unknown service name makes Status throw, which is caught as a failure.
        /// </summary>
        private static bool StopService(string serviceName, out string error) {
            error = String.Empty;

            ServiceController sc = new ServiceController(serviceName);

            try {
                if (sc.Status != ServiceControllerStatus.Stopped) {
                    sc.Stop();
                    Thread.Sleep(1500);
                    sc.Refresh();
                    if (sc.Status != ServiceControllerStatus.Stopped) {
                        throw new Exception("unable to stop the service");
                    }
                }
            }
            catch (Exception ex) {
                error = ex.Message;
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Start is called whatever the current state. ServiceController throws when asked to start
        /// a running service, so that case returns false. The status must be Running after a 1 s
        /// wait.
        /// </summary>
        private static bool StartService(string serviceName, out string error) {
            error = String.Empty;

            ServiceController sc = new ServiceController(serviceName);

            try {
                sc.Start();
                Thread.Sleep(1000);
                sc.Refresh();
                if(sc.Status != ServiceControllerStatus.Running) {
                    throw new Exception("unable to start the service");
                } 
            }
            catch (Exception ex){
                error = ex.Message;
                return false;
            }
            return true;
        }

        private static void KillFFMpeg() {
            InstallUtils.StopApp("ffmpeg");
        }

        private static void KillLordaLor() {
            InstallUtils.StopApp("lordaLor");
        }

        /// <summary>
        /// The parameters are added in this order: the user id, or DBNull when UserID is -1, then
        /// InstallerType.Patch, then Success or Failure, then the log text.
        /// </summary>
        private static void SaveLog(StringBuilder sbLog, bool succeeded) {
            List<object> parameters = new List<object>();

            if (MainSettings.UserID != -1) {
                parameters.Add(MainSettings.UserID);
            } else {
                parameters.Add(DBNull.Value);
            }
            parameters.Add((int)InstallerType.Patch);

            if (succeeded) {
                parameters.Add((int)InstallerStatus.Success);
            } else {
                parameters.Add((int)InstallerStatus.Failure);
            }
            parameters.Add(sbLog.ToString());
            DbLogin.SaveInstallerLog(parameters);
        }
    }
}
