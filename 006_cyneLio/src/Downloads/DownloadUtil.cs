/*
 * Runs one update download for a package kind chosen by DownloadType: control-center software,
 * terminal software, login images, or the firmware, kernel and aosp builds. For each kind it picks
 * the server procedure, FTP folder, local folder and settings keys. GetLocalVersion reads the
 * versions recorded locally, and GetServerVersion asks the remote MySQL procedure for the offered
 * version with status 'S'. CreateFtpFiles prepares the local folder and fills a list of
 * local/remote file pairs, and GetFtpFiles downloads them. NotifyServerAfterDownload calls the
 * same procedure with status 'F', and SaveLocalDatabase records the new version in local settings.
 * For software and image kinds GetFtpFiles only downloads what CreateFtpFiles put in the shared
 * list, so CreateFtpFiles must run first; for firmware-family kinds GetFtpFiles lists the remote
 * folder itself.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Devart.Data.MySql;
using quaviVia.Settings;
using System.Data;
using System.IO;

namespace cyneLio.Downloads
{
    /// <summary>
    /// Stateless static helpers; every public method takes a DownloadType and branches on it, so a
    /// new kind needs a case in each branch chain below.
    /// </summary>
    internal class DownloadUtil
    {
        /// <summary>
        /// Starts both software versions from compiled constants and every other version as empty.
        /// It then overwrites all but softwareVersionCC from the first row of a local procedure, so
        /// softwareVersionCC is always the compiled base-station constant.
        /// </summary>
        public static void GetLocalVersion(out string softwareVersionCC, out string softwareVersionT, out string imageLoginVersionCC, out string imageLoginVersionT, out string firmwareVersion, out string firmwareVersionX2, out string kernelVersionX2, out string firmwareVersionX3, out string aospVersionX3)
        {
            const string C_PROC = "Sync_Software_Versions_Get";

            softwareVersionCC = GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION;
            softwareVersionT = GlobalSettings.C_BRIVEDOR_VERSION_TERMINAL;
            imageLoginVersionCC = string.Empty;
            imageLoginVersionT = string.Empty;
            firmwareVersion = string.Empty;
            firmwareVersionX2 = string.Empty;
            kernelVersionX2 = string.Empty;
            firmwareVersionX3 = string.Empty;
            aospVersionX3 = string.Empty;

            List<object> parameters = new List<object>();
            // The only argument is the compiled terminal version, passed positionally to the
            // procedure.
            parameters.Add(softwareVersionT);

            try
            {
                using (IDataReader dr = quaviVia.DatabaseSql.Database.ExecuteDataReader(C_PROC, parameters.ToArray()))
                {
                    // Only the first row is read; with no row, every out value keeps the default
                    // set above.
                    if (dr.Read())
                    {
                        // Each column is converted with its current default passed as the second
                        // argument, so the defaults above are what the conversion is given as an
                        // alternative.
                        softwareVersionT = Conversion.ToString(dr["SoftwareVersionTerminal"], softwareVersionT);
                        imageLoginVersionCC = Conversion.ToString(dr["LoginImageVersionCC"], imageLoginVersionCC);
                        imageLoginVersionT = Conversion.ToString(dr["LoginImageVersionTerminal"], imageLoginVersionT);
                        firmwareVersion = Conversion.ToString(dr["FirmwareVersion"], firmwareVersion);
                        firmwareVersionX2 = Conversion.ToString(dr["FirmwareVersionX2"], firmwareVersionX2);
                        kernelVersionX2 = Conversion.ToString(dr["KernelVersionX2"], kernelVersionX2);
                        firmwareVersionX3 = Conversion.ToString(dr["FirmwareVersionX3"], firmwareVersionX3);
                        aospVersionX3 = Conversion.ToString(dr["AospVersionX3"], aospVersionX3);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds and runs a CALL with status 'S'. For example, Software gives "CALL
        /// CC_V2_SoftwareUpdate (:locationUID, 'S')" and FirmwareX2 gives "CALL OP_SoftwareUpdate
        /// (:locationUID, 'FirmwareX2', 'S')". It returns true whenever no exception is thrown,
        /// even if no row came back and serverVersion is still empty.
        /// </summary>
        public static bool GetServerVersion(string locationUID, quaviVia.ExternalComponents.MySqlConnectionEx myConn, DownloadType downloadType, out string serverVersion, out bool forceInstall, out string appliedFromVersion, out string error)
        {
            bool success;
            serverVersion = string.Empty;
            forceInstall = false;
            appliedFromVersion = string.Empty;
            error = string.Empty;

            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = myConn;
            // GetServerParams also adds the locationUID parameter to this cmd, so it must receive
            // the same command object that is executed below.
            cmd.CommandText = "CALL " + GetServerSP(downloadType) + " (" + GetServerParams(cmd, locationUID, downloadType, true) + ")";
            try
            {
                // These kinds read a row holding the version, a force flag and, except for
                // Software, an applied-from version; the login image kinds fall to the default
                // branch and read a single value.
                switch (downloadType)
                {
                    case DownloadType.Software:
                    case DownloadType.SoftwareT:
                    case DownloadType.Firmware:
                    case DownloadType.FirmwareX2:
                    case DownloadType.KernelX2:
                    case DownloadType.FirmwareX3:
                    case DownloadType.AospX3:
                        using (MySqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                serverVersion = Conversion.ToString(dr[0]);
                                // forceInstall is true only when the second column converts to 1.
                                forceInstall = (Conversion.ToInteger(dr[1], 0) == 1);
                                if (downloadType != DownloadType.Software)
                                {
                                    // A row without a third column leaves appliedFromVersion empty
                                    // instead of failing the whole call.
                                    try
                                    {
                                        appliedFromVersion = Conversion.ToString(dr[2]);
                                    }
                                    catch { }                                    
                                }
                            }
                        }
                        break;
                    default:
                        // Login image kinds: the first column of the first row is taken as the
                        // version and trimmed.
                        serverVersion = Conversion.ToString(cmd.ExecuteScalar()).Trim();
                        break;
                }
                success = true;
            }
            catch (Exception ex)
            {
                // The message carries the CALL text with its literal arguments; locationUID shows
                // only as the :locationUID placeholder because it is bound as a parameter.
                error = cmd.CommandText + "---" + ex.Message;
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Same call as the overload above, with the force-install flag discarded.
        /// </summary>
        public static bool GetServerVersion(string locationUID, quaviVia.ExternalComponents.MySqlConnectionEx myConn, DownloadType downloadType, out string serverVersion, out string appliedFromVersion, out string error)
        {
            bool forceInstall;
            return GetServerVersion(locationUID, myConn, downloadType, out serverVersion, out forceInstall, out appliedFromVersion, out error);
        }

        /// <summary>
        /// Checks the version, picks and creates the local target folder, and appends the files to
        /// download to FtpFileList. Firmware, kernel and aosp kinds return true with no entries
        /// added, because GetFtpFiles finds their files by listing the remote folder. SoftwareT
        /// skips the version check since its local path does not contain the version.
        /// </summary>
        public static bool CreateFtpFiles(DownloadType downloadType, string version, List<FtpFiles> FtpFileList, out string error)
        {
            error = string.Empty;
            string path = string.Empty;
            // IsSinglePathSegment rejects null, "." and "..", and any name with characters the
            // platform disallows in file names, which include the directory separator. For example
            // "5.2" passes and "5.2/../x" fails.
            if (downloadType != DownloadType.SoftwareT && !IsSinglePathSegment(version))
            {
                error = "Invalid version name: " + version;
                return false;
            }
            if (downloadType == DownloadType.Software)
            {
                // Setting values are concatenated directly with the version, so they are expected
                // to end in a path separator; for example a version of 5.2 gives "<backup
                // root>5.2/".
                path = PathSettingsExt.GetSettings(PathSettings.PatchFolder) + version + Path.DirectorySeparatorChar;
            }
            else if (downloadType == DownloadType.SoftwareT)
            {
                // The terminal package uses one fixed folder for every version, which is why old
                // setup files are deleted further down.
                path = PathSettingsExt.GetSettings(PathSettings.PatchFolderTerminal);
            }
            else if (downloadType == DownloadType.Firmware)
            {
                path = PathSettingsExt.GetSettings(PathSettings.PatchFolderFirmware) + version + Path.DirectorySeparatorChar;
            }
            else if (downloadType == DownloadType.FirmwareX2)
            {
                path = PathSettingsExt.GetSettings(PathSettings.PatchFolderFirmwareX2) + version + Path.DirectorySeparatorChar;
            }
            else if (downloadType == DownloadType.KernelX2)
            {
                path = PathSettingsExt.GetSettings(PathSettings.PatchFolderKernelX2) + version + Path.DirectorySeparatorChar;
            }
            else if (downloadType == DownloadType.FirmwareX3)
            {
                path = PathSettingsExt.GetSettings(PathSettings.PatchFolderFirmwareX3) + version + Path.DirectorySeparatorChar;
            }
            else if (downloadType == DownloadType.AospX3)
            {
                path = PathSettingsExt.GetSettings(PathSettings.PatchFolderAospX3) + version + Path.DirectorySeparatorChar;
            }            
            else
            {
                // Login images, and any kind not matched above, share the images folder with no
                // version subfolder.
                path = PathSettingsExt.GetSettings(PathSettings.PatchFolderMainImages);
            }

            // A failed creation returns false with the exception message, and FtpFileList is left
            // untouched.
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    return false;
                }
            }

            if (downloadType == DownloadType.Software)
            {
                // serverFile holds only the bare name; GetFtpFiles adds "/<folder>/<version>/" in
                // front of it when downloading.
                FtpFiles ff = new FtpFiles();
                ff.localPath = path + "setup.exe";
                ff.serverFile = "setup.exe";
                FtpFileList.Add(ff);

                ff = new FtpFiles();
                ff.localPath = path + "brivedorSetupBaseStation.msi";
                ff.serverFile = "brivedorSetupBaseStation.msi";
                FtpFileList.Add(ff);
            }
            else if (downloadType == DownloadType.SoftwareT)
            {
                string setupExe = path + "setup.exe";
                string setupMsi = path + "brivedorSetupTerminal.msi";

                // The previous terminal setup files are removed from the shared folder before the
                // new ones are listed. A failed delete returns before any entry is added.
                if (File.Exists(setupExe))
                {
                    try
                    {
                        File.Delete(setupExe);
                    }
                    catch (Exception ex)
                    {
                        error = ex.Message;
                        return false;
                    }
                }

                if (File.Exists(setupMsi))
                {
                    try
                    {
                        File.Delete(setupMsi);
                    }
                    catch (Exception ex)
                    {
                        error = ex.Message;
                        return false;
                    }
                }

                FtpFiles ff = new FtpFiles();
                ff.localPath = setupExe;
                ff.serverFile = "setup.exe";
                FtpFileList.Add(ff);

                ff = new FtpFiles();
                ff.localPath = setupMsi;
                ff.serverFile = "brivedorSetupTerminal.msi";
                FtpFileList.Add(ff);
            }
            else if (downloadType == DownloadType.ImageLoginCC || downloadType == DownloadType.ImageLoginT)
            {
                string imageCode;

                if (downloadType == DownloadType.ImageLoginCC)
                {
                    imageCode = ".0";
                }
                else
                {
                    imageCode = ".1";
                }

                // The file name is the version with dots turned into underscores plus a suffix of
                // ".0" for the control center or ".1" for the terminal. For example version "3.1"
                // for ImageLoginT gives "3_1.1".
                string fileName = version.Replace(".", "_");

                FtpFiles ff = new FtpFiles();
                ff.localPath = path + fileName + imageCode;
                ff.serverFile = fileName + imageCode;
                FtpFileList.Add(ff);
            }            

            // Firmware-family kinds reach here having only created their folder.
            return true;
        }

        /// <summary>
        /// Connects, then downloads by one of two routes. Firmware-family kinds list
        /// "/&lt;folder&gt;/&lt;version&gt;" on the server and fetch every file into the local
        /// version folder. All other kinds fetch exactly the entries that CreateFtpFiles put into
        /// FtpFileList.
        /// </summary>
        public static bool GetFtpFiles(quaviVia.ExternalComponents.Ftp ftp, DownloadType downloadType, string version, List<FtpFiles> FtpFileList, out string error)
        {
            error = string.Empty;
            if (!ftp.Connect())
            {
                error = ftp.LastError;
                return false;
            }

            if (downloadType == DownloadType.Firmware || downloadType == DownloadType.FirmwareX2 || downloadType == DownloadType.KernelX2 || 
                downloadType == DownloadType.FirmwareX3 || downloadType == DownloadType.AospX3)
            {
                // The version is checked again because it is joined into both the remote and the
                // local path here.
                if (!IsSinglePathSegment(version))
                {
                    error = "Invalid version name: " + version;
                    return false;
                }

                string remoteFolder = "/" + GetFtpFolder(downloadType) + "/" + version;
                List<quaviVia.ExternalComponents.RemoteFileInfo> rFiles;
                if (!ftp.GetAllFiles(remoteFolder, out rFiles))
                {
                    error = ftp.LastError;
                    return false;
                }

                // An empty remote folder is a failure. Firmware, FirmwareX2 and FirmwareX3 share
                // the "firmware" wording, and only AospX3 reaches the last branch.
                if (rFiles.Count == 0)
                {
                    if (downloadType == DownloadType.Firmware || downloadType == DownloadType.FirmwareX2 || downloadType == DownloadType.FirmwareX3)
                    {
                        error = "Unable to find the firmware files on " + remoteFolder;
                    }
                    else if (downloadType == DownloadType.KernelX2)
                    {
                        error = "Unable to find the kernel files on " + remoteFolder;
                    }
                    else 
                    {
                        error = "Unable to find the aosp files on " + remoteFolder;
                    }
                    return false;
                }

                string backPathRoot = string.Empty;
                if (downloadType == DownloadType.Firmware)
                {
                    backPathRoot = PathSettingsExt.GetSettings(PathSettings.PatchFolderFirmware);
                }
                else if (downloadType == DownloadType.FirmwareX2)
                {
                    backPathRoot = PathSettingsExt.GetSettings(PathSettings.PatchFolderFirmwareX2);
                }
                else if (downloadType == DownloadType.KernelX2)
                {
                    backPathRoot = PathSettingsExt.GetSettings(PathSettings.PatchFolderKernelX2);
                }
                else if (downloadType == DownloadType.FirmwareX3)
                {
                    backPathRoot = PathSettingsExt.GetSettings(PathSettings.PatchFolderFirmwareX3);
                }
                else if (downloadType == DownloadType.AospX3)
                {
                    backPathRoot = PathSettingsExt.GetSettings(PathSettings.PatchFolderAospX3);
                }

                // The same folder CreateFtpFiles built, for example the firmware root plus "1.4"
                // plus a separator.
                string localFolder = backPathRoot + version + Path.DirectorySeparatorChar;

                bool success = true;
                foreach (quaviVia.ExternalComponents.RemoteFileInfo rFile in rFiles)
                {
                    // Each remote file name is checked before it is joined to the local folder; a
                    // rejected name stops the loop just like a failed download.
                    if (!IsSinglePathSegment(rFile.FileName))
                    {
                        error = "Invalid file name: " + rFile.FileName;
                        success = false;
                        break;
                    }
                    success = ftp.DownloadFile(rFile.FullPath, localFolder + rFile.FileName);
                    if (!success)
                    {
                        error = ftp.LastError;
                        break;
                    }
                }

                // On any failure the whole local version folder is deleted recursively, including
                // files downloaded earlier in this call. Delete errors are ignored so that error
                // keeps the reason the download failed.
                if (!success)
                {
                    try 
                    { 
                        System.IO.Directory.Delete(localFolder, true); 
                    }
                    catch { }
                }
                return success;
            }
            else
            {
                string remoteFile;
                foreach (FtpFiles ff in FtpFileList)
                {
                    // Software paths include the version, for example "/<control-center
                    // folder>/5.2/setup.exe". Image files sit directly under their folder.
                    if (downloadType == DownloadType.Software || downloadType == DownloadType.SoftwareT)
                    {
                        remoteFile = "/" + GetFtpFolder(downloadType) + "/" + version + "/" + ff.serverFile;
                    }
                    else
                    {
                        remoteFile = "/" + GetFtpFolder(downloadType) + "/" + ff.serverFile;
                    }

                    // The first failed file ends the loop; files downloaded before it stay on
                    // disk.
                    if (!ftp.DownloadFile(remoteFile, ff.localPath))
                    {
                        error = ftp.LastError;
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Runs the same procedure and parameter layout as GetServerVersion, but with status 'F',
        /// for example "CALL OP_SoftwareUpdate (:locationUID, 'KernelX2', 'F')". It returns true
        /// when the call throws nothing.
        /// </summary>
        public static bool NotifyServerAfterDownload(string locationUID, quaviVia.ExternalComponents.MySqlConnectionEx myConn, DownloadType downloadType, out string error)
        {
            error = string.Empty;

            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = myConn;
            cmd.CommandText = "CALL " + GetServerSP(downloadType) + " (" + GetServerParams(cmd, locationUID, downloadType, false) + ")";
            try
            {
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                error = cmd.CommandText + "---" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes the new version into local settings. Software stores its new version only when
        /// forceInstall is set. SoftwareT and the firmware-family kinds store the version and then
        /// the force flag, and login images store the version only. The first failed update returns
        /// false, and writes made before it stay. A kind matched by no branch writes nothing and
        /// returns true.
        /// </summary>
        public static bool SaveLocalDatabase(DownloadType downloadType, string serverVersion, bool forceInstall, out string error)
        {
            error = string.Empty;            

            if (downloadType == DownloadType.Software)
            {
                if (forceInstall)
                {
                    if (!Util.SqlSettings.UpdateSettings(SettingsType.SoftwareVersionCCNew, serverVersion, out error)) return false;
                }
            }
            else if (downloadType == DownloadType.SoftwareT)
            {
                if (!Util.SqlSettings.UpdateSettings(SettingsType.SoftwareVersionTerminal, serverVersion, out error)) return false;
                // The flag goes through ToIntFromBool and is stored as that integer's text.
                if (!Util.SqlSettings.UpdateSettings(SettingsType.ForceInstallTerminal, (Conversion.ToIntFromBool(forceInstall)).ToString(), out error)) return false;
            }
            else if (downloadType == DownloadType.ImageLoginCC)
            {
                if (!Util.SqlSettings.UpdateSettings(SettingsType.LoginImageVersionCC, serverVersion, out error)) return false;            
            }
            else if (downloadType == DownloadType.ImageLoginT)
            {
                if (!Util.SqlSettings.UpdateSettings(SettingsType.LoginImageVersionTerminal, serverVersion, out error)) return false;
            }
            else if (downloadType == DownloadType.Firmware)
            {
                if (!Util.SqlSettings.UpdateSettings(SettingsType.FirmwareVersion, serverVersion, out error)) return false;
                if (!Util.SqlSettings.UpdateSettings(SettingsType.ForceInstallFirmwareVersion, (Conversion.ToIntFromBool(forceInstall)).ToString(), out error)) return false;
            }
            else if (downloadType == DownloadType.FirmwareX2)
            {
                if (!Util.SqlSettings.UpdateSettings(SettingsType.FirmwareVersionX2, serverVersion, out error)) return false;
                if (!Util.SqlSettings.UpdateSettings(SettingsType.ForceInstallFirmwareVersionX2, (Conversion.ToIntFromBool(forceInstall)).ToString(), out error)) return false;
            }
            else if (downloadType == DownloadType.KernelX2)
            {
                if (!Util.SqlSettings.UpdateSettings(SettingsType.KernelVersionX2, serverVersion, out error)) return false;
                if (!Util.SqlSettings.UpdateSettings(SettingsType.ForceInstallKernelVersionX2, (Conversion.ToIntFromBool(forceInstall)).ToString(), out error)) return false;
            }
            else if (downloadType == DownloadType.FirmwareX3)
            {
                if (!Util.SqlSettings.UpdateSettings(SettingsType.FirmwareVersionX3, serverVersion, out error)) return false;
                if (!Util.SqlSettings.UpdateSettings(SettingsType.ForceInstallFirmwareVersionX3, (Conversion.ToIntFromBool(forceInstall)).ToString(), out error)) return false;
            }
            else if (downloadType == DownloadType.AospX3)
            {
                if (!Util.SqlSettings.UpdateSettings(SettingsType.AospVersionX3, serverVersion, out error)) return false;
                if (!Util.SqlSettings.UpdateSettings(SettingsType.ForceInstallAospVersionX3, (Conversion.ToIntFromBool(forceInstall)).ToString(), out error)) return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the argument list for the CALL text. locationUID is bound as a named parameter,
        /// while the software key and the status letter are written in as quoted literals taken
        /// from fixed strings. Software omits the key, so its procedure receives two arguments and
        /// the other procedure receives three.
        /// </summary>
        private static string GetServerParams(MySqlCommand cmd, string locationUID, DownloadType downloadType, bool started)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(":locationUID, ");
            cmd.Parameters.AddWithValue("locationUID", locationUID);
            if (downloadType != DownloadType.Software)
            {
                sb.Append("'" + GetServerSoftwareKey(downloadType) + "', ");
            }
            if (started)
            {
                sb.Append("'S'");
            }
            else
            {
                sb.Append("'F'");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Shared name check used on versions and on remote file names before they become part of a
        /// local or remote path.
        /// </summary>
        private static bool IsSinglePathSegment(string name)
        {
            return name != null && name != "." && name != ".." && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Only Software uses the control-center procedure; every other kind, login images
        /// included, goes to the shared procedure and is told apart by its software key.
        /// </summary>
        private static string GetServerSP(DownloadType downloadType)
        {
            string sp = string.Empty;
            if (downloadType == DownloadType.Software)
            {                
                sp = "CC_V2_SoftwareUpdate";
            }
            else
            {                
                sp = "OP_SoftwareUpdate";
            }

            return sp;
        }

        /// <summary>
        /// Software and any unmatched kind get an empty key, but GetServerParams never asks for the
        /// Software key.
        /// </summary>
        private static string GetServerSoftwareKey(DownloadType downloadType)
        {
            string key = string.Empty;
            if (downloadType == DownloadType.SoftwareT)
            {
                key = "SoftwareTerminal";
            }
            else if (downloadType == DownloadType.ImageLoginCC)
            {
                key = "ImageLoginControlCenter";
            }
            else if (downloadType == DownloadType.ImageLoginT)
            {
                key = "ImageLoginTerminal";
            }
            else if (downloadType == DownloadType.Firmware)
            {
                key = "Firmware";
            }
            else if (downloadType == DownloadType.FirmwareX2)
            {
                key = "FirmwareX2";
            }
            else if (downloadType == DownloadType.KernelX2)
            {
                key = "KernelX2";
            }
            else if (downloadType == DownloadType.FirmwareX3)
            {
                key = "FirmwareX3";
            }
            else if (downloadType == DownloadType.AospX3)
            {
                key = "AospX3";
            }

            return key;
        }

        /// <summary>
        /// Maps each kind to its top-level FTP folder; both login image kinds, and any unmatched
        /// kind, use the images folder.
        /// </summary>
        private static string GetFtpFolder(DownloadType downloadType)
        {
            string ftpFolder = string.Empty;
            if (downloadType == DownloadType.Software)
            {
                ftpFolder = GlobalSettings.C_FTP_FOLDER_DOWNLOAD_CONTROL_CENTER;
            }
            else if (downloadType == DownloadType.SoftwareT)
            {
                ftpFolder = GlobalSettings.C_FTP_FOLDER_DOWNLOAD_TERMINALS;
            }
            else if (downloadType == DownloadType.Firmware)
            {
                ftpFolder = GlobalSettings.C_FTP_FOLDER_DOWNLOAD_FIRMWARE;
            }
            else if (downloadType == DownloadType.FirmwareX2)
            {
                ftpFolder = GlobalSettings.C_FTP_FOLDER_DOWNLOAD_FIRMWARE_X2;
            }
            else if (downloadType == DownloadType.KernelX2)
            {
                ftpFolder = GlobalSettings.C_FTP_FOLDER_DOWNLOAD_KERNEL_X2;
            }
            else if (downloadType == DownloadType.FirmwareX3)
            {
                ftpFolder = GlobalSettings.C_FTP_FOLDER_DOWNLOAD_FIRMWARE_X3;
            }
            else if (downloadType == DownloadType.AospX3)
            {
                ftpFolder = GlobalSettings.C_FTP_FOLDER_DOWNLOAD_AOSP_X3;
            }
            else
            {
                ftpFolder = GlobalSettings.C_FTP_FOLDER_DOWNLOAD_IMAGES;
            }

            return ftpFolder;
        }
    }
}
