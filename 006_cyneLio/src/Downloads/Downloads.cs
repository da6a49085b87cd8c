using System;
using System.Collections.Generic;

using quaviVia.ExternalComponents;

using cyneLio.Util;

namespace cyneLio.Downloads
{
    /// <summary>
    /// Software update cycle: for each download type whose server version differs from the local
    /// one, the files are downloaded from the download storage, the server is told and the new
    /// version is saved locally. A failing type is recorded in LastError and the next one runs.
    /// </summary>
    internal class Downloads : StorageJob
    {
        public Downloads(string locationUID) : base(locationUID)
        { }

        public bool DoJob()
        {
            lastError = string.Empty;

            string error;
            MySqlConnectionEx myConn = OpenMySql(out error);
            if (myConn == null)
            {
                lastError = error;
                return false;
            }

            string softwareVersionCC, softwareVersionT, imageLoginVersionCC, imageLoginVersionT, firmwareVersion, firmwareVersionX2, kernelVersionX2, firmwareVersionX3, aospVersionX3;
            DownloadUtil.GetLocalVersion(out softwareVersionCC, out softwareVersionT, out imageLoginVersionCC, out imageLoginVersionT, out firmwareVersion, out firmwareVersionX2, out kernelVersionX2, out firmwareVersionX3, out aospVersionX3);

            var localVersions = new Dictionary<DownloadType, string>
            {
                { DownloadType.Software, softwareVersionCC },
                { DownloadType.SoftwareT, softwareVersionT },
                { DownloadType.ImageLoginCC, imageLoginVersionCC },
                { DownloadType.ImageLoginT, imageLoginVersionT },
                { DownloadType.Firmware, firmwareVersion },
                { DownloadType.FirmwareX2, firmwareVersionX2 },
                { DownloadType.KernelX2, kernelVersionX2 },
                { DownloadType.FirmwareX3, firmwareVersionX3 },
                { DownloadType.AospX3, aospVersionX3 }
            };

            try
            {
                foreach (var local in localVersions)
                {
                    if (!DoDownload(myConn, local.Key, local.Value, out error))
                        lastError += error + Environment.NewLine;
                }
            }
            finally
            {
                myConn.Close();
            }

            return true;
        }

        private bool DoDownload(MySqlConnectionEx myConn, DownloadType downloadType, string localVersion, out string error)
        {
            string serverVersion, appliedFromVersion;
            bool forceInstall;

            if (!DownloadUtil.GetServerVersion(locationUID, myConn, downloadType, out serverVersion, out forceInstall, out appliedFromVersion, out error))
                return false;

            if (serverVersion == string.Empty || serverVersion == localVersion)
                return true;

            List<FtpFiles> ftpFileList = new List<FtpFiles>();
            if (!DownloadUtil.CreateFtpFiles(downloadType, serverVersion, ftpFileList, out error))
                return false;

            // GetFtpFiles connects it.
            Ftp ftp = NewStorage();
            try
            {
                if (!DownloadUtil.GetFtpFiles(ftp, downloadType, serverVersion, ftpFileList, out error))
                    return false;
            }
            finally
            {
                ftp.Dispose();
            }

            if (!DownloadUtil.NotifyServerAfterDownload(locationUID, myConn, downloadType, out error))
                return false;

            return DownloadUtil.SaveLocalDatabase(downloadType, serverVersion, forceInstall, out error);
        }
    }
}
