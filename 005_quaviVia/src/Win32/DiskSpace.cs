using System;
using System.IO;
using System.Linq;
using quaviVia.Settings;

namespace quaviVia.Win32
{
    public static class DiskSpace
    {
        /// <summary>
        /// Size and free space, in MB, of the disk holding the data folder; both -1 when they cannot be read.
        /// </summary>
        public static void GetDiskSpace(out double totalMB, out double freeMB)
        {
            totalMB = -1;
            freeMB = -1;
            try
            {
                string folder = Path.GetFullPath(PathSettingsExt.GetSettings(PathSettings.DATA));

                // the drive (mount point) with the longest root that holds the folder
                DriveInfo drive = DriveInfo.GetDrives()
                    .Where(d => d.IsReady && folder.StartsWith(d.RootDirectory.FullName, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(d => d.RootDirectory.FullName.Length)
                    .FirstOrDefault();
                if (drive == null)
                    return;

                totalMB = Conversion.ToSizeMB(drive.TotalSize);
                freeMB = Conversion.ToSizeMB(drive.AvailableFreeSpace);
            }
            catch
            {
                totalMB = -1;
                freeMB = -1;
            }
        }
    }
}
