/*
 * Loads the download-point rows into a given table and writes download-point settings through
 * DbSettings: the S3 bucket and region, the FTP host, user and password, and general options. Each
 * update method writes its values in a fixed order and skips the later writes once one fails. A
 * failure partway through therefore leaves the earlier values saved.
 */
using System.Data;

using quaviVia;
using quaviVia.Settings;

using telbeZo.Models.Settings.Brivedor.BetaUploads;

namespace telbeZo.Models.Settings.Brivedor.DownloadPoint
{
    internal class DbDownloadPoint
    {
        public static void LoadDownloadPoint(DataTable Source)
        {
            BaseDb.Load("CC_Download_Point_View", Source);
        }

        /// <summary>
        /// Writes the bucket first and the region only if the bucket write succeeded.
        /// </summary>
        public static bool UpdateAmazonSettings(string bucketName, string regionName)
        {
            bool result = DbSettings.UpdateSettings(SettingsType.AmazonS3BucketDownloadPoint, bucketName);
            if (result)
                result = DbSettings.UpdateSettings(SettingsType.AmazonS3BucketDownloadPointRegion, regionName);

            return result;
        }
        /// <summary>
        /// Writes the host, then the user, then the password, and stops at the first write that
        /// returns false.
        /// </summary>
        public static bool UpdateFtpSettings(string ftpHost, string ftpUser, string ftpPassword)
        {
            bool result = DbSettings.UpdateSettings(SettingsType.FtpHostDowloadPoint, ftpHost);
            if (result)
                result = DbSettings.UpdateSettings(SettingsType.FtpUserDownloadPoint, ftpUser);
            if (result)
                result = DbSettings.UpdateSettings(SettingsType.FtpPasswordDownloadPoint, ftpPassword);

            return result;
        }

        /// <summary>
        /// Booleans are stored as integer text via Conversion.ToIntFromBool, and the connection
        /// count as its decimal text; for example, 4 becomes "4".
        /// </summary>
        public static bool UpdateSettings(bool useS3DownloadPoint, int connections, bool deleteData)
        {
            bool result = DbSettings.UpdateSettings(SettingsType.UseAmazonS3DownloadPoint, Conversion.ToIntFromBool(useS3DownloadPoint).ToString());
            if (result)
                result = DbSettings.UpdateSettings(SettingsType.SyncDownloadPointConnections, connections.ToString());
            if (result)
                DbSettings.UpdateSettings(SettingsType.SyncDownloadPointDeleteData, Conversion.ToIntFromBool(deleteData).ToString());

            return result;
        }
    }
}
