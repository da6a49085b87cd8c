/*
 * Builds lists of Upload entries for firmware, kernel and AOSP packages, and writes device
 * settings files. Paths and file rules are chosen by device type: Eye, Plus, or anything else. The
 * public Create*Files methods read a target version from a settings DataRow and compare it with
 * the device's current version; if an install is due, they copy matching files from a
 * version-named subfolder into an upload folder. The Beta methods instead scan an upload folder in
 * place and append to the caller's list. The settings methods write size.cfg, shock.cfg and ip.cfg
 * with LF line endings and report through out flags which settings are still pending.
 */
namespace cyteTec.WiFi
{
    using System;
    using System.IO;
    using System.Data;
    using System.Collections.Generic;

    using quaviVia.Settings;
    using System.Globalization;

    /// <summary>
    /// Only static helpers. Device type arrives as an int and is compared against casts of
    /// GenericDevicesTypes.DeviceTypes, so any value that is neither Eye nor Plus takes the third
    /// branch in every method here.
    /// </summary>
    class UploadUtil
    {
        #region FOLDERS

        /// <summary>
        /// Maps the device type to a storage root. Eye and Plus each get their own root, and every
        /// other value, including unknown ints, gets the last one.
        /// </summary>
        public static string GetSdCardPath(int deviceType)
        {
            if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye)
            {
                return "/var/ftp/mnt/";
            }
            else if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Plus)
            {
                return "/mnt/sdcard/";
            }
            else
            {
                return "/mnt/media_rw/storage/";
            }
        }

        /// <summary>
        /// Returns the device-side folder that firmware is sent to. The Plus value is used by
        /// CreateFirmwareFilesX2 and its beta variant, and the fallback branch serves the X3
        /// variants, which pass VirtualDevice. All three paths end with a slash, so callers append
        /// subfolders such as lib/ or modules/ directly.
        /// </summary>
        public static string GetFirmwarePath(int deviceType)
        {
            if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye)
            {
                return "/DriveEye/";
            }
            else if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Plus)
            {
                return "/root/";
            }
            else
            {
                return "/storage/emulated/0/brivedor_root/";
            }
        }

        #endregion

        #region FIRMWARE FILES

        /// <summary>
        /// Decides whether a firmware install is due and, if so, collects the files for it. An
        /// empty list means nothing to send: no target version, an unparseable target, no
        /// qualifying version change, a missing source folder, or a failure while copying.
        /// </summary>
        public static List<Upload> CreateFirmwareFiles(DataRow dataRowSettings, string firmwareFolder, string uploadFolder, decimal firmwareVersion, int deviceType)
        {
            // Both null and DBNull are checked because a DataRow cell holds DBNull for database
            // nulls. A row lacking this column throws ArgumentException out of the method, since
            // this lookup sits outside any try.
            if ((dataRowSettings["database_firmware_version"] == null) || (dataRowSettings["database_firmware_version"] == DBNull.Value))
            {
                return new List<Upload>();
            }
            decimal newFirmwareVersion = 0M;
            try
            {
                // The text is parsed with the invariant culture, so a dot is the decimal separator
                // whatever the machine locale. Text that does not parse ends in the empty list
                // below.
                newFirmwareVersion = Convert.ToDecimal(dataRowSettings["database_firmware_version"].ToString(), CultureInfo.InvariantCulture);
            }
            catch
            {
                return new List<Upload>();
            }
            // Force install stays off when the value is missing, null or rejected by
            // Convert.ToBoolean. For example, the string "1" throws and leaves it false.
            bool forceInstall = false;
            if ((dataRowSettings["database_firmware_version_force_install"] != DBNull.Value) && (dataRowSettings["database_firmware_version_force_install"] != null))
            {
                try
                {
                    forceInstall = Convert.ToBoolean(dataRowSettings["database_firmware_version_force_install"]);
                }
                catch
                {
                    forceInstall = false;
                }
            }
            // Without force, only an upgrade proceeds; with force, any change proceeds, downgrades
            // included. Example: current 30.5 and target 30.2 give an empty list unforced but go
            // ahead when forced. Equal versions never go ahead.
            if (!forceInstall)
            {
                if (newFirmwareVersion <= firmwareVersion)
                {
                    return new List<Upload>();
                }
            }
            else
            {
                if (newFirmwareVersion == firmwareVersion)
                {
                    return new List<Upload>();
                }
            }
            // The source is a subfolder named by the target version in invariant N1 format, so
            // target 31 looks in firmwareFolder + "31.0" and firmwareFolder must already end with
            // a separator. N1 also inserts group separators, giving "1,234.5" for 1234.5. The
            // current version, not the target, is passed on because X2 gates the tar.gz packages
            // on what the device already runs.
            return CreateFirmwareFiles(firmwareFolder + newFirmwareVersion.ToString("N1", CultureInfo.InvariantCulture), uploadFolder, firmwareVersion, deviceType);
        }

        /// <summary>
        /// Copies the recognised files of one version folder into uploadFolder and describes each
        /// one as an Upload. The per-file rules live in the X1, X2 and X3 helpers, chosen by device
        /// type.
        /// </summary>
        private static List<Upload> CreateFirmwareFiles(string firmwareFolder, string uploadFolder, decimal firmwareVersion, int deviceType)
        {
            if (!Directory.Exists(firmwareFolder))
            {
                return new List<Upload>();
            }
            // The upload folder is created on demand. If that fails, nothing could be copied, so
            // the result is empty.
            if (!Directory.Exists(uploadFolder))
            {
                try
                {
                    Directory.CreateDirectory(uploadFolder);
                }
                catch
                {
                    return new List<Upload>();
                }
            }
            List<Upload> UploadList = new List<Upload>();
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(firmwareFolder);
                // Only the top level of the version folder is read; subfolders are not searched.
                FileInfo[] files = directoryInfo.GetFiles();
                foreach (FileInfo file in files)
                {
                    if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye)
                    {
                        CreateFirmwareFilesX1(UploadList, uploadFolder, file);
                    }
                    else if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Plus)
                    {
                        CreateFirmwareFilesX2(UploadList, uploadFolder, file, firmwareVersion);
                    }
                    else
                    {
                        CreateFirmwareFilesX3(UploadList, uploadFolder, file, firmwareVersion);
                    }
                }
            }
            catch
            {
                // Any exception, whether from listing the folder or from a single File.Copy,
                // discards every entry gathered so far, so a partial set is never returned. Files
                // already copied stay in uploadFolder; every copy passes true for overwrite, so
                // they are replaced on the next run.
                UploadList.Clear();
            }
            return UploadList;
        }

        /// <summary>
        /// Eye rules. Names are compared exactly after lower-casing, so "IP.CFG" matches but
        /// "ip.cfg.bak" does not. The five cfg files keep their names on the device, the five .ko
        /// modules go to /lib/modules/ under a .tmp name, and driveeye goes up as DriveEye.tmp
        /// followed by two marker files. Names not listed are skipped, and every entry here gets
        /// false as its last argument.
        /// </summary>
        private static void CreateFirmwareFilesX1(List<Upload> UploadList, string uploadFolder, FileInfo file)
        {
            if ((file.Name.ToLower() == "adresa.cfg") ||
                (file.Name.ToLower() == "ip.cfg") ||
                (file.Name.ToLower() == "limit.cfg") ||
                (file.Name.ToLower() == "port.cfg") ||
                (file.Name.ToLower() == "router.cfg"))
            {
                // The copy lands in uploadFolder behind a backslash separator with overwrite
                // enabled, so a stale copy from an earlier run is replaced.
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                // Each Upload gets the copied file, the device folder, the device-side name, the
                // source length in bytes and UploadType.Firmware.
                UploadList.Add(new Upload(uploadFolder + "\\" + file.Name, "/DriveEye/", file.Name, file.Length, UploadType.Firmware, false));
            }
            else if ((file.Name.ToLower() == "camera.ko") ||
                (file.Name.ToLower() == "event.ko") ||
                (file.Name.ToLower() == "portc.ko") ||
                (file.Name.ToLower() == "s3c2410_wdt.ko") ||
                (file.Name.ToLower() == "vntwusb.ko"))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                // Appending .tmp to the device-side name gives, for example, camera.ko.tmp in
                // /lib/modules/.
                UploadList.Add(new Upload(uploadFolder + "\\" + file.Name, "/lib/modules/", file.Name + ".tmp", file.Length, UploadType.Firmware, false));
            }
            else if (file.Name.ToLower() == "driveeye")
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                // The marker entries are added after this one, so in list order they follow the
                // DriveEye.tmp upload.
                UploadList.Add(new Upload(uploadFolder + "\\" + file.Name, "/DriveEye/", "DriveEye.tmp", file.Length, UploadType.Firmware, false));
                // tells the software to reset after we finish uploading
                try
                {
                    string updateCfgPath = uploadFolder + "\\" + "update.cfg";
                    if (File.Exists(updateCfgPath))
                    {
                        // The old file is deleted first because FileMode.OpenOrCreate does not
                        // truncate. Without the delete, a longer stale file would keep its
                        // trailing bytes.
                        File.Delete(updateCfgPath);
                    }
                    // If any step in this block throws, the exception is swallowed and no
                    // update.cfg entry is added, yet the DriveEye entry above stays in the list.
                    BinaryWriter writer = new BinaryWriter(File.Open(updateCfgPath, FileMode.OpenOrCreate, FileAccess.Write));
                    // BinaryWriter.Write(int) writes four little-endian bytes, so update.cfg is
                    // four zero bytes and its Upload length is 4.
                    writer.Write(0);
                    writer.Close();
                    // The length is read back from disk after the writer is closed, so it matches
                    // what was actually written.
                    UploadList.Add(new Upload(updateCfgPath, "/DriveEye/", "update.cfg", new FileInfo(updateCfgPath).Length, UploadType.Firmware, false));
                }
                catch
                {
                    // nothing
                }
                // tell the sofware to update the IP address when reseting after we finish uploading
                try
                {
                    string updateIpCfgPath = uploadFolder + "\\" + "updateip.cfg";
                    if (File.Exists(updateIpCfgPath))
                    {
                        File.Delete(updateIpCfgPath);
                    }
                    // Same delete-then-write pattern as update.cfg, and the same silent skip of
                    // this entry if anything throws.
                    BinaryWriter writer = new BinaryWriter(File.Open(updateIpCfgPath, FileMode.OpenOrCreate, FileAccess.Write));
                    // Write(1) produces the four bytes 01 00 00 00; both Eye firmware paths write
                    // this value into updateip.cfg.
                    writer.Write(1);
                    writer.Close();
                    UploadList.Add(new Upload(updateIpCfgPath, "/DriveEye/", "updateip.cfg", new FileInfo(updateIpCfgPath).Length, UploadType.Firmware, false));
                }
                catch
                {
                    // nothing
                }
            }
        }

        /// <summary>
        /// Plus rules, evaluated as an ordered else-if chain. The exact names size.cfg, x2idr.fw
        /// and the two firmware tar.gz packages come first, then substring tests for .so, .ko,
        /// .cfg, .sh, .fw and .tar.gz. Because Contains is used rather than an ending test,
        /// libx.so.1 counts as .so, and a name holding two patterns takes the earlier branch:
        /// a.so.cfg goes to lib/.
        /// </summary>
        private static void CreateFirmwareFilesX2(List<Upload> UploadList, string uploadFolder, FileInfo file, decimal firmwareVersion)
        {
            if ((file.Name.ToLower() == "size.cfg"))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                // size.cfg keeps its own name on the device and is the only Plus file entered with
                // false as the last argument. Every other match gets a .tmp name and true.
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name, file.Length, UploadType.Firmware, false));
            }
            else if ((file.Name.ToLower() == "x2idr.fw"))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                // x2idr.fw is matched by exact name ahead of the general .fw test.
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), "x2idr.fw.tmp", file.Length, UploadType.Firmware, true));
            }
            else if (((file.Name.ToLower() == "firmware-x2.hf.tar.gz")) ||
                ((file.Name.ToLower() == "firmware-x2.tar.gz")))
            {
                // The two firmware packages are sent only when the device already runs 30.2 or
                // later. Below that they are dropped outright, because this branch has already
                // claimed the name and the later .tar.gz test is never reached.
                if (firmwareVersion >= 30.2M)
                {
                    File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                    UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
                }
            }
            else if (file.Name.ToLower().Contains(".so"))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                // .so files go to the lib/ subfolder of the Plus firmware path, appended directly
                // since that path ends in a slash.
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus) + "lib/", file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
            else if (file.Name.ToLower().Contains(".ko"))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                // .ko files go to modules/ under the same Plus root.
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus) + "modules/", file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
            else if (file.Name.ToLower().Contains(".cfg"))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                // Any other .cfg lands here by substring, since size.cfg was taken by the first
                // branch; it goes to the firmware root under a .tmp name.
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
            else if (file.Name.ToLower().Contains(".sh"))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
            else if (file.Name.ToLower().Contains(".fw"))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
            else if (file.Name.ToLower().Contains(".tar.gz"))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
        }

        /// <summary>
        /// Rules for every other device type: only names containing .apk are copied. They are sent
        /// under a .tmp name to the folder GetFirmwarePath returns for VirtualDevice, which is its
        /// final else branch.
        /// </summary>
        private static void CreateFirmwareFilesX3(List<Upload> UploadList, string uploadFolder, FileInfo file, decimal firmwareVersion)
        {
            if (file.Name.ToLower().Contains(".apk"))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.VirtualDevice), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
        }

        #endregion

        #region KERNEL FILES

        /// <summary>
        /// Same decision scheme as CreateFirmwareFiles, driven by the kernel columns. Eye devices
        /// never get kernel files, so they return before the row is read.
        /// </summary>
        public static List<Upload> CreateKernelFiles(DataRow dataRowSettings, string kernelFolder, string uploadFolder, decimal kernelVersion, int deviceType)
        {
            if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye)
            {
                return new List<Upload>();
            }
            if ((dataRowSettings["database_kernel_version"] == null) || (dataRowSettings["database_kernel_version"] == DBNull.Value))
            {
                return new List<Upload>();
            }
            decimal newKernelVersion = 0M;
            try
            {
                // Invariant parsing again, so the column must use a dot as the decimal separator
                // or the result is empty.
                newKernelVersion = Convert.ToDecimal(dataRowSettings["database_kernel_version"].ToString(), CultureInfo.InvariantCulture);
            }
            catch
            {
                return new List<Upload>();
            }
            bool forceInstall = false;
            if ((dataRowSettings["database_kernel_version_force_install"] != DBNull.Value) && (dataRowSettings["database_kernel_version_force_install"] != null))
            {
                try
                {
                    forceInstall = Convert.ToBoolean(dataRowSettings["database_kernel_version_force_install"]);
                }
                catch
                {
                    forceInstall = false;
                }
            }
            // Unforced, only a higher kernel version proceeds; forced, any different version does.
            // Example: current 3.1 and target 3.1 returns empty either way.
            if (!forceInstall)
            {
                if (newKernelVersion <= kernelVersion)
                {
                    return new List<Upload>();
                }
            }
            else
            {
                if (newKernelVersion == kernelVersion)
                {
                    return new List<Upload>();
                }
            }
            // Looks in kernelFolder plus the N1 form of the target, for example "4.0" for 4.
            // Unlike the firmware path, the current version is not needed further down.
            return CreateKernelFiles(kernelFolder + newKernelVersion.ToString("N1", CultureInfo.InvariantCulture), uploadFolder, deviceType);
        }
        /// <summary>
        /// Copies every file whose lower-cased name contains uimage.upd and lists it for /boot/ as
        /// a Kernel upload. The Eye check repeats the public guard, and a failure anywhere clears
        /// the list, as for firmware.
        /// </summary>
        private static List<Upload> CreateKernelFiles(string kernelFolder, string uploadFolder, int deviceType)
        {
            if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye)
            {
                return new List<Upload>();
            }
            if (!Directory.Exists(kernelFolder))
            {
                return new List<Upload>();
            }
            if (!Directory.Exists(uploadFolder))
            {
                try
                {
                    Directory.CreateDirectory(uploadFolder);
                }
                catch
                {
                    return new List<Upload>();
                }
            }
            List<Upload> UploadList = new List<Upload>();
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(kernelFolder);
                FileInfo[] files = directoryInfo.GetFiles();
                foreach (FileInfo file in files)
                {
                    CreateKernelFilesX2(UploadList, uploadFolder, file);
                }
            }
            catch
            {
                UploadList.Clear();
            }
            return UploadList;
        }

        private static void CreateKernelFilesX2(List<Upload> UploadList, string uploadFolder, FileInfo file)
        {
            // Because Contains is used, a name such as uImage.upd.old also matches.
            if ((file.Name.ToLower().Contains("uimage.upd")))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                // The file keeps its own name on the device with no .tmp suffix, and false as the
                // last argument.
                UploadList.Add(new Upload(uploadFolder + file.Name, "/boot/", file.Name, file.Length, UploadType.Kernel, false));
            }
        }
        #endregion

        #region AOSP FILES

        /// <summary>
        /// AOSP packages apply only to device types other than Eye and Plus. The version test
        /// follows the same force rules as firmware and kernel.
        /// </summary>
        public static List<Upload> CreateAospFiles(DataRow dataRowSettings, string aospFolder, string uploadFolder, decimal aospVersion, int deviceType)
        {
            if ((deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye) || (deviceType == (int)GenericDevicesTypes.DeviceTypes.Plus))
            {
                return new List<Upload>();
            }
            if ((dataRowSettings["database_aosp_version"] == null) || (dataRowSettings["database_aosp_version"] == DBNull.Value))
            {
                return new List<Upload>();
            }
            decimal newAospVersion = 0M;
            try
            {
                newAospVersion = Convert.ToDecimal(dataRowSettings["database_aosp_version"].ToString(), CultureInfo.InvariantCulture);
            }
            catch
            {
                return new List<Upload>();
            }
            bool forceInstall = false;
            if ((dataRowSettings["database_aosp_version_force_install"] != DBNull.Value) && (dataRowSettings["database_aosp_version_force_install"] != null))
            {
                try
                {
                    forceInstall = Convert.ToBoolean(dataRowSettings["database_aosp_version_force_install"]);
                }
                catch
                {
                    forceInstall = false;
                }
            }
            // Unforced means upgrade only; forced means any version other than the current one.
            if (!forceInstall)
            {
                if (newAospVersion <= aospVersion)
                {
                    return new List<Upload>();
                }
            }
            else
            {
                if (newAospVersion == aospVersion)
                {
                    return new List<Upload>();
                }
            }
            // The source folder is aospFolder plus the N1 target, e.g. "9.0" for 9.
            return CreateAospFiles(aospFolder + newAospVersion.ToString("N1", CultureInfo.InvariantCulture), uploadFolder, deviceType);
        }
        /// <summary>
        /// Copies every .zip in the version folder into uploadFolder and lists each as an Aosp
        /// upload. An error clears the whole list.
        /// </summary>
        private static List<Upload> CreateAospFiles(string aospFolder, string uploadFolder, int deviceType)
        {
            if ((deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye) || (deviceType == (int)GenericDevicesTypes.DeviceTypes.Plus))
            {
                return new List<Upload>();
            }
            if (!Directory.Exists(aospFolder))
            {
                return new List<Upload>();
            }
            if (!Directory.Exists(uploadFolder))
            {
                try
                {
                    Directory.CreateDirectory(uploadFolder);
                }
                catch
                {
                    return new List<Upload>();
                }
            }
            List<Upload> UploadList = new List<Upload>();
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(aospFolder);
                FileInfo[] files = directoryInfo.GetFiles();
                foreach (FileInfo file in files)
                {
                    CreateAospFilesX3(UploadList, uploadFolder, file);
                }
            }
            catch
            {
                UploadList.Clear();
            }
            return UploadList;
        }

        private static void CreateAospFilesX3(List<Upload> UploadList, string uploadFolder, FileInfo file)
        {
            if ((file.Name.ToLower().Contains(".zip")))
            {
                File.Copy(file.FullName, uploadFolder + "\\" + file.Name, true);
                // The .zip keeps its name unchanged on the device, gets false as the last
                // argument, and goes to the same folder as the fallback firmware path.
                UploadList.Add(new Upload(uploadFolder + file.Name, "/storage/emulated/0/brivedor_root/", file.Name, file.Length, UploadType.Aosp, false));
            }
        }

        #endregion

        #region FIRMWARE UPDATE PATH

        /// <summary>
        /// Builds firmware entries from files already in uploadFolder instead of a version folder:
        /// nothing is copied and no version check is made. Entries are appended to the caller's
        /// list. On any exception that list is cleared entirely, including entries the caller put
        /// there before the call. A missing folder returns with the list untouched.
        /// </summary>
        public static void CreateFirmwareFilesBeta(List<Upload> UploadList, string uploadFolder, decimal firmwareVersion, int deviceType)
        {
            if (!Directory.Exists(uploadFolder))
            {
                return;
            }
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(uploadFolder);
                // The file array is taken once, so marker files that BetaX1 writes during the loop
                // are not themselves visited.
                FileInfo[] files = directoryInfo.GetFiles();
                foreach (FileInfo file in files)
                {
                    if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye)
                    {
                        CreateFirmwareFilesBetaX1(UploadList, uploadFolder, file);
                    }
                    else if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Plus)
                    {
                        CreateFirmwareFilesBetaX2(UploadList, uploadFolder, file, firmwareVersion);
                    }
                    else
                    {
                        CreateFirmwareFilesBetaX3(UploadList, uploadFolder, file, firmwareVersion);
                    }
                }
            }
            catch
            {
                UploadList.Clear();
            }
        }

        /// <summary>
        /// Eye rules for the in-place path. The same .ko modules and driveeye handling apply as in
        /// X1, but size.cfg replaces the five cfg names of the copying path, so ip.cfg, port.cfg
        /// and the others are not sent from here.
        /// </summary>
        private static void CreateFirmwareFilesBetaX1(List<Upload> UploadList, string uploadFolder, FileInfo file)
        {
            if ((file.Name.ToLower() == "size.cfg"))
            {
                // size.cfg goes to /DriveEye/ under its own name.
                UploadList.Add(new Upload(uploadFolder + file.Name, "/DriveEye/", file.Name, file.Length, UploadType.Firmware, false));
            }
            else if ((file.Name.ToLower() == "camera.ko") ||
                (file.Name.ToLower() == "event.ko") ||
                (file.Name.ToLower() == "portc.ko") ||
                (file.Name.ToLower() == "s3c2410_wdt.ko") ||
                (file.Name.ToLower() == "vntwusb.ko"))
            {
                UploadList.Add(new Upload(uploadFolder + "\\" + file.Name, "/lib/modules/", file.Name + ".tmp", file.Length, UploadType.Firmware, false));
            }
            else if (file.Name.ToLower() == "driveeye")
            {
                // As in X1, the DriveEye entry is followed by update.cfg and updateip.cfg entries.
                // Here, however, the markers are written into uploadFolder itself, replacing any
                // earlier ones there.
                UploadList.Add(new Upload(uploadFolder + "\\" + file.Name, "/DriveEye/", "DriveEye.tmp", file.Length, UploadType.Firmware, false));
                // tells the software to reset after we finish uploading
                try
                {
                    string updateCfgPath = uploadFolder + "\\" + "update.cfg";
                    if (File.Exists(updateCfgPath))
                    {
                        File.Delete(updateCfgPath);
                    }
                    // Deleting first matters because OpenOrCreate keeps old content past what is
                    // written. The four bytes of int 0 make up the whole file.
                    BinaryWriter writer = new BinaryWriter(File.Open(updateCfgPath, FileMode.OpenOrCreate, FileAccess.Write));
                    writer.Write(0);
                    writer.Close();
                    UploadList.Add(new Upload(updateCfgPath, "/DriveEye/", "update.cfg", new FileInfo(updateCfgPath).Length, UploadType.Firmware, false));
                }
                catch
                {
                    // nothing
                }
                // tell the sofware to update the IP address when reseting after we finish uploading
                try
                {
                    string updateIpCfgPath = uploadFolder + "\\" + "updateip.cfg";
                    if (File.Exists(updateIpCfgPath))
                    {
                        File.Delete(updateIpCfgPath);
                    }
                    // Same delete-then-write rule. The file holds int 1 as four bytes, and a
                    // failure silently drops only this entry.
                    BinaryWriter writer = new BinaryWriter(File.Open(updateIpCfgPath, FileMode.OpenOrCreate, FileAccess.Write));
                    writer.Write(1);
                    writer.Close();
                    UploadList.Add(new Upload(updateIpCfgPath, "/DriveEye/", "updateip.cfg", new FileInfo(updateIpCfgPath).Length, UploadType.Firmware, false));
                }
                catch
                {
                    // nothing
                }
            }
        }

        /// <summary>
        /// Same ordered chain as CreateFirmwareFilesX2, so the same first-match and substring rules
        /// apply, but the entries point at files already in uploadFolder.
        /// </summary>
        private static void CreateFirmwareFilesBetaX2(List<Upload> UploadList, string uploadFolder, FileInfo file, decimal firmwareVersion)
        {
            if ((file.Name.ToLower() == "size.cfg"))
            {
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name, file.Length, UploadType.Firmware, false));
            }
            else if ((file.Name.ToLower() == "x2idr.fw"))
            {
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), "x2idr.fw.tmp", file.Length, UploadType.Firmware, true));
            }
            else if (((file.Name.ToLower() == "firmware-x2.hf.tar.gz")) ||
                ((file.Name.ToLower() == "firmware-x2.tar.gz")))
            {
                // Below firmware 30.2 the two packages are skipped, and because this branch
                // matched, the later .tar.gz test does not pick them up either.
                if (firmwareVersion >= 30.2M)
                {
                    UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
                }
            }
            else if (file.Name.ToLower().Contains(".so"))
            {
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus) + "lib/", file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
            else if (file.Name.ToLower().Contains(".ko"))
            {
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus) + "modules/", file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
            else if (file.Name.ToLower().Contains(".cfg"))
            {
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
            else if (file.Name.ToLower().Contains(".sh"))
            {
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
            else if (file.Name.ToLower().Contains(".fw"))
            {
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
            else if (file.Name.ToLower().Contains(".tar.gz"))
            {
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.Plus), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
        }

        /// <summary>
        /// Only .apk files are listed, sent as .tmp to the fallback firmware folder.
        /// </summary>
        private static void CreateFirmwareFilesBetaX3(List<Upload> UploadList, string uploadFolder, FileInfo file, decimal firmwareVersion)
        {
            if (file.Name.ToLower().Contains(".apk"))
            {
                UploadList.Add(new Upload(uploadFolder + file.Name, UploadUtil.GetFirmwarePath((int)GenericDevicesTypes.DeviceTypes.VirtualDevice), file.Name + ".tmp", file.Length, UploadType.Firmware, true));
            }
        }

        #endregion

        #region KERNEL UPDATE PATH

        /// <summary>
        /// Appends /boot/ kernel entries for each uimage.upd file already in uploadFolder, with no
        /// version check and no copy. Eye returns with the list untouched, and an exception clears
        /// the caller's whole list.
        /// </summary>
        public static void CreateKernelFilesBeta(List<Upload> UploadList, string uploadFolder, int deviceType)
        {
            if (deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye)
            {
                return;
            }
            if (!Directory.Exists(uploadFolder))
            {
                return;
            }
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(uploadFolder);
                FileInfo[] files = directoryInfo.GetFiles();
                foreach (FileInfo file in files)
                {
                    CreateKernelFilesBetaX2(UploadList, uploadFolder, file);
                }
            }
            catch
            {
                UploadList.Clear();
            }
        }

        private static void CreateKernelFilesBetaX2(List<Upload> UploadList, string uploadFolder, FileInfo file)
        {
            // Substring match, so any name containing uimage.upd after lower-casing is listed
            // under its own name.
            if ((file.Name.ToLower().Contains("uimage.upd")))
            {
                UploadList.Add(new Upload(uploadFolder + file.Name, "/boot/", file.Name, file.Length, UploadType.Kernel, false));
            }
        }

        #endregion

        #region AOSP UPDATE PATH

        /// <summary>
        /// Appends Aosp entries for the .zip files in uploadFolder, only for device types other
        /// than Eye and Plus. Errors clear the caller's whole list.
        /// </summary>
        public static void CreateAospFilesBeta(List<Upload> UploadList, string uploadFolder, int deviceType)
        {
            if ((deviceType == (int)GenericDevicesTypes.DeviceTypes.Eye) || (deviceType == (int)GenericDevicesTypes.DeviceTypes.Plus))
            {
                return;
            }
            if (!Directory.Exists(uploadFolder))
            {
                return;
            }
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(uploadFolder);
                FileInfo[] files = directoryInfo.GetFiles();
                foreach (FileInfo file in files)
                {
                    CreateAospFilesBetaX3(UploadList, uploadFolder, file);
                }
            }
            catch
            {
                UploadList.Clear();
            }
        }

        private static void CreateAospFilesBetaX3(List<Upload> UploadList, string uploadFolder, FileInfo file)
        {
            // Same .zip substring rule and device folder as the copying AOSP path.
            if ((file.Name.ToLower().Contains(".zip")))
            {
                UploadList.Add(new Upload(uploadFolder + file.Name, "/storage/emulated/0/brivedor_root/", file.Name, file.Length, UploadType.Aosp, false));
            }
        }

        #endregion

        #region SETTINGS

        /// <summary>
        /// Works out which settings still need sending and, if any do, writes size.cfg to
        /// uploadFolder. Each out flag is the negation of Conversion.ToBool on the matching
        /// *_uploaded column, called with true as its second argument. The return value is true
        /// only when a size.cfg was written. The flags are set on every path, so callers can read
        /// them even when false comes back.
        /// </summary>
        public static bool CreateSizeFile(DataRow dataRowSettings, string uploadFolder, decimal firmwareVersion,
            out bool uploadDoorEvent, out bool uploadShockEvent, out bool uploadPowerOffEvent, out bool uploadPanicEvent, out bool uploadWirePanicEvent,
            out bool uploadAlarmEvent, out bool uploadPeriodicEvent, out bool uploadSpeedEvent, out bool uploadTelematicsEvent, out bool uploadGforceSettings, out bool uploadSpeedSettings,
            out bool uploadPeriodicSettings, out bool uploadResolutionMode, out bool uploadSleepMinutes, out bool uploadSoundEnabled, out bool uploadInsideCameraEnabled,
            out bool uploadContRecording)
        {
            uploadDoorEvent = !Conversion.ToBool(dataRowSettings["door_event_uploaded"], true);
            uploadShockEvent = !Conversion.ToBool(dataRowSettings["shock_event_uploaded"], true);
            uploadPowerOffEvent = !Conversion.ToBool(dataRowSettings["power_off_event_uploaded"], true);
            uploadPanicEvent = !Conversion.ToBool(dataRowSettings["panic_event_uploaded"], true);
            uploadWirePanicEvent = !Conversion.ToBool(dataRowSettings["wire_panic_event_uploaded"], true);
            uploadAlarmEvent = !Conversion.ToBool(dataRowSettings["alarm_event_uploaded"], true);
            // Before firmware 10.0 the device takes only the six event lengths and LED choices, so
            // the ten later settings are forced to not pending and their columns are not read.
            if (firmwareVersion < 10.0M)
            {
                uploadPeriodicEvent = false;
                uploadSpeedEvent = false;
                uploadSpeedSettings = false;
                uploadGforceSettings = false;
                uploadPeriodicSettings = false;
                uploadResolutionMode = false;
                uploadSleepMinutes = false;
                uploadSoundEnabled = false;
                uploadInsideCameraEnabled = false;
                uploadContRecording = false;
            }
            else
            {
                uploadPeriodicEvent = !Conversion.ToBool(dataRowSettings["periodic_event_uploaded"], true);
                uploadSpeedEvent = !Conversion.ToBool(dataRowSettings["speed_event_uploaded"], true);
                uploadSpeedSettings = !Conversion.ToBool(dataRowSettings["speed_uploaded"], true);
                uploadGforceSettings = !Conversion.ToBool(dataRowSettings["gforce_uploaded"], true);
                uploadPeriodicSettings = !Conversion.ToBool(dataRowSettings["periodic_uploaded"], true);
                uploadResolutionMode = !Conversion.ToBool(dataRowSettings["resolution_uploaded"], true);
                uploadSleepMinutes = !Conversion.ToBool(dataRowSettings["sleep_uploaded"], true);
                uploadSoundEnabled = !Conversion.ToBool(dataRowSettings["sound_uploaded"], true);
                uploadInsideCameraEnabled = !Conversion.ToBool(dataRowSettings["inside_camera_uploaded"], true);
                uploadContRecording = !Conversion.ToBool(dataRowSettings["cont_recording_uploaded"], true);
            }
            // Telematics settings start at firmware 21.1, the same threshold at which the private
            // overload writes the telematics line.
            if (firmwareVersion < 21.1M)
            {
                uploadTelematicsEvent = false;
            }
            else
            {
                uploadTelematicsEvent = !Conversion.ToBool(dataRowSettings["telematics_event_uploaded"], true);
            }
            // If nothing is pending, no file is written and false is returned, leaving any earlier
            // size.cfg in place.
            if ((!uploadDoorEvent) &&
                (!uploadShockEvent) &&
                (!uploadPowerOffEvent) &&
                (!uploadPanicEvent) &&
                (!uploadWirePanicEvent) &&
                (!uploadAlarmEvent) &&
                (!uploadPeriodicEvent) &&
                (!uploadSpeedEvent)&&
                (!uploadTelematicsEvent)&&
                (!uploadGforceSettings)&&
                (!uploadSpeedSettings) &&
                (!uploadPeriodicSettings)&&
                (!uploadResolutionMode) &&
                (!uploadSleepMinutes) &&
                (!uploadSoundEnabled) &&
                (!uploadInsideCameraEnabled) &&
                (!uploadContRecording))
            {
                return false;
            }
            // The full set of values is passed even when only one flag is pending, because
            // size.cfg is rewritten whole. Each column is read through Conversion with a second
            // argument, such as 16 for shock_event_length or 0.9 for gforce_value.
            return CreateSizeFile(firmwareVersion, uploadFolder,
                Conversion.ToInteger(dataRowSettings["door_event_length"], 10),
                Conversion.ToBool(dataRowSettings["door_led_on"], false),
                Conversion.ToInteger(dataRowSettings["shock_event_length"], 16),
                Conversion.ToBool(dataRowSettings["shock_led_on"], true),
                Conversion.ToInteger(dataRowSettings["power_off_event_length"], 30),
                Conversion.ToBool(dataRowSettings["power_off_led_on"], false),
                Conversion.ToInteger(dataRowSettings["panic_event_length"], 30),
                Conversion.ToBool(dataRowSettings["panic_led_on"], false),
                Conversion.ToInteger(dataRowSettings["wire_panic_event_length"], 30),
                Conversion.ToBool(dataRowSettings["wire_panic_led_on"], false),
                Conversion.ToInteger(dataRowSettings["alarm_event_length"], 30),
                Conversion.ToBool(dataRowSettings["alarm_led_on"], false),
                Conversion.ToInteger(dataRowSettings["periodic_event_length"], 8),
                Conversion.ToBool(dataRowSettings["periodic_led_on"], false),
                Conversion.ToInteger(dataRowSettings["speed_event_length"], 8),
                Conversion.ToBool(dataRowSettings["speed_led_on"], false),
                Conversion.ToInteger(dataRowSettings["telematics_event_length"], 8),
                Conversion.ToBool(dataRowSettings["telematics_led_on"], false),
                Conversion.ToBool(dataRowSettings["periodic_trigger_enabled"],false),
                Conversion.ToBool(dataRowSettings["peridic_random"],true),
                Conversion.ToInteger(dataRowSettings["periodic_minutes"],120),
                Conversion.ToDecimal(dataRowSettings["gforce_value"],0.9M),
                Conversion.ToDecimal(dataRowSettings["gforce_value_sleep_mode"],0.3M),
                Conversion.ToBool(dataRowSettings["frontal_axis_enabled"],true),
                Conversion.ToBool(dataRowSettings["lateral_axis_enabled"],true),
                Conversion.ToBool(dataRowSettings["vertical_axis_enabled"],false),
                Conversion.ToBool(dataRowSettings["speed_trigger_enabled"],false),
                Conversion.ToDecimal(dataRowSettings["speed_value"],60M),
                Conversion.ToDecimal(dataRowSettings["super_speed_value"],80M),
                Conversion.ToInteger(dataRowSettings["speed_trigger_seconds"],5),
                Conversion.ToInteger(dataRowSettings["resolution_mode"],3),
                Conversion.ToInteger(dataRowSettings["sleep_minutes"],30),
                Conversion.ToBool(dataRowSettings["sound_enabled"],true),
                Conversion.ToBool(dataRowSettings["inside_camera_enabled"],true),
                Conversion.ToBool(dataRowSettings["cont_recording_enabled"],false),
                Conversion.ToInteger(dataRowSettings["cont_recording_percentage"],80),
                Conversion.ToInteger(dataRowSettings["cont_recording_minutes"],2));
        }

        /// <summary>
        /// Only firmware below 10.0 uses a separate shock.cfg; from 10.0 the g-force values travel
        /// in size.cfg, so here the flag is forced false and nothing is written. Otherwise the flag
        /// follows gforce_uploaded as in CreateSizeFile, and the file is written only while that
        /// flag is set.
        /// </summary>
        public static bool CreateShockFile(DataRow dataRowSettings, string uploadFolder, decimal firmwareVersion, out bool uploadGforceSettings)
        {
            if (firmwareVersion >= 10.0M)
            {
                uploadGforceSettings = false;
                return false;
            }
            uploadGforceSettings = !Conversion.ToBool(dataRowSettings["gforce_uploaded"], true);
            if (!uploadGforceSettings)
            {
                return false;
            }
            // gforce_value is read with 0.9 as the second argument, which is one of the exact
            // table values the private overload recognises.
            return CreateShockFile(uploadFolder, Conversion.ToDecimal(dataRowSettings["gforce_value"], 0.9M));
        }

        /// <summary>
        /// Writes ip.cfg and updateip.cfg only when the row carries a non-empty global_ip that
        /// differs from the device's current ip. Both sides are trimmed before comparing, so a
        /// value differing only by surrounding spaces counts as equal and returns false. ip must
        /// not be null, since Trim is called on it.
        /// </summary>
        public static bool CreateIPFile(string ip, DataRow dataRowSettings, string uploadFolder)
        {
            string globalIP = dataRowSettings.GetText("global_ip");
            if (globalIP == string.Empty)
            {
                return false;
            }
            if (ip.Trim() == globalIP.Trim())
            {
                return false;
            }
            // The files are written from the row's value as read, without trimming.
            return CreateIPFile(uploadFolder, globalIP);
        }

        /// <summary>
        /// Writes the size.cfg layout for firmware 10.0 and later, one setting group per line, each
        /// ended with LF by WriteLinuxLine. Below 10.0 it hands off to the legacy overload, which
        /// ignores the newer values. Higher firmware thresholds only append lines or fields, so the
        /// line order must stay as it is. Returns false if the folder cannot be created, an old
        /// file cannot be deleted, or writing throws.
        /// </summary>
        private static bool CreateSizeFile(decimal firmwareVersion, string folder,
            int doorEventLength, bool doorLedOn,
            int shockEventLength, bool shockLedOn,
            int powerOffEventLength, bool powerOffLedOn,
            int panicEventLength, bool panicLedOn,
            int wirePanicEventLength, bool wirePanicLedOn,
            int alarmEventLength, bool alarmLedOn,
            int periodicEventLength, bool periodicLedOn,
            int speedEventLength, bool speedLedOn,
            int telematicsEventLength, bool telematicsLedOn,
            bool periodicTriggerEnabled, bool periodicRandom, int periodicMinutes,
            decimal gforceValue, decimal gforceValueSleepMode,
            bool frontalAxisEnabled, bool lateralAxisEnabled, bool verticalAxisEnabled,
            bool speedTriggerEnabled, decimal speedValue, decimal superSpeedValue, int speedTriggerSeconds,
            int resolutionMode, int sleepMinutes,
            bool soundEnabled, bool insideCameraEnabled,
            bool contRecordingEnabled, int contRecordingPercentage, int contRecordingMinutes)
        {
            // This check comes before any folder or file handling, because the legacy overload
            // does its own creation and deletion.
            if (firmwareVersion < 10.0M)
            {
                return CreateSizeFile(folder, shockEventLength, panicEventLength, wirePanicEventLength, doorEventLength, powerOffEventLength, alarmEventLength, shockLedOn, panicLedOn, wirePanicLedOn, doorLedOn, powerOffLedOn, alarmLedOn);
            }
            if (!Directory.Exists(folder))
            {
                try
                {
                    Directory.CreateDirectory(folder);
                }
                catch
                {
                    return false;
                }
            }
            string updateCfgPath = folder + "\\" + "size.cfg";
            // An existing size.cfg must be removed; if the delete fails, the method returns false
            // without writing.
            if (File.Exists(updateCfgPath))
            {
                try
                {
                    File.Delete(updateCfgPath);
                }
                catch
                {
                    return false;
                }
            }
            StreamWriter sw;
            try
            {
                // File.CreateText writes UTF-8 without a byte order mark.
                sw = File.CreateText(updateCfgPath);
                string strShock = string.Empty;
                // Event lengths are halved with integer division: the shock default 16 gives 8,
                // and an odd 15 gives 7. The g-force values use invariant formatting, so the
                // defaults 0.9 and 0.3 produce the line "8,0.9,0.3  shock", with two spaces before
                // the label.
                strShock += (shockEventLength / 2).ToString() + ",";
                strShock += gforceValue.ToString(CultureInfo.InvariantCulture) + ",";
                strShock += gforceValueSleepMode.ToString(CultureInfo.InvariantCulture);
                strShock += "  shock";
                WriteLinuxLine(sw, strShock);
                // The next five lines follow the same halved-length-then-label pattern, e.g. the
                // door default 10 gives "5  door". The start line is fixed.
                WriteLinuxLine(sw, (doorEventLength / 2).ToString() + "  door");
                WriteLinuxLine(sw, (panicEventLength / 2).ToString() + "  panic");
                WriteLinuxLine(sw, (wirePanicEventLength / 2).ToString() + "  wpanic");
                WriteLinuxLine(sw, (alarmEventLength / 2).ToString() + "  alarm");
                WriteLinuxLine(sw, (powerOffEventLength / 2).ToString() + "  shutdown");
                WriteLinuxLine(sw, "6  start");
                // The LED line has one digit per flag from Conversion.ToIntFromBool in this order:
                // shock, door, panic, wire panic, alarm, power off, periodic, then the speed flag
                // in two consecutive positions, then a literal 0, ten characters in all. This
                // order differs from the parameter order, so positions here must be kept as they
                // are.
                string strLED = string.Empty;
                strLED += Conversion.ToIntFromBool(shockLedOn).ToString();
                strLED += Conversion.ToIntFromBool(doorLedOn).ToString();
                strLED += Conversion.ToIntFromBool(panicLedOn).ToString();
                strLED += Conversion.ToIntFromBool(wirePanicLedOn).ToString();
                strLED += Conversion.ToIntFromBool(alarmLedOn).ToString();
                strLED += Conversion.ToIntFromBool(powerOffLedOn).ToString();
                strLED += Conversion.ToIntFromBool(periodicLedOn).ToString();
                strLED += Conversion.ToIntFromBool(speedLedOn).ToString();
                strLED += Conversion.ToIntFromBool(speedLedOn).ToString();
                strLED += "0";
                WriteLinuxLine(sw, strLED);
                // The periodic line holds the enabled flag, the halved length, the random flag,
                // then periodicMinutes written twice. With defaults 8 and 120 it reads
                // flag,4,flag,120,120.
                string strPeriodic = string.Empty;
                strPeriodic += Conversion.ToIntFromBool( periodicTriggerEnabled).ToString() + ",";
                strPeriodic += (periodicEventLength / 2).ToString() + ",";
                strPeriodic += Conversion.ToIntFromBool(periodicRandom).ToString() + ",";
                strPeriodic += periodicMinutes.ToString() + ",";
                strPeriodic += periodicMinutes.ToString();
                WriteLinuxLine(sw, strPeriodic);
                string strSpeed = string.Empty;
                strSpeed += Conversion.ToIntFromBool(speedTriggerEnabled).ToString() + ",";
                strSpeed += (speedEventLength / 2).ToString() + ",";
                // The speed value is divided by 1.15077944802 and written with two decimals by N2,
                // which would also add a comma at 1000 or more. The default 60 gives 52.1389...,
                // hence "52.14", making the line flag,4,52.14,5 with the 5-second default.
                decimal speedKmh = speedValue / 1.15077944802M;
                strSpeed += speedKmh.ToString("N2", CultureInfo.InvariantCulture) + ",";
                strSpeed += speedTriggerSeconds.ToString();
                WriteLinuxLine(sw, strSpeed);
                string strSuperSpeed = string.Empty;
                // When the super speed equals the normal speed, the second trigger is written as
                // disabled with 0; otherwise it carries the same enabled flag. Defaults 80 and 60
                // differ, and 80 / 1.15077944802 gives "69.52", so the line is flag,4,69.52,5. The
                // super line reuses the normal event length and seconds.
                if (superSpeedValue == speedValue)
                {
                    strSuperSpeed += "0,";
                }
                else
                {
                    strSuperSpeed += Conversion.ToIntFromBool(speedTriggerEnabled).ToString() + ",";
                }
                strSuperSpeed += (speedEventLength/2).ToString() + ",";
                decimal superkmh = superSpeedValue / 1.15077944802M;
                strSuperSpeed += superkmh.ToString("N2", CultureInfo.InvariantCulture) + ",";
                strSuperSpeed += speedTriggerSeconds.ToString();
                WriteLinuxLine(sw, strSuperSpeed);
                // Sleep is stored in seconds: the 30-minute default becomes 1800.
                string strSleep = (sleepMinutes * 60).ToString();
                WriteLinuxLine(sw, strSleep);
                string strResolutionSoundAndCameraMode = string.Empty;
                // From firmware 20.0 the first field is fixed at 1 and resolutionMode is ignored;
                // earlier versions write the mode, default 3. The sound flag and a fixed 0 follow.
                if (firmwareVersion >= 20.0M)
                {
                    strResolutionSoundAndCameraMode += "1,";
                }
                else
                {
                    strResolutionSoundAndCameraMode += resolutionMode.ToString() + ",";
                }
                strResolutionSoundAndCameraMode += Conversion.ToIntFromBool(soundEnabled).ToString() + ",";
                strResolutionSoundAndCameraMode += "0";
                // From 10.4 a fourth field holds the inverse of insideCameraEnabled, so an enabled
                // inside camera writes ToIntFromBool(false).
                if (firmwareVersion >= 10.4M)
                {
                    strResolutionSoundAndCameraMode += "," + Conversion.ToIntFromBool(!insideCameraEnabled).ToString();
                }
                WriteLinuxLine(sw, strResolutionSoundAndCameraMode);
                // The axis line exists only from 10.4: frontal, lateral and vertical flags, comma
                // separated.
                if (firmwareVersion >= 10.4M)
                {
                    string strAxis = string.Empty;
                    strAxis += Conversion.ToIntFromBool(frontalAxisEnabled).ToString() + ",";
                    strAxis += Conversion.ToIntFromBool(lateralAxisEnabled).ToString() + ",";
                    strAxis += Conversion.ToIntFromBool(verticalAxisEnabled).ToString(); ;
                    WriteLinuxLine(sw, strAxis);
                }
                // From 21.0 the continuous recording line is added, with minutes turned into
                // seconds, so the defaults give flag,80,120.
                if (firmwareVersion >= 21.0M)
                {
                    string strContRecording = string.Empty;
                    strContRecording += Conversion.ToIntFromBool(contRecordingEnabled).ToString() + ",";
                    strContRecording += contRecordingPercentage.ToString() + ",";
                    strContRecording += (contRecordingMinutes * 60).ToString();
                    WriteLinuxLine(sw, strContRecording);
                }
                // From 21.1 the telematics line is added. Its length is written as given, not
                // halved, so the default 8 stays 8.
                if (firmwareVersion >= 21.1M)
                {
                    string strTelematicsEvent = string.Empty;
                    strTelematicsEvent += telematicsEventLength.ToString() + ",";
                    strTelematicsEvent += Conversion.ToIntFromBool(telematicsLedOn).ToString();
                    WriteLinuxLine(sw, strTelematicsEvent);
                }
                // Flush and Close finish the file before true is returned. An exception on the way
                // returns false and can leave a partly written size.cfg behind.
                sw.Flush();
                sw.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Legacy size.cfg for firmware below 10.0: six halved event lengths with labels, the fixed
        /// start line, and a seven-character LED line of six flags plus a trailing 0. The parameter
        /// order (shock, panic, wire panic, door, power off, alarm) is not the line order, so
        /// callers must pass arguments by position as the newer overload does.
        /// </summary>
        private static bool CreateSizeFile(string folder, int shockLength, int panicLength, int wirePanicLength,
            int doorLength, int powerOffLength, int alarmLength,
            bool ledOnShock, bool ledOnPanic, bool ledOnWirePanic, bool ledOnDoor, bool ledOnPowerOff, bool ledOnAlarm)
        {
            if (!Directory.Exists(folder))
            {
                try
                {
                    Directory.CreateDirectory(folder);
                }
                catch
                {
                    return false;
                }
            }
            string updateCfgPath = folder + "\\" + "size.cfg";
            if (File.Exists(updateCfgPath))
            {
                try
                {
                    File.Delete(updateCfgPath);
                }
                catch
                {
                    return false;
                }
            }
            StreamWriter sw;
            try
            {
                sw = File.CreateText(updateCfgPath);
                // Lengths halve with integer division, e.g. 30 gives "15  panic". The shock line
                // carries only the length, unlike the newer layout, which adds the g-force values.
                WriteLinuxLine(sw, (shockLength / 2).ToString() + "  sock");
                WriteLinuxLine(sw, (doorLength / 2).ToString() + "  door");
                WriteLinuxLine(sw, (panicLength / 2).ToString() + "  panic");
                WriteLinuxLine(sw, (wirePanicLength / 2).ToString() + "  wpanic");
                WriteLinuxLine(sw, (alarmLength / 2).ToString() + "  alarm");
                WriteLinuxLine(sw, (powerOffLength / 2).ToString() + "  shutdown");
                WriteLinuxLine(sw, "6  start");
                // LED digits follow the line order (shock, door, panic, wire panic, alarm, power
                // off), not the parameter order.
                string strLED = "";
                strLED += Conversion.ToIntFromBool(ledOnShock).ToString();
                strLED += Conversion.ToIntFromBool(ledOnDoor).ToString();
                strLED += Conversion.ToIntFromBool(ledOnPanic).ToString();
                strLED += Conversion.ToIntFromBool(ledOnWirePanic).ToString();
                strLED += Conversion.ToIntFromBool(ledOnAlarm).ToString();
                strLED += Conversion.ToIntFromBool(ledOnPowerOff).ToString();
                strLED += "0";
                WriteLinuxLine(sw, strLED);
                sw.Flush();
                sw.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes shock.cfg for firmware below 10.0. The g-force value selects a pair of strings
        /// from a fixed table, and the pair fills two of the lines written below; the rest of the
        /// file is constant. Folder creation and old-file deletion follow the same fail-to-false
        /// rules as size.cfg.
        /// </summary>
        private static bool CreateShockFile(string folder, decimal gforceValue)
        {
            if (!Directory.Exists(folder))
            {
                try
                {
                    Directory.CreateDirectory(folder);
                }
                catch
                {
                    return false;
                }
            }
            string updateCfgPath = folder + "\\" + "shock.cfg";
            if (File.Exists(updateCfgPath))
            {
                try
                {
                    File.Delete(updateCfgPath);
                }
                catch
                {
                    return false;
                }
            }

            string highThrs = "";
            string lowThrs = "";
            // Matching uses exact decimal equality on steps of 0.05 from 0.3 to 1.8. Decimal
            // compares by value, so 0.90M matches the 0.9 case. Anything else, such as 0.32 or
            // 2.0, falls to the final else.
            if (gforceValue == 0.3M)
            {
                highThrs = "0x33";
                lowThrs = "0x13";
            }
            else if (gforceValue == 0.35M)
            {
                highThrs = "0x66";
                lowThrs = "0x16";
            }
            else if (gforceValue == 0.4M)
            {
                highThrs = "0x99";
                lowThrs = "0x19";
            }
            else if (gforceValue == 0.45M)
            {
                highThrs = "0xCC";
                lowThrs = "0x1C";
            }
            else if (gforceValue == 0.5M)
            {
                highThrs = "0xFF";
                lowThrs = "0x1F";
            }
            else if (gforceValue == 0.55M)
            {
                highThrs = "0x32";
                lowThrs = "0x23";
            }
            else if (gforceValue == 0.6M)
            {
                highThrs = "0x66";
                lowThrs = "0x26";
            }
            else if (gforceValue == 0.65M)
            {
                highThrs = "0x99";
                lowThrs = "0x29";
            }
            else if (gforceValue == 0.7M)
            {
                highThrs = "0xCC";
                lowThrs = "0x2C";
            }
            else if (gforceValue == 0.75M)
            {
                highThrs = "0xFF";
                lowThrs = "0x2F";
            }
            else if (gforceValue == 0.8M)
            {
                highThrs = "0x32";
                lowThrs = "0x33";
            }
            else if (gforceValue == 0.85M)
            {
                highThrs = "0x66";
                lowThrs = "0x36";
            }
            else if (gforceValue == 0.9M)
            {
                highThrs = "0x99";
                lowThrs = "0x39";
            }
            else if (gforceValue == 0.95M)
            {
                highThrs = "0xCC";
                lowThrs = "0x3C";
            }
            else if (gforceValue == 1.0M)
            {
                highThrs = "0xFF";
                lowThrs = "0x3F";
            }
            else if (gforceValue == 1.05M)
            {
                highThrs = "0x33";
                lowThrs = "0x43";
            }
            else if (gforceValue == 1.1M)
            {
                highThrs = "0x66";
                lowThrs = "0x46";
            }
            else if (gforceValue == 1.15M)
            {
                highThrs = "0x99";
                lowThrs = "0x49";
            }
            else if (gforceValue == 1.2M)
            {
                highThrs = "0xCC";
                lowThrs = "0x4C";
            }
            else if (gforceValue == 1.25M)
            {
                highThrs = "0xFF";
                lowThrs = "0x4F";
            }
            else if (gforceValue == 1.3M)
            {
                highThrs = "0x33";
                lowThrs = "0x53";
            }
            else if (gforceValue == 1.35M)
            {
                highThrs = "0x66";
                lowThrs = "0x56";
            }
            else if (gforceValue == 1.4M)
            {
                highThrs = "0x99";
                lowThrs = "0x59";
            }
            else if (gforceValue == 1.45M)
            {
                highThrs = "0xCC";
                lowThrs = "0x5C";
            }
            else if (gforceValue == 1.5M)
            {
                highThrs = "0xFF";
                lowThrs = "0x5F";
            }
            else if (gforceValue == 1.55M)
            {
                highThrs = "0x33";
                lowThrs = "0x63";
            }
            else if (gforceValue == 1.6M)
            {
                highThrs = "0x66";
                lowThrs = "0x66";
            }
            else if (gforceValue == 1.65M)
            {
                highThrs = "0x99";
                lowThrs = "0x69";
            }
            else if (gforceValue == 1.7M)
            {
                highThrs = "0xCC";
                lowThrs = "0x6C";
            }
            else if (gforceValue == 1.75M)
            {
                highThrs = "0xFF";
                lowThrs = "0x6F";
            }
            else if (gforceValue == 1.8M)
            {
                highThrs = "0x33";
                lowThrs = "0x73";
            }
            else
            {
                // Fallback for unlisted values; it repeats the pair used for 0.5.
                highThrs = "0xFF";
                lowThrs = "0x1F";
            }
            StreamWriter sw;
            try
            {
                // Lines beginning with # are written verbatim alongside the data lines. Each data
                // line holds three tokens, and the pair chosen above fills the middle token of two
                // of them.
                sw = File.CreateText(updateCfgPath);
                WriteLinuxLine(sw, "#//eveniment pe acceleratie");
                WriteLinuxLine(sw, "#WriteRegistru(CTRL_REG1,0x87);");
                WriteLinuxLine(sw, "0x20  0x85  0x00");
                WriteLinuxLine(sw, "#WriteRegistru(CTRL_REG2,0x88);");
                WriteLinuxLine(sw, "0x21  0x08  0x00");
                WriteLinuxLine(sw, "#WriteRegistru(CTRL_REG3,0x22);");
                WriteLinuxLine(sw, "0x22  0x22  0x00");
                WriteLinuxLine(sw, "#WriteRegistru(FF_WU_THS_L, " + highThrs + ");");
                WriteLinuxLine(sw, "0x34  " + highThrs + "  0x00");
                WriteLinuxLine(sw, "#WriteRegistru(FF_WU_THS_H, " + lowThrs + ");");
                WriteLinuxLine(sw, "0x35  " + lowThrs + "  0x00");
                WriteLinuxLine(sw, "#WriteRegistru(FF_WU_DURATION, 0x00);");
                WriteLinuxLine(sw, "0x36  0x00  0x00");
                WriteLinuxLine(sw, "#ReadRegistru(HP_FILTER_RESET); //dummy read");
                WriteLinuxLine(sw, "0x23  0x00  0x01");
                WriteLinuxLine(sw, "#WriteRegistru(FF_WU_CFG, 0x4A);");
                WriteLinuxLine(sw, "0x30  0x62\t0x00");
                WriteLinuxLine(sw, "#ReadRegistru(FF_WU_ACK);");
                WriteLinuxLine(sw, "0x32  0x00  0x01");
                sw.Flush();
                sw.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes ip.cfg with the address and a fixed second line, then updateip.cfg as the four
        /// bytes of int 0. Both old files are deleted first; deleting updateip.cfg is what stops a
        /// longer earlier marker from surviving OpenOrCreate. Any failure returns false, and if it
        /// happens after ip.cfg is written, that file remains.
        /// </summary>
        private static bool CreateIPFile(string folder, string ipAddress)
        {
            if (!Directory.Exists(folder))
            {
                try
                {
                    Directory.CreateDirectory(folder);
                }
                catch
                {
                    return false;
                }
            }
            string updateCfgPath = folder + "\\" + "ip.cfg";
            string updateIpCfgPath = folder + "\\" + "updateip.cfg";
            if (File.Exists(updateCfgPath))
            {
                try
                {
                    File.Delete(updateCfgPath);
                }
                catch
                {
                    return false;
                }
            }
            if (File.Exists(updateIpCfgPath))
            {
                try
                {
                    File.Delete(updateIpCfgPath);
                }
                catch
                {
                    return false;
                }
            }
            StreamWriter sw;
            BinaryWriter writer;
            try
            {
                sw = File.CreateText(updateCfgPath);
                WriteLinuxLine(sw, ipAddress);
                WriteLinuxLine(sw, "255.255.0.0");
                sw.Flush();
                sw.Close();
                // updateip.cfg is written after ip.cfg is closed. Here it holds int 0, whereas the
                // Eye firmware paths write 1 into their own updateip.cfg.
                writer = new BinaryWriter(File.Open(updateIpCfgPath, FileMode.OpenOrCreate, FileAccess.Write));
                writer.Write(0);
                writer.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the text followed by a bare LF instead of using WriteLine, whose line ending
        /// follows Environment.NewLine and is CRLF on Windows. Every settings file in this class
        /// goes through this helper.
        /// </summary>
        private static void WriteLinuxLine(StreamWriter sw, string s)
        {
            sw.Write(s + "\n");
        }

        #endregion
    }
}
